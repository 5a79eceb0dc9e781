// Stand-in for MvvmCross (MvvmCross.Commands): the command interfaces.
using System.Threading.Tasks;
using System.Windows.Input;

namespace MvvmCross.Commands
{
    public interface IMvxCommand<T> : ICommand
    {
        void Execute(T parameter);
    }

    public interface IMvxAsyncCommand : ICommand
    {
        Task ExecuteAsync(object parameter = null);
    }

    public interface IMvxAsyncCommand<T> : IMvxCommand<T>
    {
        Task ExecuteAsync(T parameter);
    }
}
