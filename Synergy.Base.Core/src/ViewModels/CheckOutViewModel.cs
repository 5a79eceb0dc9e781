/*
 * Drives the check-out screen for one outlet visit. Initialize reads the stored check-in and
 * check-out entries for the task and picks a ViewState, and that state decides which commands are
 * enabled and how back and close leave the page. CheckOut gets the device location in the
 * background and moves the state to CheckingOut, then either to CheckOutSuccessful or back to
 * NotCheckOut with an ErrorMessage. On success it builds an attendance entry from the location,
 * remark and task data and passes it to the entry service to store and upload. Closing returns a
 * ProgressParameter to the caller.
 */
#region

using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Xamarin.Essentials;
using Exception = System.Exception;

#endregion


using Microsoft.AppCenter.Analytics;
using Plugin.Permissions.Abstractions;

namespace Synergy.Base.Core.ViewModels
{
  public class CheckOutViewModel : BaseViewModel<WorkTaskParameter, ProgressParameter>
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly IEntryService _entry;
        private readonly IUserDialogs _dialog;
        private readonly ILocationService _location;

        private CheckOutViewStates _viewState;
        private DateTime _checkInTime;
        private TimeSpan _totalWorkTime;
        private string _errorMessage = string.Empty;
        private Location _outletLocation;
        private Location _currentLocation;
        private string _greetingMessage;
        private ICommand _checkOutCommand;
        private ICommand _closeCommand;
        private string _remark;

        public CheckOutViewModel(
            IMvxNavigationService navigation,
            IAuthenticationService authentication,
            IProjectService project,
            IUserDialogs dialog,
            IEntryService entry,
            ILocationService location
        )
        {
            _navigation = navigation;
            _authentication = authentication;
            _project = project;
            _entry = entry;
            _dialog = dialog;
            _location = location;
        }

        public override string Title => "Check Out";

        private WorkTask CurrentWorkTask => InitialParameter.Task;

        public Outlet CurrentOutlet => InitialParameter.Outlet;

        private OutletTasksMode Mode => InitialParameter.Mode;

        private long? ProjectId => _project.GetCurrentProjectId();

        public Profile User => _authentication.GetSignedInProfile();

        public CheckOutViewStates ViewState
        {
            get => _viewState;
            // Both enablement flags are computed from the state, so a bound view only refreshes
            // them if they are raised on every state change.
            private set => SetAndRaisePropertyIfChanged(ref _viewState, value,
                () =>
                {
                    RaisePropertyChanged(() => IsCheckOutEnabled);
                    RaisePropertyChanged(() => IsCloseEnabled);
                });
        }

        public string ErrorMessage
        {
            get => _errorMessage;
            private set => SetAndRaisePropertyIfChanged(ref _errorMessage, value);
        }

        public DateTime CheckInTime
        {
            get => _checkInTime;
            private set => SetAndRaisePropertyIfChanged(ref _checkInTime, value);
        }

        public TimeSpan TotalWorkTime
        {
            get => _totalWorkTime;
            private set => SetAndRaisePropertyIfChanged(ref _totalWorkTime, value);
        }

        public Location OutletLocation
        {
            get => _outletLocation;
            private set => SetAndRaisePropertyIfChanged(ref _outletLocation, value);
        }

        public Location CurrentLocation
        {
            get => _currentLocation;
            private set => SetAndRaisePropertyIfChanged(ref _currentLocation, value);
        }

        public string GreetingMessage
        {
            get => _greetingMessage;
            private set => SetAndRaisePropertyIfChanged(ref _greetingMessage, value);
        }

        public string Remark
        {
            get => _remark;
            // With tasks still open, the remark decides whether check-out is allowed, so a change
            // to it must refresh IsCheckOutEnabled.
            private set => SetAndRaisePropertyIfChanged(ref _remark, value, () => RaisePropertyChanged(() => IsCheckOutEnabled));
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||. In NotCheckOut this is true whatever the remark is. In
        /// NotCheckOutAndTaskNotCompleted it is true only with a non-empty Remark: "" gives false
        /// and "late" gives true. Every other state gives false.
        /// </summary>
        public bool IsCheckOutEnabled => ViewState == CheckOutViewStates.NotCheckOut
                                         || ViewState == CheckOutViewStates.NotCheckOutAndTaskNotCompleted
                                         && !string.IsNullOrEmpty(Remark);

        public ICommand CheckOutCommand => CreateCommand(ref _checkOutCommand, () => CheckOut());

        /// <summary>
        /// Closing is allowed only before any check-in or after check-out. It is blocked while
        /// CheckingOut and while a check-out is still pending.
        /// </summary>
        public bool IsCloseEnabled => ViewState == CheckOutViewStates.NotCheckIn
                                      || ViewState == CheckOutViewStates.CheckOutSuccessful
                                      || ViewState == CheckOutViewStates.CheckedOut;

        public ICommand CloseCommand => CreateCommand(ref _closeCommand, () => CloseAsync());

        public override async Task Initialize()
        {
            await base.Initialize();
            // With no current project nothing is loaded, and ViewState keeps whatever value it
            // already had.
            var projectId = _project.GetCurrentProjectId();
            if (projectId.HasValue)
            {
                // The outlet marker is set only when both coordinates are present; if either is
                // missing, OutletLocation stays null.
                if (CurrentOutlet.Latitude.HasValue && CurrentOutlet.Longitude.HasValue)
                {
                    OutletLocation = new Location
                    {
                        Latitude = CurrentOutlet.Latitude.Value,
                        Longitude = CurrentOutlet.Longitude.Value,
                    };
                }

                // Both lookups use the same key of project, project outlet, task type, the mode's
                // name and visit date, and differ only in task type.
                var checkIn =
                    (AttendantEntryGeneric) _entry.GetEntry(projectId.Value,
                        CurrentWorkTask.ProjectOutletId,
                        TaskTypes.CheckIn,
                        Mode.ToString(),
                        CurrentWorkTask.VisitDate);
                var existingCheckOut =
                    (AttendantEntryGeneric) _entry.GetEntry(projectId.Value,
                        CurrentWorkTask.ProjectOutletId,
                        TaskTypes.CheckOut,
                        Mode.ToString(),
                        CurrentWorkTask.VisitDate);

                if (checkIn == null)
                {
                    ViewState = CheckOutViewStates.NotCheckIn;
                    return;
                }

                // A stored check-out counts only if it is later than the check-in. With a check-in
                // at 09:00 and a check-out at 08:00, this is skipped and the user can check out
                // again. If it counts, its saved coordinates are shown as CurrentLocation.
                if (existingCheckOut != null && checkIn.AttendantDateTime < existingCheckOut.AttendantDateTime)
                {
                    CurrentLocation = new Location
                    {
                        Latitude = existingCheckOut.Latitude,
                        Longitude = existingCheckOut.Longitude,
                        Accuracy = existingCheckOut.Accuracy
                    };
                    ViewState = CheckOutViewStates.CheckedOut;
                    return;
                }

                // CheckInTime is set only on this path. The promoter entry later subtracts it from
                // the current time to get TotalWorkTime.
                CheckInTime = checkIn.AttendantDateTime;

                // Open tasks send the screen into the state where a remark is required before
                // check-out.
                if (InitialParameter.HasIncompleteTasks)
                {
                    GreetingMessage = "You still have uncompleted task " + CurrentOutlet.Name + ".";
                    ViewState = CheckOutViewStates.NotCheckOutAndTaskNotCompleted;
                    return;
                }

                GreetingMessage = "Completed all tasks at " + CurrentOutlet.Name + "?";
                ViewState = CheckOutViewStates.NotCheckOut;
            }
        }

        public override bool OnBack()
        {
            // Returning true handles the back press here. While check-out runs, the page stays
            // open and only shows a message.
            if (ViewState == CheckOutViewStates.CheckingOut)
            {
                ErrorMessage = "Please wait until the check-out is completed.";
                return true;
            }
            // After a fresh check-out, leaving reports completed progress with the flag set to
            // true. An earlier check-out found at load reports it with the flag set to false.
            if (ViewState == CheckOutViewStates.CheckOutSuccessful)
            {
                _navigation.Close(this, new ProgressParameter(1, 1, true));
                return true;
            }
            if (ViewState == CheckOutViewStates.CheckedOut)
            {
                _navigation.Close(this, new ProgressParameter(1, 1, false));
                return true;
            }
            return base.OnBack();
        }
        
        /// <summary>
        /// Builds the check-out record for the signed-in profile. Promoters get a
        /// PromoterAttendantEntry carrying activation ids and worked time; everyone else gets an
        /// AttendantEntry carrying IsPlanned. Both use DateTime.Now as the attendance time.
        /// </summary>
        private AttendantEntryGeneric CreateAttandanceEntry(Location currentLocation)
        {
            var profile = _authentication.GetSignedInProfile();
            if (profile.Role == UserRoles.Promoter)
            {
                // The Id joins the CheckIn type value, project id, "CheckOut", project outlet id
                // and visit date with underscores. With ProjectId 5 and ProjectOutletId 12 it
                // reads "<CheckIn>_5_CheckOut_12_<date>". Calling .Value on a null
                // ActivationEventId or ActivationCampaignId throws. Location is read from the
                // CurrentLocation property, which CheckOut assigns just before calling here.
                var entry = new PromoterAttendantEntry
                {
                    Id = AttendantTypes.CheckIn + $"_{CurrentWorkTask.ProjectId}" + "_CheckOut" + $"_{CurrentWorkTask.ProjectOutletId}" + $"_{CurrentWorkTask.VisitDate}",
                    TaskProjectId = CurrentWorkTask.ProjectId,
                    ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                    ProjectOutletDetailId = CurrentOutlet.ProjectOutletDetailId,
                    ActivationEventId = InitialParameter.ActivationEventId.Value,
                    ActivationCampaignId = InitialParameter.ActivationCampaignId.Value,
                    UserId = profile.Id,
                    TaskDate = CurrentWorkTask.VisitDate,
                    TotalWorkTime = DateTime.Now - CheckInTime,
                    AttendantDateTime = DateTime.Now,
                    AttendantType = AttendantTypes.CheckOut,
                    Latitude = CurrentLocation.Latitude,
                    Longitude = CurrentLocation.Longitude,
                    TaskMode = Mode,
                    EntryTaskType = TaskTypes.CheckOut,
                    Accuracy = CurrentLocation.Accuracy,
                    Remark = Remark
                };

                    return entry;
            }
            else
            {
               // Here the Id is the CheckIn type value, project id, project outlet id and visit
               // date joined by underscores. The coordinates come from the currentLocation
               // argument.
               var entry = new AttendantEntry
                {
                    Id = AttendantTypes.CheckIn + $"_{CurrentWorkTask.ProjectId}" + $"_{CurrentWorkTask.ProjectOutletId}" + $"_{CurrentWorkTask.VisitDate}",
                    TaskProjectId = CurrentWorkTask.ProjectId,
                    ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                    ProjectOutletDetailId = CurrentOutlet.ProjectOutletDetailId,
                    UserId = profile.Id,
                    TaskDate = CurrentWorkTask.VisitDate,
                    AttendantDateTime = DateTime.Now,
                    AttendantType = AttendantTypes.CheckOut,
                    Latitude = currentLocation.Latitude,
                    Longitude = currentLocation.Longitude,
                    Accuracy = currentLocation.Accuracy,
                    Remark = Remark,
                    TaskMode = Mode,
                    EntryTaskType = TaskTypes.CheckOut,
                    IsPlanned = InitialParameter.Outlet.IsPlannedOutlet
                };

                return entry;
            }
           
        }

        /// <summary>
        /// Order of calls: store the entry locally, queue it for upload, let the service drop a
        /// global check-in if needed, then wake the uploader. All of them use the current project
        /// id.
        /// </summary>
        private void UpserAttendantAndNotify(AttendantEntryGeneric attendant)
        {
            _entry.UpsertEntry(ProjectId.Value, attendant);
            _entry.UpsertEntryToQueue(ProjectId.Value, attendant);
            _entry.RemoveGlobalCheckInIfNeeded(ProjectId.Value, attendant);
            _entry.NotifyUploader(ProjectId.Value);
        }
        public async void CheckOut()
        {
            // The alert does not stop this method by itself. The IsCheckOutEnabled check below
            // returns, because Remark is still empty.
            if (ViewState == CheckOutViewStates.NotCheckOutAndTaskNotCompleted && string.IsNullOrEmpty(Remark) && IsVisible)
            {
                await _dialog.AlertAsync(new AlertConfig
                {
                    Title = "Notice",
                    Message = "Please leave a remark to be able to check out"
                },
                    GetCancellationToken());
            }

            var currentLocation = new Location();
            var isGetLocationSuccess = false;
            var errorMessage = string.Empty;
            if (!IsCheckOutEnabled)
            {
                return;
            }
            // The location steps run in the background and write their results into the locals
            // declared above.
            RunInBackground(async () =>
            {
                // If permission is denied, the method exits before the state becomes CheckingOut,
                // so the user can try again.
                if (await _location.GetLocationPermission() != PermissionStatus.Granted)
                {
                    ViewState = CheckOutViewStates.NotCheckOut;
                    ErrorMessage = "Please grant location permission and try again.";
                    return;
                }

                ViewState = CheckOutViewStates.CheckingOut;
                ErrorMessage = string.Empty;
                try
                {
                    // The loading dialog is shown only while visible. The finally block hides it
                    // on every path out of the try, returns included.
                    if (IsVisible)
                    {
                        _dialog.ShowLoading("Getting GPS from device");
                    }
                    currentLocation = await _location.GetCurrentLocationOrLastKnownLocation();
                    // A null location offers a forced check-out; if the user declines,
                    // currentLocation stays null and the failure branch below resets the state;
                    // if the view is hidden, the state is reset here.
                    if (currentLocation == null)
                    {
                        Analytics.TrackEvent("Location fail: Check in");
                        if (!IsVisible)
                        {
                            ViewState = CheckOutViewStates.NotCheckOut;
                            ErrorMessage = "Something went wrong, please try again later.";
                            return;
                        }
                        var isConfirmed = await _dialog.ConfirmAsync(
                            "Location cannot be fetched, do you want to force check out?",
                            "Location Not Available");
                        if (isConfirmed)
                        {
                            // Zero coordinates with Accuracy -1 still give Accuracy a value, so
                            // the success test below accepts this forced location. The remark
                            // records why the GPS data is missing.
                            currentLocation = new Location
                            {
                                Latitude = 0,
                                Longitude = 0,
                                Accuracy = -1
                            };
                            Remark = "Device failed to acquire data/GPS based location";

                        }
                    }
                    
                }
                catch (FeatureNotSupportedException)
                {
                    // Handle not supported on device exception
                    errorMessage = "GPS feature is not available";
                    // Each catch sets a matching message, resets the state to NotCheckOut and
                    // returns, so no entry is created.
                    ViewState = CheckOutViewStates.NotCheckOut;
                    ErrorMessage = errorMessage;
                    return;
                }
                catch (FeatureNotEnabledException)
                {
                    // Handle not enabled on device exception
                    errorMessage = "GPS feature is not enabled, turn on location and retry";
                    ViewState = CheckOutViewStates.NotCheckOut;
                    ErrorMessage = errorMessage;
                    return;
                }
                catch (PermissionException)
                {
                    errorMessage = "GPS feature is not given permission";
                    ViewState = CheckOutViewStates.NotCheckOut;
                    ErrorMessage = errorMessage;
                    return;
                    // Handle permission exception
                }
                catch (Exception)
                {
                    errorMessage = "Unable to retrieve GPS location, try switching to high accuracy GPS";
                    ViewState = CheckOutViewStates.NotCheckOut;
                    ErrorMessage = errorMessage;
                    return;
                    // Unable to get location
                }
                finally
                {
                    _dialog.HideLoading();
                }

                await Task.Delay(500);
                // Success needs a non-null location that has an Accuracy value. A location without
                // accuracy is treated as a failure.
                if (currentLocation != null && currentLocation.Accuracy.HasValue)
                {
                    isGetLocationSuccess = true;
                    CurrentLocation = currentLocation;
                }

                if (isGetLocationSuccess)
                {
                    // The state changes to successful before the entry is built and stored.
                    ViewState = CheckOutViewStates.CheckOutSuccessful;
                    ErrorMessage = errorMessage;

                    var entry = CreateAttandanceEntry(currentLocation);
                    UpserAttendantAndNotify(entry);

                }
                else
                {
                    ViewState = CheckOutViewStates.NotCheckOut;
                    ErrorMessage = "Something went wrong, please try again later.";
                }
            });
        }

        /// <summary>
        /// Finished states close with completed progress; any other state closes with a null
        /// result.
        /// </summary>
        public async void CloseAsync()
        {
            if (ViewState == CheckOutViewStates.CheckedOut ||
                ViewState == CheckOutViewStates.CheckOutSuccessful)
            {
                await _navigation.Close(this, new ProgressParameter(1, 1, true));
            }
            else
            {
                await _navigation.Close(this, null);
            }
        }
    }
}
