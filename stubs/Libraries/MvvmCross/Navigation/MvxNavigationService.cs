// Stand-in for MvvmCross (MvvmCross.Navigation): navigation. The view model is built through the IoC
// (constructor injection), prepared (Prepare(), then Prepare(parameter)), given its close completion
// source when it returns a result, started (InitializeTask = Initialize(), not awaited) and handed
// to the IMvxViewPresenter registered in the IoC, with the presentation bundle's values.
// A navigation for a result completes when the view model is closed with one; a cancelled close
// completion source (view closed without a result) gives default(TResult).
using System;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Navigation
{
    public class MvxNavigationService : IMvxNavigationService
    {
        public MvxNavigationService(IMvxNavigationCache navigationCache = null, IMvxViewModelLoader viewModelLoader = null)
        {
            NavigationCache = navigationCache;
            ViewModelLoader = viewModelLoader;
        }

        protected IMvxNavigationCache NavigationCache { get; }

        protected IMvxViewModelLoader ViewModelLoader { get; }

        private static IMvxViewPresenter Presenter => Mvx.IoCProvider.Resolve<IMvxViewPresenter>();

        public Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel =>
            Show(Load<TViewModel>(viewModel => { }), presentationBundle);

        public Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter> =>
            Show(Load<TViewModel>(viewModel => viewModel.Prepare(param)), presentationBundle);

        public Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModelResult<TResult> =>
            ShowForResult<TViewModel, TResult>(viewModel => { }, presentationBundle, cancellationToken);

        public Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter, TResult> =>
            ShowForResult<TViewModel, TResult>(viewModel => viewModel.Prepare(param), presentationBundle, cancellationToken);

        public Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default) => Presenter.Close(viewModel);

        /// <summary>
        /// The completion source is taken off the view model before the presenter closes it, so
        /// that closing the view (ViewDestroy) does not cancel it, and gets the result afterwards.
        /// </summary>
        public async Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default)
        {
            var closeCompletionSource = viewModel.CloseCompletionSource;
            viewModel.CloseCompletionSource = null;

            var closed = await Presenter.Close(viewModel);
            closeCompletionSource?.TrySetResult(result);
            return closed;
        }

        public Task<bool> ChangePresentation(MvxPresentationHint hint, CancellationToken cancellationToken = default) =>
            Presenter.ChangePresentation(hint);

        private static TViewModel Load<TViewModel>(Action<TViewModel> prepare) where TViewModel : IMvxViewModel
        {
            var viewModel = (TViewModel)Mvx.IoCProvider.IoCConstruct(typeof(TViewModel));
            viewModel.Prepare();
            prepare(viewModel);
            return viewModel;
        }

        // Stands for the phone's main thread, where a view model is started and handed to the
        // presenter: a navigation from a background thread (a sign-out) waits for one under way.
        private static readonly object MainThread = new object();

        private static Task<bool> Show(IMvxViewModel viewModel, IMvxBundle presentationBundle)
        {
            lock (MainThread)
            {
                viewModel.InitializeTask = viewModel.Initialize();
                return Presenter.Show(new MvxViewModelInstanceRequest(viewModel) { PresentationValues = presentationBundle?.Data });
            }
        }

        private static async Task<TResult> ShowForResult<TViewModel, TResult>(Action<TViewModel> prepare, IMvxBundle presentationBundle, CancellationToken cancellationToken)
            where TViewModel : IMvxViewModelResult<TResult>
        {
            var viewModel = Load(prepare);
            var closeCompletionSource = new TaskCompletionSource<object>();
            viewModel.CloseCompletionSource = closeCompletionSource;

            if (!await Show(viewModel, presentationBundle))
            {
                return default;
            }

            using (cancellationToken.Register(() => closeCompletionSource.TrySetCanceled()))
            {
                try
                {
                    return (TResult)await closeCompletionSource.Task;
                }
                catch (OperationCanceledException)
                {
                    return default;
                }
            }
        }
    }
}
