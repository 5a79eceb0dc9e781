// Stand-in for MvvmCross (MvvmCross.Base): base of objects that run work on the main thread through
// the dispatcher registered in Mvx.IoCProvider; with none registered the action runs inline.
using System;
using System.Threading.Tasks;

namespace MvvmCross.Base
{
    public abstract class MvxMainThreadDispatchingObject
    {
        protected void InvokeOnMainThread(Action action, bool maskExceptions = true)
        {
            _ = InvokeOnMainThreadAsync(action, maskExceptions);
        }

        protected Task InvokeOnMainThreadAsync(Action action, bool maskExceptions = true)
        {
            var provider = Mvx.IoCProvider;
            if (provider != null && provider.CanResolve<IMvxMainThreadAsyncDispatcher>())
            {
                return provider.Resolve<IMvxMainThreadAsyncDispatcher>().ExecuteOnMainThreadAsync(action, maskExceptions);
            }

            try
            {
                action();
            }
            catch (Exception) when (maskExceptions)
            {
            }

            return Task.CompletedTask;
        }
    }
}
