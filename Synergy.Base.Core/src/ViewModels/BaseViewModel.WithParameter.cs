/*
 * Carries a navigation parameter of type TParameter: Prepare stores it in InitialParameter, and
 * the bundle overrides persist it as JSON under the property's name, so a restored view model gets
 * the same value back after the base state is handled.
 */
using Synergy.Base.Core.ViewModels;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace Synergy.Base.Core.ViewModels
{
    public class BaseViewModel<TParameter> : BaseViewModel, IMvxViewModel<TParameter>
    {
        private TParameter _initialParameter;
        public TParameter InitialParameter
        {
            get => _initialParameter;
            set => SetAndRaisePropertyIfChanged(ref _initialParameter, value);
        }

        public virtual void Prepare(TParameter parameter)
        {
            InitialParameter = parameter;
        }

        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            base.SaveStateToBundle(bundle);
            // This key is the one ReloadFromBundle reads, so renaming the property changes both
            // sides together.
            bundle.Data[nameof(InitialParameter)] = JsonConvert.SerializeObject(InitialParameter);
        }

        protected override void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);

            var initialParameter = state.Data[nameof(InitialParameter)];

            InitialParameter = JsonConvert.DeserializeObject<TParameter>(initialParameter);
        }
    }
}
