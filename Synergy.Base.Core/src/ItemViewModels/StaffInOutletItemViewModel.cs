/*
 * Represents one staff row on the outlet details screen, built from either a promoter assignment
 * or a merchandiser record. The promoter constructor turns a missing or zero field-force id into
 * an empty slot, while the merchandiser constructor sets IsEmptySlot false and copies the person's
 * details. Row commands hand the item back to the parent OutletDetailsViewModel, which shows
 * details or starts reassignment. GetUniqueId gives a key that separates merchandisers by person
 * and promoter slots by campaign and event.
 */
using System;
using System.Windows.Input;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class StaffInOutletItemViewModel : BaseItemViewModel<OutletDetailsViewModel>, IUniqueIdProvider
    {
        private long _fieldForceId;
        public long FieldForceId
        {
            get { return _fieldForceId; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _fieldForceId, value);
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

        private string _role;
        public string Role
        {
            get { return _role; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _role, value);
            }
        }

        private string _imageSource;
        public string ImageSource
        {
            get { return _imageSource; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _imageSource, value);
            }
        }

        private DateTime? _checkInTime;

        public DateTime? CheckInTime
        {
            get { return _checkInTime; }
            set
            {
                // CheckInTimeString has no setter and is derived from this value, so the callback
                // raises its change notification along with CheckInTime.
                SetAndRaisePropertyIfChanged(ref _checkInTime, value, () =>
                {
                    RaisePropertyChanged(() => CheckInTimeString);
                });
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

        /// <summary>
        /// Shows a fixed placeholder when there is no check-in, otherwise a 12-hour time: 14:05
        /// becomes "2:05 PM" under an English culture, since the AM/PM designator comes from the
        /// current culture.
        /// </summary>
        public string CheckInTimeString
        {
            get
            {
                if (!CheckInTime.HasValue)
                {
                    return "-- : -- --";
                }
                return CheckInTime?.ToString("h:mm tt");
            }
        }

        private bool _isEmptySlot;

        public bool IsEmptySlot
        {
            get { return _isEmptySlot; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _isEmptySlot, value);
            }
        }

        public int ActivationEventId { get; set; }
        public int? ActivationCampaignId { get; set; }

        private ICommand _showStaffDetailsCommand;
        public ICommand ShowStaffDetailsCommand
        {
            get
            {
                return CreateCommand(ref _showStaffDetailsCommand, ShowStaffDetails);
            }
        }

        /// <summary>
        /// Passes this item itself as the command parameter, so the parent decides which staff
        /// member to show.
        /// </summary>
        private void ShowStaffDetails()
        {
            ParentViewModel.ShowStaffDetailsCommand.Execute(this);
        }

        private ICommand _swapCommand;
        public ICommand SwapCommand
        {
            get
            {
                return CreateCommand(ref _swapCommand, Swap);
            }
        }

        /// <summary>
        /// async void because it backs a command; the parent check skips the call when no parent
        /// view model is set.
        /// </summary>
        private async void Swap()
        {
            if (ParentViewModel != null)
            {
                await ParentViewModel.NavigateToAssigning(this);
            }
        }

        public StaffInOutletItemViewModel() { }
        public StaffInOutletItemViewModel (OutletDetailsViewModel parentVm, PromoterStaff promoter, int? campaignId)
            : base(parentVm)
        {
            ActivationEventId = promoter.ActivationEventId;
            ActivationCampaignId = campaignId;
            // Null and 0 both mean no assigned person: the slot is marked empty, FieldForceId
            // stays 0, and no name, image or check-in is copied.
            if (promoter.FieldForceId != null && promoter.FieldForceId != 0)
            {
                FieldForceId = promoter.FieldForceId.Value;
                FullName = promoter.FullName;
                Role = "Promoter";
                IsPromoter = true;
                ImageSource = promoter.StaffImage;
                CheckInTime = promoter.CheckInDateTime;
            }
            else
            {
                IsEmptySlot = true;
                FullName = "Empty Slot";
                Role = "Promoter";
            }
        }

        public StaffInOutletItemViewModel(OutletDetailsViewModel parentVm, Staff staff)
            : base(parentVm)
        {
            FieldForceId = staff.FieldForceId;
            FullName = staff.FullName;
            Role = "Merchandiser";
            IsPromoter = false;
            ImageSource = staff.StaffImage;
            CheckInTime = staff.CheckInDateTime;
            IsEmptySlot = false;
        }

        /// <summary>
        /// A merchandiser keys on FieldForceId alone, e.g. "42". Promoters and empty slots add
        /// campaign and event, e.g. "42_7_15", or "0_7_15" for an empty slot, so empty slots differ
        /// only by those ids. A null campaign id leaves its part empty, giving "0__15".
        /// </summary>
        public string GetUniqueId()
        {
            if (!IsPromoter && !IsEmptySlot)
            {
                return $"{FieldForceId}";
            }

            return $"{FieldForceId}_{ActivationCampaignId}_{ActivationEventId}";
        }
    }
}
