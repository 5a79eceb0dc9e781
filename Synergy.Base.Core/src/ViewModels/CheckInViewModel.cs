/*
 * Drives the check-in screen for one outlet visit. Initialize reads the task and outlet from the
 * navigation parameter and checks whether a check-in entry already exists for that visit. CheckIn
 * then checks location permission, gets a GPS fix off the main thread (offering a forced check-in
 * at zero coordinates when none is available), builds an attendant entry and hands it to the entry
 * service. ViewState gates the commands: check-in is possible only while NotCheckIn, and close
 * only once CheckInSuccessful. After success a timer counts down and closes the screen with a
 * ProgressParameter result, unless DismissCountdown stops it first.
 */
using Synergy.Base.Core.Parameters;
using Acr.UserDialogs;
using MvvmCross.Navigation;
using Synergy.Base.Core.Services;
using System.Windows.Input;
using System.Threading.Tasks;
using System;
using Xamarin.Essentials;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Entries;
using System.Linq;
using System.Threading;
using Microsoft.AppCenter.Analytics;
using Plugin.Permissions.Abstractions;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.ViewModels
{
    public class CheckInViewModel : BaseViewModel<WorkTaskParameter, ProgressParameter>
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly IUserDialogs _dialog;
        private readonly IEntryService _entry;
        private readonly ILocationService _location;

        public CheckInViewModel(IMvxNavigationService navigation,
                                 IAuthenticationService authentication,
                                 IProjectService project,
                                 IEntryService entry,
                                 IUserDialogs dialog,
                                 ILocationService location)
        {
            _navigation = navigation;
            _authentication = authentication;
            _project = project;
            _dialog = dialog;
            _location = location;
            _entry = entry;
        }

        public override string Title => "Check In";
        /// <summary>
        /// These read through InitialParameter, so they are only valid after Prepare has run; later
        /// steps assume the parameter and its Task and Outlet are set.
        /// </summary>
        private WorkTask CurrentWorkTask => InitialParameter.Task;
        public Outlet CurrentOutlet => InitialParameter.Outlet;
        private OutletTasksMode Mode => InitialParameter.Mode;

        /// <summary>
        /// Queried from the project service on every read rather than cached.
        /// </summary>
        private long? ProjectId => _project.GetCurrentProjectId();

        private string _remarks;
        public string Remarks
        {
            get { return _remarks; }
            private set { SetAndRaisePropertyIfChanged(ref _remarks, value); }
        }

        private string _greetingMessage;
        public string GreetingMessage
        {
            get { return _greetingMessage; }
            private set { SetAndRaisePropertyIfChanged(ref _greetingMessage, value); }
        }

        private bool _hasPreviouslyCheckedIn;
        public bool HasPreviouslyCheckedIn
        {
            get { return _hasPreviouslyCheckedIn; }
            private set { SetAndRaisePropertyIfChanged(ref _hasPreviouslyCheckedIn, value); }
        }

        private CheckInViewStates _viewState;
        public CheckInViewStates ViewState
        {
            get => _viewState;
            // IsCheckInEnabled and IsCloseEnabled depend on ViewState, so they are re-raised
            // whenever it changes so that bound buttons refresh.
            private set => SetAndRaisePropertyIfChanged(ref _viewState, value, () =>
            {
                RaisePropertyChanged(() => IsCheckInEnabled);
                RaisePropertyChanged(() => IsCloseEnabled);
            });
        }

        private string _errorMessage = string.Empty;
        public string ErrorMessage
        {
            get { return _errorMessage; }
            private set { SetAndRaisePropertyIfChanged(ref _errorMessage, value); }
        }

        private Location _outletLocation;
        public Location OutletLocation
        {
            get => _outletLocation;
            private set => SetAndRaisePropertyIfChanged(ref _outletLocation, value);
        }

        private Location _currentLocation;
        public Location CurrentLocation
        {
            get => _currentLocation;
            private set => SetAndRaisePropertyIfChanged(ref _currentLocation, value);
        }

        public bool IsCheckInEnabled => ViewState == CheckInViewStates.NotCheckIn;

        private ICommand _checkInCommand;
        public ICommand CheckInCommand => CreateCommand(ref _checkInCommand, () => { CheckIn(); });

        private int? _countdownCounter;
        public int? CountdownCounter
        {
            get => _countdownCounter;
            // Re-raises CountdownCloseText so the button label follows each tick.
            private set => SetAndRaisePropertyIfChanged(ref _countdownCounter, value, () => RaisePropertyChanged(() => CountdownCloseText));
        }

        public string CountdownCloseText
        {
            get
            {
                // The negated comparison is true for null as well as for negative values, because
                // a lifted comparison with null is false. So null or -1 give "Close", 3 gives
                // "Close (3)", and 0 gives "Close (0)".
                if (!(CountdownCounter >= 0))
                {
                    return "Close";
                }

                return $"Close ({CountdownCounter})";
            }
        }

        private ICommand _dismissCountdownCommand;
        public ICommand DismissCountdownCommand => CreateCommand(ref _dismissCountdownCommand, () => { DismissCountdown(); });

        public bool IsCloseEnabled => ViewState == CheckInViewStates.CheckInSuccessful;

        private ICommand _closeCommand;
        public ICommand CloseCommand => CreateCommand(ref _closeCommand, () => { CloseAsync(); });

        public override async Task Initialize()
        {
            await base.Initialize();

            var projectId = _project.GetCurrentProjectId();
            // Without a current project nothing is loaded and ViewState keeps its default value.
            if (!projectId.HasValue)
            {
                return;
            }

            // The outlet location is built only when both coordinates are present; otherwise
            // OutletLocation stays null.
            if (CurrentOutlet.Latitude.HasValue && CurrentOutlet.Longitude.HasValue)
            {
                OutletLocation = new Location
                {
                    Latitude = CurrentOutlet.Latitude.Value,
                    Longitude = CurrentOutlet.Longitude.Value
                };
            }

            // Looks for an earlier check-in for the same project, outlet, mode and visit date.
            // Finding one changes the prompt and makes OnBack return a result instead of deferring
            // to the base.
            if (_entry.GetEntry(projectId.Value, CurrentWorkTask.ProjectOutletId, TaskTypes.CheckIn, Mode, CurrentWorkTask.VisitDate) != null)
            {
                GreetingMessage = $"You already checked in at {CurrentOutlet.Name} today. Do you want to check in again?";
                HasPreviouslyCheckedIn = true;
            }
            else
            {
                GreetingMessage = $"Arrived at outlet {CurrentOutlet.Name}?";
            }

            // Set last, so the check-in button is enabled only after the greeting is ready.
            ViewState = CheckInViewStates.NotCheckIn;
        }

        public override bool OnBack()
        {
            if (ViewState == CheckInViewStates.CheckingIn)
            {
                // While a check-in is in progress the back press is absorbed and only a message is
                // shown.
                ErrorMessage = "Please wait until the check-in is completed.";

                return true;
            }

            if (ViewState == CheckInViewStates.CheckInSuccessful)
            {
                // After success, back closes with the same result the countdown produces. After an
                // earlier check-in with no new one, it closes with the flag false. Each of these
                // branches returns true; the remaining case falls through to the base, which
                // returns false.
                _navigation.Close(this, new ProgressParameter(1, 1, true));

                return true;
            }

            if (HasPreviouslyCheckedIn)
            {
                _navigation.Close(this, new ProgressParameter(1, 1, false));
                return true;
            }

            return base.OnBack();
        }

        public void CheckIn()
        {
            var currentLocation = new Location();
            string errorMessage = string.Empty;
            // Nothing starts unless ViewState is NotCheckIn, and the work runs as a background
            // task so the location lookup and dialogs do not block the caller.
            if (!IsCheckInEnabled) { return; }
            RunInBackground(async () =>
            {
                // Without granted permission the attempt stops before any loading dialog is shown.
                if (await _location.GetLocationPermission() != PermissionStatus.Granted)
                {
                    ViewState = CheckInViewStates.NotCheckIn;
                    ErrorMessage = "Please grant location permission and try again.";
                    return;
                }

                try
                {
                    if (IsVisible)
                    {
                        _dialog.ShowLoading("Getting GPS from device");
                    }

                    // Returns either a fresh fix or the last known one; null means neither was
                    // available.
                    currentLocation = await _location.GetCurrentLocationOrLastKnownLocation();

                    if (currentLocation == null)
                    {
                        Analytics.TrackEvent($"Location fail: Check in");

                        if (!IsVisible)
                        {
                            // When the view is hidden the check-in ends silently here, with no
                            // dialog and no entry.
                            return;
                        }

                        // The confirm dialog takes the view's cancellation token, so destroying
                        // the view cancels it. Accepting substitutes a location at 0,0 with
                        // accuracy -1 and a remark explaining it. Declining leaves currentLocation
                        // null, which the check after the delay turns into an error.
                        if (await _dialog.ConfirmAsync("Location cannot be fetched, do you want to force check in?",
                                                   "Location Not Available", cancellationToken: GetCancellationToken()))
                        {
                            currentLocation = new Location
                            {
                                Latitude = 0,
                                Longitude = 0,
                                Accuracy = -1
                            };
                            Remarks = "Device failed to acquire data/GPS based location";
                        }
                    }
                }
                catch (FeatureNotSupportedException)
                {
                    // Each catch maps a Xamarin.Essentials geolocation exception to a message and
                    // ends the attempt. The finally block hides the loading dialog on every path,
                    // including these early returns.
                    errorMessage = $"GPS feature is not available";
                    ErrorMessage = errorMessage;
                    return;
                }
                catch (FeatureNotEnabledException)
                {
                    errorMessage = $"GPS feature is not enabled, turn on location and retry";
                    ErrorMessage = errorMessage;
                    return;
                }
                catch (PermissionException)
                {
                    errorMessage = $"GPS feature is not given permission";
                    ErrorMessage = errorMessage;
                    return;
                }
                catch (Exception)
                {
                    errorMessage = $"Unable to retrieve GPS location, try switching to high accuracy GPS";
                    ErrorMessage = errorMessage;
                    return;
                }
                finally
                {
                    _dialog.HideLoading();
                }

                await Task.Delay(500);

                ErrorMessage = string.Empty;

                // A missing Accuracy also counts as a failure; the forced location passes because
                // its accuracy is -1 rather than null.
                if (currentLocation == null || !currentLocation.Accuracy.HasValue)
                {
                    ViewState = CheckInViewStates.NotCheckIn;
                    ErrorMessage = $"{errorMessage}\nSomething went wrong, please try again later.";
                }
                else
                {
                    CurrentLocation = currentLocation;
                    // Setting CheckInSuccessful disables CheckInCommand and enables CloseCommand
                    // through the ViewState setter, and this happens before the entry is saved.
                    ViewState = CheckInViewStates.CheckInSuccessful;
                    ErrorMessage = $"{errorMessage}";

                    AttendantEntryGeneric attendant = CreateAttendantEntry(currentLocation);
                    
                    UpserAttendantAndNotify(attendant);

                    //Close the screen
                    CountdownToClose();
                }
            });
        }

        private void UpserAttendantAndNotify(AttendantEntryGeneric attendant)
        {
            // Requires a current project id; Value throws if the service returns none.
            var projectId = ProjectId.Value;

            // Stored in the entry store and queued under its own id, then in the single check-in
            // table (which gives it the table's fixed id), and the uploader told; queuing comes
            // before the notice so the uploader finds it.
            _entry.UpsertEntry(projectId,attendant);
            _entry.UpsertEntryToQueue(projectId,attendant);
            _entry.UpsertAttendanceToSingleCheckinTable(projectId, attendant);
            _entry.NotifyUploader(projectId);
        }

        /// <summary>
        /// Promoters get a PromoterAttendantEntry, which needs ActivationEventId and
        /// ActivationCampaignId in the navigation parameter to have values; every other role gets
        /// an AttendantEntry that carries the planned-outlet flag. Both Ids join the attendant
        /// type, project id, outlet id and visit date with underscores, the non-promoter Id with an
        /// extra CheckIn segment, so checking in again for the same visit yields the same Id.
        /// </summary>
        private AttendantEntryGeneric CreateAttendantEntry(Location currentLocation)
        {
            var profile = _authentication.GetSignedInProfile(); 
            
            if (profile.Role == UserRoles.Promoter)
            {
                var promoterAttendantEntry = new PromoterAttendantEntry()
                {
                    Id = $"{AttendantTypes.CheckIn}" +
                         $"_{CurrentWorkTask.ProjectId}" +
                         $"_{CurrentWorkTask.ProjectOutletId}" +
                         $"_{CurrentWorkTask.VisitDate}",
                    TaskProjectId = CurrentWorkTask.ProjectId,
                    ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                    ProjectOutletDetailId = CurrentOutlet.ProjectOutletDetailId,
                    ActivationEventId = InitialParameter.ActivationEventId.Value,
                    ActivationCampaignId = InitialParameter.ActivationCampaignId.Value,
                    UserId = profile.Id,
                    TaskDate = CurrentWorkTask.VisitDate,
                    AttendantDateTime = DateTime.Now,
                    AttendantType = AttendantTypes.CheckIn,
                    Latitude = currentLocation.Latitude,
                    Longitude = currentLocation.Longitude,
                    TaskMode = Mode,
                    EntryTaskType = TaskTypes.CheckIn,
                    Remark = Remarks,
                    Accuracy = currentLocation.Accuracy,
                    OutletName = CurrentOutlet.Name
                };

                return promoterAttendantEntry;
            }

            var attendantEntry = new AttendantEntry()
            {
                Id = $"{AttendantTypes.CheckIn}" +
                     $"_{CurrentWorkTask.ProjectId}" +
                     $"_CheckIn" +
                     $"_{CurrentWorkTask.ProjectOutletId}" +
                     $"_{CurrentWorkTask.VisitDate}",
                TaskProjectId = CurrentWorkTask.ProjectId,
                ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                ProjectOutletDetailId = CurrentOutlet.ProjectOutletDetailId,
                UserId = profile.Id,
                TaskDate = CurrentWorkTask.VisitDate,
                AttendantDateTime = DateTime.Now,
                AttendantType = AttendantTypes.CheckIn,
                Latitude = currentLocation.Latitude,
                Longitude = currentLocation.Longitude,
                Accuracy = currentLocation.Accuracy,
                TaskMode = Mode,
                EntryTaskType = TaskTypes.CheckIn,
                Remark = Remarks,
                IsPlanned = InitialParameter.Outlet.IsPlannedOutlet,
                OutletName = CurrentOutlet.Name
            };

            return attendantEntry;
        }
        public void CountdownToClose()
        {
            // The timer ticks immediately and then every second, taking the counter to 9, 8, … 0.
            // On the eleventh tick, about ten seconds in, it reaches -1 and the screen closes.
            // Calling this again while the timer runs only resets the counter to 10.
            CountdownCounter = 10;

            if (_closeTimer == null)
            {
                _closeTimer = new Timer((obj) =>
                {
                    // Each tick is marshalled to the main thread; the null check drops ticks that
                    // were already queued when DismissCountdown or CloseAsync disposed the timer.
                    RunOnForeground(() =>
                    {
                        if (_closeTimer != null)
                        {
                            CountdownCounter = CountdownCounter - 1;

                            if (CountdownCounter < 0)
                            {
                                CloseAsync();
                            }
                        }
                    });
                }, null, 0, 1000);
            }
        }

        public void DismissCountdown()
        {
            // Stops the timer for good; the counter is set to 0, so the label reads "Close (0)"
            // and the user must close the screen manually.
            if (_closeTimer != null)
            {
                _closeTimer.Dispose();
                _closeTimer = null;
            }

            CountdownCounter = 0;
        }

        public async void CloseAsync()
        {
            // The timer is disposed first so no further tick calls this again while navigation
            // runs; the result matches the one OnBack sends after a successful check-in.
            if (_closeTimer != null)
            {
                _closeTimer.Dispose();
                _closeTimer = null;
            }

            await _navigation.Close(this, new ProgressParameter(1, 1, true));
        }

        /// <summary>
        /// Non-null only while a countdown runs; both the tick callback and the close paths test
        /// it.
        /// </summary>
        private Timer _closeTimer;
    }
}
