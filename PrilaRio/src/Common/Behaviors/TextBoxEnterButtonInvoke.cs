/*
 * Presses a target button when the trigger fires with an Enter key press. It does this through the
 * button's UI automation Invoke pattern rather than by calling its click handler. The automation
 * peer is looked up or created whenever the target is attached or changed. It is cached in _peer
 * so that Invoke can use it.
 */
using System;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interactivity;
using System.Windows.Input;

namespace PrilaRio.Common.Behaviors
{
    public class TextBoxEnterButtonInvoke : TargetedTriggerAction<ButtonBase>
    {
          private AutomationPeer _peer { get; set; }
          private ButtonBase _targetedButton { get; set; }

        protected override void OnAttached() {
            base.OnAttached();
            this._targetedButton = this.Target;
             if (this._targetedButton == null)
             {
                 return;
             }

          // Look for existing peer.
          this._peer = UIElementAutomationPeer.FromElement (this._targetedButton);

          // FromElement returns null when no peer exists yet for the button, so one is created on
          // demand.
          if (this._peer == null) {
                // Create a new peer if none exists.
              this._peer = UIElementAutomationPeer.CreatePeerForElement(this._targetedButton);
                       }
        }


        /// <summary>
        /// Target can be set or rebound after attachment, so the same peer lookup as in OnAttached
        /// is repeated for the new button.
        /// </summary>
        protected override void OnTargetChanged(ButtonBase oldTarget, ButtonBase newTarget)
        {
            base.OnTargetChanged(oldTarget, newTarget);
            this._targetedButton = newTarget;
             if (this._targetedButton == null)
             {
                 return;
             }

          // Look for existing peer.
          this._peer = UIElementAutomationPeer.FromElement (this._targetedButton);

          if (this._peer == null) {
                // Create a new peer if none exists.
              this._peer = UIElementAutomationPeer.CreatePeerForElement (this._targetedButton);
                       }
         }

        /// <summary>
        /// Only KeyEventArgs carrying Key.Enter act; any other key, any other parameter type or a
        /// missing peer makes this call do nothing.
        /// </summary>
        protected override void Invoke(Object parameter) {
            var args = parameter as KeyEventArgs;
            if (args != null && args.Key == Key.Enter &&
              this._peer != null) {
              var invokeProv = this._peer.GetPattern (PatternInterface.Invoke) as IInvokeProvider;
              invokeProv.Invoke();
            }
        }
    }
}
