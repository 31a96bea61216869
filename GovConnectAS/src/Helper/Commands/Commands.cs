/*
 * ICommands built from delegates. RelayCommand takes the command parameter; DelegateCommand ignores
 * it; DelegateCommand<T> passes it on as T. CommandBehaviorBase<T> runs a command for an element
 * when a derived behaviour calls ExecuteCommand.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace Helper.Commands
{
    /// <summary>
    /// Base for both DelegateCommand types: execute is required, canExecute may be null.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;

        public RelayCommand(Action<object> execute)
            : this(execute, null)
        {
        }

        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            if (execute == null) throw new ArgumentNullException("execute");
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
        {
            // With no predicate the command is always enabled; otherwise the predicate decides for
            // each parameter.
            return _canExecute == null || _canExecute(parameter);
        }

        /// <summary>
        /// Handlers go straight to CommandManager.RequerySuggested, so WPF asks CanExecute again
        /// whenever it requeries commands; this class has no method to raise the event itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }

    public class DelegateCommand : RelayCommand
    {
        /// <summary>
        /// A null execute is passed on as null so RelayCommand still throws ArgumentNullException;
        /// the wrapper drops the command parameter.
        /// </summary>
        public DelegateCommand(Action execute)
            : base(execute == null ? null : new Action<object>(parameter => execute()))
        {
        }
    }

    public class DelegateCommand<T> : RelayCommand
    {
        /// <summary>
        /// The parameter is cast to T on each Execute, so a parameter of another type throws
        /// InvalidCastException, and null throws when T is a non-nullable value type.
        /// </summary>
        public DelegateCommand(Action<T> execute)
            : base(execute == null ? null : new Action<object>(parameter => execute((T)parameter)))
        {
        }
    }

    public class CommandBehaviorBase<T> where T : UIElement
    {
        /// <summary>
        /// Held weakly so the behaviour does not keep the element alive; TargetObject returns null
        /// once the element has been collected.
        /// </summary>
        private readonly WeakReference _targetObject;

        public CommandBehaviorBase(T targetObject)
        {
            _targetObject = new WeakReference(targetObject);
        }

        public ICommand Command { get; set; }

        public object CommandParameter { get; set; }

        protected T TargetObject
        {
            get { return _targetObject.Target as T; }
        }

        protected virtual void ExecuteCommand()
        {
            // Does nothing when no command is set or the command rejects CommandParameter.
            if (Command != null && Command.CanExecute(CommandParameter))
            {
                Command.Execute(CommandParameter);
            }
        }
    }
}
