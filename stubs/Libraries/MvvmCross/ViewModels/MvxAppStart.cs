// Stand-in for MvvmCross (MvvmCross.ViewModels): app start. Start and StartAsync run
// ApplicationStartup, then NavigateToFirstViewModel with the hint it returns.
using System.Threading.Tasks;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public interface IMvxAppStart
    {
        void Start(object hint = null);
        Task StartAsync(object hint = null);
        bool IsStarted { get; }
    }

    public abstract class MvxAppStart : IMvxAppStart
    {
        protected readonly IMvxNavigationService NavigationService;

        /// <summary>
        /// The application argument is dropped here, whereas MvvmCross keeps it and awaits its
        /// Startup inside ApplicationStartup.
        /// </summary>
        protected MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService)
        {
            NavigationService = navigationService;
        }

        public bool IsStarted { get; private set; }

        public void Start(object hint = null) => StartAsync(hint).GetAwaiter().GetResult();

        public async Task StartAsync(object hint = null)
        {
            var applicationHint = await ApplicationStartup(hint);
            await NavigateToFirstViewModel(applicationHint);
            IsStarted = true;
        }

        protected virtual Task<object> ApplicationStartup(object hint = null) => Task.FromResult(hint);

        protected abstract Task NavigateToFirstViewModel(object hint = null);
    }
}
