/*
 * A team-member row on the supervisor home screen, built from either a Profile or a Staff record.
 * Both paths set the id and name, and combine the image path with the base URL through
 * DomainHelper. Only the Staff path fills the phone number and the latest task details.
 * LastLocation and LastAction replace null with placeholder text, so after either populating
 * constructor they hold a string.
 */
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Utilities;
using Synergy.Base.Core.ViewModels;
using System;

namespace Synergy.Base.Core.ItemViewModels
{
    public class HomeSupervisorMemberItemViewModel : BaseItemViewModel<HomeSupervisorViewModel>
    {
        long _id;
        string _phoneNumber;
        string _imageUrl;
        string _name;
        string _lastLocation;
        string _lastAction;
        DateTime? _lastActiveTime;

        public long Id
        {
            get { return _id; }
            set { SetAndRaisePropertyIfChanged(ref _id, value); }
        }

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { SetAndRaisePropertyIfChanged(ref _phoneNumber, value); }
        }

        public string ImageUrl
        {
            get { return _imageUrl; }
            set { SetAndRaisePropertyIfChanged(ref _imageUrl, value); }
        }

        public string Name
        {
            get { return _name; }
            set { SetAndRaisePropertyIfChanged(ref _name, value); }
        }

        public string LastLocation
        {
            get { return _lastLocation; }
            set
            {
                // Null becomes "No Location"; an empty string is kept as it is.
                if (value != null)
                {
                    SetAndRaisePropertyIfChanged(ref _lastLocation, value);
                }
                else
                {
                    SetAndRaisePropertyIfChanged(ref _lastLocation, "No Location");
                }
            }
        }

        public string LastAction
        {
            get { return _lastAction; }
            set
            {
                // Null becomes "No action"; any other value, including an empty string, is stored
                // unchanged.
                if (value != null)
                {
                    SetAndRaisePropertyIfChanged(ref _lastAction, value);
                }
                else
                {
                    SetAndRaisePropertyIfChanged(ref _lastAction, "No action");
                }
            }
        }

        public DateTime? LastActiveTime
        {
            get { return _lastActiveTime; }
            set { SetAndRaisePropertyIfChanged(ref _lastActiveTime, value); }
        }

        public HomeSupervisorMemberItemViewModel() { }
        /// <summary>
        /// Assigning null to LastLocation and LastAction goes through their setters, which store
        /// the placeholder texts. LastActiveTime stays null and PhoneNumber is left unset.
        /// </summary>
        public HomeSupervisorMemberItemViewModel(HomeSupervisorViewModel parentViewModel, Profile profile, string baseUrl) : base(parentViewModel)
        {
            Id = profile.Id;
            ImageUrl = DomainHelper.ToAbsoluteUrl(baseUrl, profile.ImageUrl);
            Name = profile.FullName;
            LastActiveTime = null;
            LastLocation = null;
            LastAction = null;
        }

        /// <summary>
        /// Id comes from FieldForceId. Each ?. step lets a missing LatestTask or outlet detail fall
        /// through to null, which the setters turn into placeholders.
        /// </summary>
        public HomeSupervisorMemberItemViewModel(HomeSupervisorViewModel parentViewModel, Staff staff, string baseUrl) : base(parentViewModel)
        {
            Id = staff.FieldForceId;
            ImageUrl = DomainHelper.ToAbsoluteUrl(baseUrl, staff.StaffImage);
            Name = staff.FullName;
            PhoneNumber = staff.ContactNumber;

            LastAction = staff.LatestTask?.Task;
            LastLocation = staff.LatestTask?.ProjectOutletDetail?.ProjectOutletName;
            LastActiveTime = staff.LatestTask?.TransactionDate;
        }
    }
}
