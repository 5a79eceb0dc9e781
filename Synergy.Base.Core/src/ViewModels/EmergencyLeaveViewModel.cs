/*
 * Collects an emergency leave request for the signed-in staff member and queues it for upload.
 * Initialize fills the staff details from the signed-in profile and sets a default window running
 * from the current time to the last second of today. ApplyLeaveCommand calls ApplyLeave, which
 * asks the user to confirm the window shown by StartDateString and EndDateString. On confirmation
 * it builds an EmergencyLeaveEntry from UserId, StartDate, EndDate and Remark, queues it for the
 * current project, notifies the uploader and closes the screen.
 */
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Input;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using Synergy.Base.Core.Models.Entries;
using System.Runtime.CompilerServices;

namespace Synergy.Base.Core.ViewModels
{
    public class EmergencyLeaveViewModel: BaseViewModel<object, ProgressParameter>
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IProjectService _project;        
        private readonly IAuthenticationService _authentication;
        private readonly ISettingService _setting;
        private readonly IUserDialogs _dialog;
        private readonly IEntryService _entry;

        string _name, _userRole, _imageUrl, _remark;
        long _userId;
        int _dayCount;
        string _reason;
        ICommand _applyLeaveCommand;
        /// <summary>
        /// These Today defaults only last until Initialize, which replaces both with the actual
        /// default window.
        /// </summary>
        DateTime _startDate = DateTime.Today;
        DateTime _endDate = DateTime.Today;

        public EmergencyLeaveViewModel(IMvxNavigationService navigation,
                                       IProjectService project,
                                       IAuthenticationService authentication,
                                       IUserDialogs dialog,
                                       IEntryService entry,
                                       ISettingService setting)
        {
            _navigation = navigation;
            _project = project;
            _authentication = authentication;
            _dialog = dialog;
            _entry = entry;
            _setting = setting;
        }

        public override string Title => "Emergency Leave";

        string BaseUrl => _setting.ImageBaseUrl;

        public string StartDateString
        {
            // The format uses "hh" and "tt", so hours show on a 12-hour clock followed by the
            // AM/PM designator, with the full month name.
            get => StartDate.ToString("dd MMMM yyyy hh:mm tt");
        }

        public DateTime StartDate
        {
            get => _startDate;
            // The callback raises a change for StartDateString, so a view bound to the formatted
            // text refreshes whenever StartDate changes.
            set => SetAndRaisePropertyIfChanged(ref _startDate, value, () => { RaisePropertyChanged(() => StartDateString); });
        }

        public string EndDateString
        {
            get => EndDate.ToString("dd MMMM yyyy hh:mm tt");
        }

        public DateTime EndDate
        {
            get => _endDate;
            // This works the same way as StartDate, keeping EndDateString in step with EndDate.
            set => SetAndRaisePropertyIfChanged(ref _endDate, value, () => { RaisePropertyChanged(() => EndDateString); });
        }

        public string Name
        {
            get => _name;
            set => SetAndRaisePropertyIfChanged(ref _name, value);
        }

        public string UserRole
        {
            get => _userRole;
            set => SetAndRaisePropertyIfChanged(ref _userRole, value);
        }

        public long UserId
        {
            get => _userId;
            set => SetAndRaisePropertyIfChanged(ref _userId, value);
        }

        public string ImageUrl
        {
            get => _imageUrl;
            set => SetAndRaisePropertyIfChanged(ref _imageUrl, value);
        }

        public string Remark
        {
            get => _remark;
            set => SetAndRaisePropertyIfChanged(ref _remark, value);
        }

        public int DayCount
        {
            get => _dayCount;
            set => SetAndRaisePropertyIfChanged(ref _dayCount, value);
        }

        public string Reason
        {
            get => _reason;
            set => SetAndRaisePropertyIfChanged(ref _reason, value);
        }

        public ICommand ApplyLeaveCommand
        {
            get => CreateCommand(ref _applyLeaveCommand, () => { ApplyLeave(); });
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            StartDate = DateTime.Now;
            // The end of the default window is derived from today's midnight. For example, if
            // Initialize runs at 10:15, StartDate is 10:15, this line gives 00:00 today, adding a
            // day gives 00:00 tomorrow, and subtracting a second leaves EndDate at 23:59:59 today.
            EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            EndDate = EndDate.AddDays(1);
            EndDate = EndDate.AddSeconds(-1);
            UpdateStaff();
        }

        public void UpdateStaff()
        {
            // The name, id, role and image all come from the profile returned here. UserId then
            // becomes the user on the submitted entry.
            var profile = _authentication.GetSignedInProfile();
            Name = profile.FullName;
            UserId = profile.Id;
            UserRole = profile.Role.ToString();
            // The profile image path is combined with the configured ImageBaseUrl to form the URL
            // the view displays.
            ImageUrl = DomainHelper.ToAbsoluteUrl(BaseUrl, profile.ImageUrl);
        }

        public async void ApplyLeave()
        {
            // The confirmation message embeds the formatted start and end strings, so the user
            // sees the same text the screen shows.
            var confirm = await _dialog.ConfirmAsync(new ConfirmConfig()
            {
                Title = "Confirmation",
                Message = $"You are applying for leave from {StartDateString} till {EndDateString}. Do you want to proceed?",
                OkText = "Yes",
                CancelText = "Cancel"
            });

            if (!confirm) return;

            RunInBackground(async () =>
            {
                var updatedByUserId = _authentication.GetSignedInProfile().Id;
                var projectId = _project.GetCurrentProjectId();

                // Without a current project, nothing is queued and the screen stays open, with no
                // message to the user.
                if (projectId == null) return;

                var entry = new EmergencyLeaveEntry
                {
                    UserId = UserId,
                    EffectiveDate = StartDate,
                    ExpiryDate = EndDate,
                    Remark = Remark
                };

                // An id is generated before the entry is queued, so the upsert receives an entry
                // that already has its id.
                entry.GenerateId();
                _entry.UpsertEntryToQueue(projectId.Value, entry);
                // The uploader is notified only after the upsert, so the new entry is already
                // queued when it is told.
                _entry.NotifyUploader(projectId.Value);

                // The screen closes only after the queue and notify calls have been made,
                // returning a ProgressParameter built from 1, 1 and false.
                await _navigation.Close(this, new ProgressParameter(1, 1, false));
            });
        }
    }
}
