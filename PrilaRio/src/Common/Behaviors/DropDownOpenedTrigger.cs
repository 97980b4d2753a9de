/*
 * Runs the trigger's attached actions each time the associated RadComboBox opens its drop-down,
 * passing the combo box as the action parameter.
 */
using System;
using System.Windows.Interactivity;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace PrilaRio.Common.Behaviors
{
    public class DropDownOpenedTrigger : TriggerBase<RadComboBox>
    {
          protected override void OnAttached() {
              if (this.AssociatedObject != null) {
                this.AssociatedObject.DropDownOpened += DropDownOpened;
              }
          }

          /// <summary>
          /// Removes the handler added in OnAttached, so a detached trigger stops running its
          /// actions.
          /// </summary>
          protected override void OnDetaching() {
              if (this.AssociatedObject != null) {
                this.AssociatedObject.DropDownOpened -= DropDownOpened;
              }
          }

          private void DropDownOpened(object sender, EventArgs e)
          {
              base.InvokeActions(sender);
          }
    }
}
