/*
 * Builds an About Us screen that shows app and device details and rates the device against fixed
 * recommendations. Simple properties read Xamarin.Essentials and Environment on each access.
 * Initialize runs the check methods once, and each one sets a message property to Compatible or to
 * a recommendation text. ExpandRequirementCommand flips IsShowRequirements, which Initialize
 * leaves false so the requirements start collapsed.
 */
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using LiteDB;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;

namespace Synergy.Base.Core.ViewModels
{
    public class AboutUsViewModel : BaseViewModel
    {
        // injected services
        private readonly IHardwareService _hardware;

        /// <summary>
        /// Read once when the class is first used and shared by all instances, so DeviceResolution
        /// and CheckResolution keep the values from that moment; Essentials reports them in pixels.
        /// </summary>
        public static double width = DeviceDisplay.MainDisplayInfo.Width;
        public static double height = DeviceDisplay.MainDisplayInfo.Height;
        /// <summary>
        /// Reflects the process rather than the device, so a 32-bit process on a 64-bit device
        /// gives false.
        /// </summary>
        public bool Is64bit = Environment.Is64BitProcess;

        /// <summary>
        /// Shared text that every check writes when the device meets its threshold.
        /// </summary>
        public const string Compatible = "Compatible";

        public AboutUsViewModel(IHardwareService hardware)
        {
            _hardware = hardware;
        }

        public override string Title => "About Us";

        public string VersionNum => AppInfo.VersionString;

        public string PlatformVer => DeviceInfo.Platform.ToString();

        public string AndroidVersion => DeviceInfo.VersionString;

        public int Processorcount => Environment.ProcessorCount;

        public double TotalMemory => _hardware.GetTotalMemory();

        /// <summary>
        /// Joins the two stored values; for example, width 1080 and height 2340 give 1080x2340.
        /// </summary>
        public string DeviceResolution => width.ToString() + "x" + height.ToString();

        private bool _isShowRequirements;
        public bool IsShowRequirements
        {
            get => _isShowRequirements;
            set => SetAndRaisePropertyIfChanged(ref _isShowRequirements, value);
        }

        private string _bitVersion;
        public string BitVersion
        {
            get => _bitVersion;
            set => SetAndRaisePropertyIfChanged(ref _bitVersion, value);
        }

        private string _processorCompatibilityMessage;
        public string ProcessorCompatibilityMessage
        {
            get => _processorCompatibilityMessage;
            set => SetAndRaisePropertyIfChanged(ref _processorCompatibilityMessage, value);
        }

        private string _bitCompatibilityMeesage;
        public string BitCompatibilityMessage
        {
            get => _bitCompatibilityMeesage;
            set => SetAndRaisePropertyIfChanged(ref _bitCompatibilityMeesage, value);
        }

        private string _ramCompatibilityMeesage;
        public string RamCompatibilityMessage
        {
            get => _ramCompatibilityMeesage;
            set => SetAndRaisePropertyIfChanged(ref _ramCompatibilityMeesage, value);
        }

        private string _androidCompatibilityMessage;
        public string AndroidCompatibilityMessage
        {
            get => _androidCompatibilityMessage;
            set => SetAndRaisePropertyIfChanged(ref _androidCompatibilityMessage, value);
        }

        private string _resolutionCompatibilityMessage;
        public string ResolutionCompatibilityMessage
        {
            get => _resolutionCompatibilityMessage;
            set => SetAndRaisePropertyIfChanged(ref _resolutionCompatibilityMessage, value);
        }

        private string _cameraCompatibilityMessage;
        public string CameraCompatibilityMessage
        {
            get => _cameraCompatibilityMessage;
            set => SetAndRaisePropertyIfChanged(ref _cameraCompatibilityMessage, value);
        }

        private ICommand _expandRequirementCommand;
        public ICommand ExpandRequirementCommand
        { 
            get => CreateCommand(ref _expandRequirementCommand, () => RequirementExpand());
        }

        /// <summary>
        /// Flips the flag on each call, so the requirement list alternates between shown and
        /// hidden.
        /// </summary>
        void RequirementExpand()
        {
            if (!IsShowRequirements)
            {
                IsShowRequirements = true;
            }
            else
            {
                IsShowRequirements = false;
            }
           
        }

        /// <summary>
        /// The checks are synchronous and independent, and each fills one message property.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();

            CheckSystemBit();

            CheckProcessorCount();

            CheckAndroidVersion();

            CheckResolution();

            CheckRam();

            CheckCamera();

            IsShowRequirements = false;
        }

        public void CheckAndroidVersion()
        {

            // Takes the major version before the first dot: 8.1.0 gives 8 and Compatible, while
            // 7.1 gives 7. A null or non-numeric string leaves result at 0, so it gets the
            // recommendation.
            int.TryParse(DeviceInfo.VersionString?.Split('.')[0], out var result);
            switch (result)
            {
                case var v when v >= 8:
                    AndroidCompatibilityMessage = Compatible;
                    break;
                default:
                    AndroidCompatibilityMessage = "(Recommended Android 8.0 or above)";
                    break;
            }
        }

        public void CheckProcessorCount()
        {
            // Uses the logical processor count; 4 or more is Compatible, so 8 passes and 2 does
            // not.
            switch (Environment.ProcessorCount)
            {
                case var v when v >= 4:
                    ProcessorCompatibilityMessage = Compatible;
                    break;
                default:
                    ProcessorCompatibilityMessage = "(Recommended 4 or above)";
                    break;
            }
        }

        /// <summary>
        /// BitVersion shows Yes or No next to the matching message.
        /// </summary>
        public void CheckSystemBit()
        {
            if (Is64bit)
            {
                BitVersion = "Yes";
                BitCompatibilityMessage = Compatible;
            }
            else
            {
                BitVersion = "No";
                BitCompatibilityMessage = "(Recommended 64bit)";
            }
        }

        public void CheckResolution()
        {
            switch (width)
            {
                // Only the display width is compared, with 720 as the threshold: 1080 passes and
                // 480 gets the recommendation.
                case var v when v >= double.Parse("720"):
                    ResolutionCompatibilityMessage = Compatible;
                    break;
                default:
                    ResolutionCompatibilityMessage = "(Recommended 1080p or above)";
                    break;
            }
        }

        public void CheckRam()
        {
            // TotalMemory calls the hardware service on every read; a value of 4 or more passes,
            // while 3.5 gets the recommendation.
            switch (TotalMemory)
            {
                case var v when v >= 4:
                    RamCompatibilityMessage = Compatible;
                    break;
                default:
                    RamCompatibilityMessage = "(Recommended 4 GB or above)";
                    break;
            }
        }

        public void CheckCamera()
        {

        }
    }
}
