/*
 * Wraps an execute delegate and an optional can-execute predicate behind ICommand. Callers query
 * CanExecute with a parameter before calling Execute, which returns the delegate's result.
 * RaiseCanExecuteChanged lets the owner tell listeners to query again.
 */
using System;

namespace DesignPatterns
{
    public interface ICommand
    {
        object Execute(object parameter);
        bool CanExecute(object parameter);
    }

    public class Command : ICommand
    {
        private readonly Predicate<Object> pCanExecute;
        private readonly Func<object, object> pExecute;

        public Command(Func<object, object> execute)
            : this(execute, null)
        {
        }

        public Command(Func<object, object> execute, Predicate<object> canExecute)
        {
            pExecute = execute;
            pCanExecute = canExecute;
        }

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            // A command built without a predicate can always execute.
            if (pCanExecute == null)
                return true;

            return pCanExecute(parameter);
        }

        public object Execute(object parameter)
        {
            return pExecute(parameter);
        }

        #endregion
        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged()
        {
            // The null check skips raising the event when nobody has subscribed.
            if (CanExecuteChanged != null)
                CanExecuteChanged(this, EventArgs.Empty); 
        }
    }
}
