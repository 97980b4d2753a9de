using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace PrilaRio.Common.Behaviors
{
    /// <summary>
    /// Action that executes a command when invoked
    /// </summary>
    public class ExecuteCommandAction : TriggerAction<DependencyObject>
    {
        /// <summary>
        /// Dependency Property for the Command
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(ExecuteCommandAction), null);

        /// <summary>
        /// Dependency Property for the Command Parameter
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(ExecuteCommandAction), null);

        /// <summary>
        /// This is a plain field, not a dependency property, so CommandName takes a literal value
        /// and cannot be bound.
        /// </summary>
        private string commandName;

        /// <summary>
        /// Gets or sets the command property
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Gets or sets the command name
        /// </summary>
        public string CommandName
        {
            get { return this.commandName; }
            set
            {
                if (this.CommandName != value)
                {
                    this.commandName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the command parameter
        /// </summary>
        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>
        /// Invokes the action
        /// </summary>
        /// <param name="parameter">The parameter used in the invocation</param>
        protected override void Invoke(object parameter)
        {
            if (this.AssociatedObject != null)
            {
                ICommand command = this.ResolveCommand();

                if (command != null)
                {
                    // A non-null CommandParameter takes precedence. Otherwise the trigger's
                    // parameter, such as event args, is passed. CanExecute and Execute receive the
                    // same value.
                    if (command.CanExecute(this.CommandParameter == null ? parameter : this.CommandParameter))
                    {
                        command.Execute(this.CommandParameter == null ? parameter : this.CommandParameter);
                    }
                }
            }
        }

        private ICommand ResolveCommand()
        {
            ICommand command = null;

            // An explicit Command wins over CommandName.
            if (this.Command != null)
            {
                return this.Command;
            }

            if (this.AssociatedObject != null)
            {
                // Matches a public instance property whose name equals CommandName exactly, case
                // included, and whose type is ICommand. A null CommandName matches nothing, so
                // Invoke does nothing.
                foreach (PropertyInfo commandPropertyInfo in this.AssociatedObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (typeof(ICommand).IsAssignableFrom(commandPropertyInfo.PropertyType) && string.Equals(commandPropertyInfo.Name, this.CommandName, StringComparison.Ordinal))
                    {
                        // The value is read on every invoke, so a command replaced on the object
                        // is picked up.
                        command = (ICommand)commandPropertyInfo.GetValue(this.AssociatedObject, null);
                    }
                }
            }

            return command;
        }
    }
}
