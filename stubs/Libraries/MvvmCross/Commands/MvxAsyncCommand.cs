// Stand-in for MvvmCross (MvvmCross.Commands): asynchronous commands. One execution at a time: while
// one runs, CanExecute is false and further executions are ignored. Execute starts the work without
// waiting; ExecuteAsync returns it.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace MvvmCross.Commands
{
    public abstract class MvxAsyncCommandBase
    {
        private int _running;

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => _running == 0;

        protected async Task Run(Func<Task> execute)
        {
            if (Interlocked.CompareExchange(ref _running, 1, 0) != 0)
            {
                return;
            }

            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            try
            {
                await execute();
            }
            finally
            {
                _running = 0;
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class MvxAsyncCommand : MvxAsyncCommandBase, IMvxAsyncCommand
    {
        private readonly Func<Task> _execute;

        public MvxAsyncCommand(Func<Task> execute)
        {
            _execute = execute;
        }

        public void Execute(object parameter) => _ = ExecuteAsync(parameter);

        public Task ExecuteAsync(object parameter = null) => Run(_execute);
    }

    public class MvxAsyncCommand<T> : MvxAsyncCommandBase, IMvxAsyncCommand<T>
    {
        private readonly Func<T, Task> _execute;

        public MvxAsyncCommand(Func<T, Task> execute)
        {
            _execute = execute;
        }

        public void Execute(object parameter) => Execute(parameter == null ? default : (T)parameter);

        public void Execute(T parameter) => _ = ExecuteAsync(parameter);

        public Task ExecuteAsync(T parameter) => Run(() => _execute(parameter));
    }
}
