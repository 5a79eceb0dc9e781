/*
 * Handles the navigation parameter and its JSON bundle persistence the same way as the
 * single-parameter base, and adds a result channel. MvvmCross navigation awaits
 * CloseCompletionSource for the TResult, and ViewDestroy cancels that task if the view is torn
 * down for good before anyone completed it.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace Synergy.Base.Core.ViewModels
{
    public class BaseViewModel<TParameter, TResult> : BaseViewModel, IMvxViewModel<TParameter, TResult>
    {
        private TParameter _initialParameter;
        public TParameter InitialParameter
        {
            get => _initialParameter;
            set => SetAndRaisePropertyIfChanged(ref _initialParameter, value);
        }

        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Cancelling only when viewFinishing is true leaves the task pending across a destroy
            // that is not final. A caller awaiting the navigation result then sees a cancelled
            // task rather than waiting on it forever. TrySetCanceled does nothing if the task
            // already finished.
            if (viewFinishing && CloseCompletionSource != null && !CloseCompletionSource.Task.IsCompleted && !CloseCompletionSource.Task.IsFaulted)
            {
                CloseCompletionSource?.TrySetCanceled();
            }

            base.ViewDestroy(viewFinishing);
        }

        public virtual void Prepare(TParameter parameter)
        {
            InitialParameter = parameter;
        }

        #region Persistent ViewModel
        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            base.SaveStateToBundle(bundle);
            bundle.Data[nameof(InitialParameter)] = JsonConvert.SerializeObject(InitialParameter);
        }

        protected override void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);

            var initialParameter = state.Data[nameof(InitialParameter)];

            InitialParameter = JsonConvert.DeserializeObject<TParameter>(initialParameter);
        }
        #endregion
    }
}
