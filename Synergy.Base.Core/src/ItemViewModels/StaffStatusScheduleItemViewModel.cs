/*
 * Represents one outlet in a staff member's schedule on the staff status screen, with an outlet
 * id, a name and a selection flag. Items come either from the constructor that takes the parent
 * view model, which leaves IsSelected false, or from the static converter, which derives
 * IsSelected from the outlet's task history and sets no parent.
 */
using System.Linq;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class StaffStatusScheduleItemViewModel : BaseItemViewModel<StaffStatusViewModel>
    {
        private string _outletName;
        public string OutletName
        {
            get { return _outletName; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _outletName, value);
            }
        }

        private int _projectOutletId;

        public int ProjectOutletId
        {
            get { return _projectOutletId; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _projectOutletId, value);
            }
        }

        private bool _isSelected;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _isSelected, value);
            }
        }

        public StaffStatusScheduleItemViewModel() { }

        public StaffStatusScheduleItemViewModel(StaffStatusViewModel parentViewModel, int projectOutletId, string outletName)
            : base(parentViewModel)
        {
            ProjectOutletId = projectOutletId;
            OutletName = outletName;
        }

        /// <summary>
        /// Returns null for null input. IsSelected is true only when TaskHistory exists and holds
        /// at least one entry: a null or empty history gives false, and one task gives true.
        /// </summary>
        public static StaffStatusScheduleItemViewModel ConvertToStaffStatusScheduleItemViewModel(StaffServicingOutletsHistory outletsHistory)
        {
            StaffStatusScheduleItemViewModel viewModel = null;
            if (outletsHistory != null)
            {
                viewModel = new StaffStatusScheduleItemViewModel()
                {
                    ProjectOutletId = outletsHistory.ProjectOutletId,
                    OutletName = outletsHistory.ProjectOutletName,
                    IsSelected = outletsHistory.TaskHistory != null && outletsHistory.TaskHistory.Any()
                };
            }
            return viewModel;
        }
    }
}
