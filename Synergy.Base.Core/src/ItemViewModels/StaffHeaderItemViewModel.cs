/*
 * Holds the display state for a staff header row on the outlet details screen: an Id, a Title, a
 * StaffCount kept as text, a promoter flag and a project id. Each of these is stored through
 * SetAndRaisePropertyIfChanged so bindings can react, and the parameterless constructor leaves
 * every value at its default.
 */
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class StaffHeaderItemViewModel : BaseItemViewModel<OutletDetailsViewModel>
    {
        private string _id;
        public string Id
        {
            get { return _id; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _id, value);
            }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _title, value);
            }
        }

        private string _staffCount;

        public string StaffCount
        {
            get { return _staffCount; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _staffCount, value);
            }
        }

        private bool _isPromoter;

        public bool IsPromoter
        {
            get { return _isPromoter; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _isPromoter, value);
            }
        }

        private long _projectId;
        public long ProjectId
        {
            get
            {
                return _projectId;
            }
            set
            {
                SetAndRaisePropertyIfChanged(ref _projectId, value);
            }
        }

        /// <summary>
        /// Plain auto-property: unlike the members above it does not go through
        /// SetAndRaisePropertyIfChanged, so assigning it raises no change notification.
        /// </summary>
        public int ActivationCampaignId { get; set; }
        public StaffHeaderItemViewModel() { }
    }
}
