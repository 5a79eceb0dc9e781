/*
 * Shows the details of one ad hoc task received as the navigation parameter. Initialize copies the
 * task's own fields into bindable properties and gathers the rest from services: the outlet name
 * comes from the outlet service, the host name from the signed-in profile, and the staff names
 * from the ad hoc task service, joined into one string. The two date setters also raise change
 * notifications for their formatted text, so bound labels update.
 */
using System;
using System.Threading.Tasks;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Services;

namespace Synergy.Base.Core.ViewModels
{
    public class ViewAdhocTaskDetailViewModel : BaseViewModel<AdhocTask>
    {
        private readonly IOutletService _outlet;
        private readonly IAdhocTaskService _adhocTask;
        private readonly IAuthenticationService _authentication;
        private string _outletName;
        private string _eventTitle;
        private string _hostName;
        private string _instruction;
        private AdhocTaskTypes _reason;
        private string _staffNames;
        private DateTime _effectiveDate;
        private DateTime _expiryDate;
        /// <summary>
        /// Pattern for both date strings: day without a leading zero, abbreviated month name,
        /// four-digit year, then a 12-hour time with an AM/PM designator. Names and designator
        /// follow the current culture.
        /// </summary>
        private readonly string format = "d MMM yyyy h:mm tt";

        public ViewAdhocTaskDetailViewModel(
            IAuthenticationService authentication,
            IAdhocTaskService adhocTask,
            IOutletService outlet)
        {
            _authentication = authentication;
            _adhocTask = adhocTask;
            _outlet = outlet;
        }

        /// <summary>
        /// This is the navigation parameter, so it must be set before Initialize runs; every read
        /// in Initialize goes through it.
        /// </summary>
        public AdhocTask AdhocTask => InitialParameter;

        public string OutletName
        {
            get => _outletName;
            set => SetAndRaisePropertyIfChanged(ref _outletName, value);
        }

        public string EventTitle
        {
            get => _eventTitle;
            set => SetAndRaisePropertyIfChanged(ref _eventTitle, value);
        }

        public string HostName
        {
            get => _hostName;
            set => SetAndRaisePropertyIfChanged(ref _hostName, value);
        }

        public string Instruction
        {
            get => _instruction;
            set => SetAndRaisePropertyIfChanged(ref _instruction, value);
        }

        public AdhocTaskTypes Reason
        {
            get => _reason;
            set => SetAndRaisePropertyIfChanged(ref _reason, value);
        }

        /// <summary>
        /// Computed from Reason on every read, using the converter reached through the AdhocTask
        /// name.
        /// </summary>
        public string ReasonString => AdhocTask.ConvertAdhocTaskTypesToString(Reason);

        public string ActivationCampaignTitle { get; set; }

        public string StaffNames
        {
            get => _staffNames;
            set => SetAndRaisePropertyIfChanged(ref _staffNames, value);
        }

        public DateTime EffectiveDate
        {
            get => _effectiveDate;
            // The callback raises the change for EffectiveDateTimeString, so the formatted text
            // shown for this date refreshes along with it.
            set => SetAndRaisePropertyIfChanged(ref _effectiveDate, value, () => RaisePropertyChanged(() => EffectiveDateTimeString));
        }

        public DateTime ExpiryDate
        {
            get => _expiryDate;
            set => SetAndRaisePropertyIfChanged(ref _expiryDate, value, () => RaisePropertyChanged(() => ExpiryDateTimeString));
        }

        public string EffectiveDateTimeString => EffectiveDate.ToString(format);

        public string ExpiryDateTimeString => ExpiryDate.ToString(format);

        public bool IsPromoterAdhocTask { get; set; }

        public override Task Initialize()
        {
            Title = "Adhoc Task Detail";

            var staffNames = _adhocTask.GetStaffNames(AdhocTask);
            var profile = _authentication.GetSignedInProfile();
            // A task with no ProjectOutletId is looked up with outlet id 0. A null result falls
            // back to the placeholder text below.
            var outlet = _outlet.GetOutlet(AdhocTask.ProjectId, AdhocTask.ProjectOutletId.GetValueOrDefault());

            // The comparison is exact and case-sensitive. Any other role leaves
            // IsPromoterAdhocTask at its default of false.
            if (AdhocTask.UserRole == "PROMOTER")
            {
                IsPromoterAdhocTask = true;
            }

            EventTitle = AdhocTask.EventTitle;
            Reason = AdhocTask.Reason;
            OutletName = outlet?.Name ?? "No Outlet Specified";
            HostName = profile.FullName;
            // Names are separated by a comma and a space; for example, two staff named A and B
            // give "A, B".
            StaffNames = string.Join(", ", staffNames);
            Instruction = AdhocTask.Instruction;
            EffectiveDate = AdhocTask.EffectiveDate;
            ExpiryDate = AdhocTask.ExpiryDate;
            ActivationCampaignTitle = AdhocTask.ActivationCampaignTitle;

            // Runs only after every property has been filled, so the base initialization sees the
            // populated view model.
            return base.Initialize();
        }
    }
}
