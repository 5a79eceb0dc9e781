/*
 * Holds a supervisor's name and image for display on the staff status screen. The two-argument
 * constructor only copies those values and does not pass a parent view model to the base class.
 */
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class StaffSupervisorItemViewModel : BaseItemViewModel<StaffStatusViewModel>
    {
        private string _imageSource;
        public string ImageSource
        {
            get { return _imageSource; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _imageSource, value);
            }
        }

        private string _fullName;

        public string FullName
        {
            get { return _fullName; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _fullName, value);
            }
        }

        public StaffSupervisorItemViewModel() { }
        public StaffSupervisorItemViewModel(string fullName, string imageSource)
        {
            FullName = fullName;
            ImageSource = imageSource;
        }
    }
}
