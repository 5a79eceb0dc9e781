// Stand-in for MvvmCross (MvvmCross.Base): the main-thread dispatcher. The host registers its
// implementation. forceAsync (named by the core in App.cs) asks for the action to run later even
// when called on the main thread.
using System;
using System.Threading.Tasks;

namespace MvvmCross.Base
{
    public interface IMvxMainThreadAsyncDispatcher
    {
        Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true, bool forceAsync = false);
    }
}
