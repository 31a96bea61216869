/*
 * Wraps two optional delegates as a WPF ICommand, so a command can be built without a dedicated
 * class.
 */
using System;
using System.Windows.Input;

namespace BasViewModels
{

    public class SimpleCommand : ICommand
    {
        public Predicate<object> CanExecuteDelegate { get; set; }
        public Action<object> ExecuteDelegate { get; set; }

        public bool CanExecute(object parameter)
        {
            if (CanExecuteDelegate != null)
                return CanExecuteDelegate.Invoke(parameter);
            // With no predicate the command is always enabled.
            return true; // if there is no can execute default to true
        }

        public event EventHandler CanExecuteChanged
        {
            // Hooking CommandManager.RequerySuggested lets WPF re-query CanExecute on its own, for
            // example after input, without the command raising the event itself.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            // With no delegate, executing does nothing.
            if (ExecuteDelegate != null) ExecuteDelegate.Invoke(parameter);
        }
    }
}
