/*
 * Adds a typed parent view model to the item base class, stored through the change-notifying
 * setter so bindings see when an item is attached to its owning screen.
 */
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class BaseItemViewModel<TViewModel> : BaseItemViewModel where TViewModel : BaseViewModel
    {
        TViewModel _parentViewModel;

        public TViewModel ParentViewModel
        {
            get { return _parentViewModel; }
            set {
                SetAndRaisePropertyIfChanged(ref _parentViewModel, value);
            }
        }

        public BaseItemViewModel() {}
        /// <summary>
        /// The parent is assigned through the property rather than the field, so a change
        /// notification is raised during construction.
        /// </summary>
        public BaseItemViewModel(TViewModel parentViewModel)
        {
            ParentViewModel = parentViewModel;
        }
    }
}
