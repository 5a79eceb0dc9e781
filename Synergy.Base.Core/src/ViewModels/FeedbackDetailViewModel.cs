/*
 * Shows one Feedback record, passed in as the navigation parameter, and lets the user open its
 * photos. Initialize copies the record's fields into bindable properties and, when both outlet ids
 * are present, looks up the outlet name through IOutletService. It then builds one
 * ImageTaskItemViewModel per photo URL inside RunOnForeground. OpenImageCommand passes a tapped
 * item to OpenImage, which navigates to ImageViewerViewModel with that item's DisplayUrl.
 */
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.ViewModels
{
    public class FeedbackDetailViewModel : BaseViewModel<Feedback>
    {
        private readonly IOutletService _outlet;
        private readonly IMvxNavigationService _navigation;
        private readonly ISettingService _setting;
        ICommand _openImageCommand;
        string _outletName;
        DateTime _transactionDateTime;
        string _taskDisplayName;
        string _remarks;
        ObservableCollection<ImageTaskItemViewModel> _images;
        List<PhotoUrl> _photoUrls;
        string _staffImage;
        string _fullName;
        string _role;
        string _campaignTitle;

        public FeedbackDetailViewModel(ISettingService setting,
                                       IMvxNavigationService navigation, 
                                       IOutletService outlet)
        {
            _setting = setting;
            _navigation = navigation;
            _outlet = outlet;
        }

        /// <summary>
        /// Initialize dereferences this without a null check, so InitialParameter must already hold
        /// a Feedback before Initialize runs.
        /// </summary>
        public Feedback Feedback => InitialParameter;

        string BaseUrl => _setting.ImageBaseUrl;

        public ICommand OpenImageCommand
        {
            // The command takes the tapped ImageTaskItemViewModel as its parameter and awaits
            // OpenImage for it.
            get => this.CreateCommand<ImageTaskItemViewModel>(ref _openImageCommand, async (item) =>
            {
                await OpenImage(item);
            });
        }

        public string OutletName
        {
            get => _outletName;
            set => SetAndRaisePropertyIfChanged(ref _outletName, value);
        }

        public DateTime TransactionDateTime
        {
            get => _transactionDateTime;
            set => SetAndRaisePropertyIfChanged(ref _transactionDateTime, value);
        }

        public string FeedbackType
        {
            // FeedbackType is stored in _taskDisplayName and filled from Feedback.FeedbackType
            // during Initialize.
            get => _taskDisplayName;
            set => SetAndRaisePropertyIfChanged(ref _taskDisplayName, value);
        }

        public string Remarks
        {
            get => _remarks;
            set => SetAndRaisePropertyIfChanged(ref _remarks, value);
        }

        public ObservableCollection<ImageTaskItemViewModel> Images
        {
            get => _images;
            private set => SetAndRaisePropertyIfChanged(ref _images, value);
        }
        
        public List<PhotoUrl> PhotoUrls
        {
            get => _photoUrls;
            set => SetAndRaisePropertyIfChanged(ref _photoUrls, value);
        }

        public async Task OpenImage(ImageTaskItemViewModel item)
        {
            // A null item, or one with a null or empty DisplayUrl, is ignored, and no navigation
            // happens.
            if (item != null && !string.IsNullOrEmpty(item.DisplayUrl))
            {
                var param = new ImageViewerParameter
                {
                    ImageUrl = item.DisplayUrl
                };
                await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(param);
            }
        }

        public string StaffImage
        {
            get => _staffImage;
            set => SetAndRaisePropertyIfChanged(ref _staffImage, value);
        }
        
        public string FullName
        {
            get => _fullName;
            set => SetAndRaisePropertyIfChanged(ref _fullName, value);
        }
        
        public string Role
        {
            get => _role;
            set => SetAndRaisePropertyIfChanged(ref _role, value);
        }

        public string CampaignTitle
        {
            get => _campaignTitle;
            set => SetAndRaisePropertyIfChanged(ref _campaignTitle, value);
        }

        /// <summary>
        /// This is set once in Initialize and raises no property change of its own.
        /// </summary>
        public bool IsCampaignAvailable { get; private set; }

        public override async Task Initialize()
        {
            await base.Initialize();

            Title = "Feedback Details";

            // The lookup runs only when both ProjectOutletDetailId and ProjectOutletId are set.
            if (Feedback.ProjectOutletDetailId.HasValue && Feedback.ProjectOutletId.HasValue)
            {
                var outlet = _outlet.GetOutlet(Feedback.ProjectId, Feedback.ProjectOutletId.Value);
                // If GetOutlet returns null, the null-conditional operator leaves OutletName null
                // instead of throwing.
                OutletName = outlet?.Name;
            }
            
            Remarks = Feedback.Remarks;

            // Replacing a null title with an empty string means IsCampaignAvailable below is false
            // both when the title is missing and when it is empty.
            CampaignTitle = Feedback.CampaignTitle ?? "";
            Role = Feedback.Role;
            StaffImage = Feedback.StaffImage;
            OutletName = Feedback.OutletName;
            FullName = Feedback.FullName;
            PhotoUrls = Feedback.PhotoUrls;
            FeedbackType = Feedback.FeedbackType;
            TransactionDateTime = Feedback.TransactionDateTime;
            IsCampaignAvailable = !string.IsNullOrEmpty(CampaignTitle);

            // The Images collection is created and filled inside RunOnForeground rather than
            // directly in Initialize's own flow.
            RunOnForeground(() =>
            {
                // The collection is only created when it is null. If Initialize ran again, new
                // items would be appended after the existing ones.
                if (Images == null)
                {
                    Images = new ObservableCollection<ImageTaskItemViewModel>();
                }

                //images
                for (var i = 0; i < Feedback.PhotoUrls.Count; i++)
                {
                    // Each item gets its position, the photo's OnlineUrl and the image base URL.
                    // For three photos the items are numbered 0, 1 and 2. Feedback.PhotoUrls must
                    // be non-null here, because its Count is read directly.
                    Images.Add(new ImageTaskItemViewModel(i, Feedback.PhotoUrls[i].OnlineUrl, BaseUrl));
                }
            });
        }
    }
}
