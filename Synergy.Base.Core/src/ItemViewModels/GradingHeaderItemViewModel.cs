/*
 * Header row of a grading list, owned by a GradingViewModel, holding an id and a title that raise
 * change notifications when set.
 */
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class GradingHeaderItemViewModel : BaseItemViewModel<GradingViewModel>
    {
        int _id;
        string _title;

        public int Id
        {
            get { return _id; }
            set { SetAndRaisePropertyIfChanged(ref _id, value); }
        }

        public string Title
        {
            get { return _title; }
            set { SetAndRaisePropertyIfChanged(ref _title, value); }
        }

        public GradingHeaderItemViewModel() { }
        /// <summary>
        /// Assigns through the properties so that each value notifies bindings; the parent is left
        /// unset.
        /// </summary>
        public GradingHeaderItemViewModel(int id, string title)
        {
            Id = id;
            Title = title;
        }
    }
}
