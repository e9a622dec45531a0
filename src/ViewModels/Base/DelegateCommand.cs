/*
 * ICommand implementation that forwards Execute and CanExecute to delegates, with a parameterless
 * variant that wraps its delegates to ignore the parameter.
 */
using System;
using System.Threading;
using System.Windows.Input;

namespace ZalbeVio.ViewModels.Base
{
    internal class DelegateCommand : DelegateCommand<object>
    {
        /// <summary>
        /// A null canExecute is kept null rather than wrapped, so CanExecute keeps returning true.
        /// </summary>
        public DelegateCommand(Action execute, Func<bool> canExecute = null)
            : base(parameter => execute(), canExecute == null ? (Func<object, bool>)null : parameter => canExecute())
        {
        }
    }

    internal class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> execute;
        private readonly Func<T, bool> canExecute;
        //Contexto en el que se creó el comando: CanExecuteChanged se lanza en él
        private readonly SynchronizationContext synchronizationContext;

        public event EventHandler CanExecuteChanged;

        public DelegateCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
            this.synchronizationContext = SynchronizationContext.Current;
        }

        public bool CanExecute(object parameter)
        {
            // A parameter that is not a T, including null, is replaced by default(T); for T = int,
            // a string parameter is passed as 0.
            return this.canExecute == null || this.canExecute(parameter is T ? (T)parameter : default(T));
        }

        public void Execute(object parameter)
        {
            this.execute(parameter is T ? (T)parameter : default(T));
        }

        public void RaiseCanExecuteChanged()
        {
            // When raised from another thread, the event is posted to the context that created the
            // command; with no captured context it is raised on the calling thread.
            if (this.synchronizationContext != null && this.synchronizationContext != SynchronizationContext.Current)
                this.synchronizationContext.Post(state => this.CanExecuteChanged?.Invoke(this, EventArgs.Empty), null);
            else
                this.CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
