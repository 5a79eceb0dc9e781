/*
 * Drives the home screen of the outlets app: it loads the signed-in profile, builds a role-based
 * side menu, and fetches outlet itineraries for a selected date, with overridable hooks for
 * subclasses to render them. Initialize starts everything. It kicks off background checks for
 * authentication, settings, storage and location. When a project is selected, it loads cached
 * outlets, starts queued uploads, reloads from the server and, after delays, checks the app
 * version and runs a throttled cleanup of expired records. Date changes, search text and the
 * reload command all end in UpdateOutlets or UpdateOutletsFromServerAsync. Uploader progress
 * arrives through a messenger subscription and is shown as a status line.
 */
using Acr.UserDialogs;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Plugin.Permissions.Abstractions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using Xamarin.Essentials;
using Synergy.Base.Core.Interfaces;

namespace Synergy.Base.Core.ViewModels
{
    public class HomeBaseViewModel : BaseViewModel
    {
        /// <summary>
        /// Services injected once in the constructor; the view model never replaces them.
        /// </summary>
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly ISettingService _setting;
        private readonly IUploaderService _uploader;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Hardware queries used here only behind ValueConfigHelper.IsAndroid checks.
        /// </summary>
        private readonly IHardwareService _androidHardware;
        private readonly ILocationService _location;
        private readonly IEntryService _entry;
        private readonly IOutletService _outlet;
        private readonly ICooldownService _cooldown;
        private readonly IWorkTaskService _task;
        private readonly IPhotoLibraryService _photoLib;
        /// <summary>
        /// Holds the messenger subscription for OnUploaderMessageReceived; MvvmCross messenger
        /// subscriptions live only as long as their token is referenced, so this field keeps
        /// uploader updates flowing.
        /// </summary>
        private readonly MvxSubscriptionToken _uploaderToken;

        private OutletsViews _view;
        /// <summary>
        /// Starts at today's date, so the first server fetch in Initialize asks for today's
        /// itinerary.
        /// </summary>
        private DateTime _selectedDate = DateTime.Today;
        private bool _isSearchVisible;
        private string _searchText;
        private bool _isLoading;
        private bool _isDataNotFound;
        private bool _isMenuOpen;
        private ObservableCollection<HomeMenuItemViewModel> _menus;
        private ICommand _toggleMenuCommand;
        private ICommand _selectMenuCommand;
        private IMvxAsyncCommand _navigateToCurrentUserStatusCommand;
        private ICommand _toggleSearchCommand;
        private ICommand _reloadCommand;
        private ICommand _dateSelectionCommand;
        private ICommand _shareOutletAddressCommand;
        private Profile _currentUser;
        private string _currentUserName;
        private string _curentUserImageUrl;
        private string _uploaderStatusText;
        private bool _isUploaderSatusVisible;

        public HomeBaseViewModel(
            IMvxNavigationService navigation,
            IUserDialogs dialog,
            IAuthenticationService authentication,
            IProjectService project,
            ISettingService setting,
            IUploaderService uploader,
            IMvxMessenger messenger,
            ILocationService location,
            IHardwareService androidHardware,
            IEntryService entry,
            IOutletService outlet,
            ICooldownService cooldown,
            IWorkTaskService task,
            IPhotoLibraryService photoLib)
        {
            _navigation = navigation;
            _dialog = dialog;
            _authentication = authentication;
            _project = project;
            _setting = setting;
            _uploader = uploader;
            _messenger = messenger;
            _location = location;
            _androidHardware = androidHardware;
            _entry = entry;
            _outlet = outlet;
            _cooldown = cooldown;
            _task = task;
            _photoLib = photoLib;
            _uploaderToken = _messenger.Subscribe<UploaderMessage>(OnUploaderMessageReceived);
        }

        public override string Title => "Outlets";
        /// <summary>
        /// Read from the project service on every access rather than cached, so a null here means
        /// no project is selected. In that case Initialize skips all outlet loading and
        /// UpdateOutletsFromServerAsync returns early.
        /// </summary>
        protected long? ProjectId => _project.GetCurrentProjectId();
        public string AppVersion => $"Version {AppInfo.VersionString}";
        public OutletsViews View
        {
            get => _view;
            // Changing the view also re-raises IsMenuButtonVisible, so bindings pick up overrides
            // of GetIsMenuButtonVisible that depend on View.
            set => SetAndRaisePropertyIfChanged(ref _view, value, () => RaisePropertyChanged(() => IsMenuButtonVisible));
        }
        public DateTime SelectedDate
        {
            get => _selectedDate;
            // Besides storing the date, the callback refreshes the formatted string and calls
            // DateChanged, which re-reads outlets and starts a server reload for the new date.
            set => SetAndRaisePropertyIfChanged(ref _selectedDate, value, () =>
            {
                RaisePropertyChanged(() => SelectedDateString);
                DateChanged();
            });
        }
        /// <summary>
        /// Renders a two-digit day, the culture's full month name and a four-digit year.
        /// </summary>
        public string SelectedDateString => SelectedDate.ToString("dd MMMM yyyy");
        public bool IsSearchVisible
        {
            get => _isSearchVisible;
            set => SetAndRaisePropertyIfChanged(ref _isSearchVisible, value);
        }
        public string SearchText
        {
            get => _searchText;
            // Each text change starts the debounced Search below, so typing alone drives
            // filtering.
            set => SetAndRaisePropertyIfChanged(ref _searchText, value, () => Search());
        }
        public bool IsLoading
        {
            get => _isLoading;
            set => SetAndRaisePropertyIfChanged(ref _isLoading, value);
        }
        public bool IsDataNotFound
        {
            get => _isDataNotFound;
            set => SetAndRaisePropertyIfChanged(ref _isDataNotFound, value);
        }
        public bool IsMenuButtonVisible => GetIsMenuButtonVisible();
        public bool IsMenuOpen
        {
            get => _isMenuOpen;
            set => SetAndRaisePropertyIfChanged(ref _isMenuOpen, value, () => RaisePropertyChanged(() => IsMenuButtonVisible));
        }
        public ObservableCollection<HomeMenuItemViewModel> Menus
        {
            get => _menus;
            set => SetAndRaisePropertyIfChanged(ref _menus, value);
        }
        public ICommand ToggleMenuCommand => CreateCommand(ref _toggleMenuCommand, () => ToggleMenu());
        /// <summary>
        /// Wraps the async void SelectMenuAsync, so the command returns before navigation finishes.
        /// </summary>
        public ICommand SelectMenuCommand => CreateCommand(ref _selectMenuCommand, (HomeMenuItemViewModel menu) => { SelectMenuAsync(menu); });
        /// <summary>
        /// The only command built as an async command, so callers can await the navigation to the
        /// staff status screen.
        /// </summary>
        public IMvxAsyncCommand NavigateToCurrentUserStatusCommand => CreateAsyncCommand(ref _navigateToCurrentUserStatusCommand, () => NavigateToCurrentUserStatus());
        public ICommand ToggleSearchCommand => CreateCommand(ref _toggleSearchCommand, () => ToggleSearch());
        public ICommand ReloadCommand => CreateCommand(ref _reloadCommand, () => Reload());
        public ICommand DateSelectionCommand => CreateCommand(ref _dateSelectionCommand, () => DateSelection());
        public ICommand ShareOutletAddressCommand => CreateCommand(ref _shareOutletAddressCommand, (IHomeItemViewModel outlet) => { ShareOutletAddress(outlet); });
        public Profile CurrentUser
        {
            get => _currentUser;
            set => SetAndRaisePropertyIfChanged(ref _currentUser, value);
        }
        public string CurrentUserName
        {
            get => _currentUserName;
            set => SetAndRaisePropertyIfChanged(ref _currentUserName, value);
        }
        public string CurentUserImageUrl
        {
            get => _curentUserImageUrl;
            set => SetAndRaisePropertyIfChanged(ref _curentUserImageUrl, value);
        }
        public string UploaderStatusText
        {
            get => _uploaderStatusText;
            set { SetAndRaisePropertyIfChanged(ref _uploaderStatusText, value); }
        }
        public bool IsUploaderSatusVisible
        {
            get => _isUploaderSatusVisible;
            set { SetAndRaisePropertyIfChanged(ref _isUploaderSatusVisible, value); }
        }

        /// <summary>
        /// Hides any loading overlay left up by expiry cleanup or logout, so it does not cover the
        /// next screen.
        /// </summary>
        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            _dialog.HideLoading();
        }

        public override void CreateMenuItems()
        {
            AddMenuItem("Search", "Search", ToggleSearchCommand);
            AddMenuItem("Date", "Calendar", DateSelectionCommand);
            AddMenuItem("Reload", "Reload", ReloadCommand);
        }

        /// <summary>
        /// Returns true when the back press was consumed. An open menu is closed first, then a
        /// visible search bar is hidden; only when neither is showing does false let the platform
        /// handle back.
        /// </summary>
        public override bool OnBack()
        {
            if (IsMenuOpen)
            {
                ToggleMenu(false);
                return true;
            }
            else if (IsSearchVisible)
            {
                ToggleSearch(false);
                return true;
            }
            else
            {
                return false;
            }
        }

        public virtual bool GetIsMenuButtonVisible()
        {
            return !IsMenuOpen;
        }

        /// <summary>
        /// With no argument the menu flips state; passing true or false forces it, as OnBack does
        /// to close it.
        /// </summary>
        public virtual void ToggleMenu(bool? isOpen = null)
        {
            if (isOpen != null)
            {
                IsMenuOpen = (bool)isOpen;
            }
            else
            {
                IsMenuOpen = !IsMenuOpen;
            }
        }

        public void SwitchView(OutletsViews view)
        {
            View = view;
        }

        /// <summary>
        /// Does nothing while the view is hidden. A null result or a cancelled prompt leaves the
        /// date untouched; only an OK result sets SelectedDate, which triggers the DateChanged
        /// chain.
        /// </summary>
        public async void DateSelection()
        {
            if (!IsVisible)
            {
                return;
            }

            var result = await _dialog.DatePromptAsync("Schedule Date", SelectedDate);
            if (result != null)
            {
                if (result.Ok)
                {
                    SelectedDate = result.SelectedDate;
                }
            }
        }

        /// <summary>
        /// Debounces searching. The current text is captured, the task waits 300 ms, and
        /// UpdateOutlets runs only if the text is still the same. For example, typing "a" at 0 ms
        /// and "ab" at 100 ms gives a first check at 300 ms that sees "ab" differ from "a" and
        /// skips, and a second check at 400 ms that matches and filters once.
        /// </summary>
        public void Search()
        {
            var searchText = SearchText;

            RunInBackground(async () =>
            {
                await Task.Delay(300);

                if (searchText == SearchText)
                {
                    UpdateOutlets();
                }
            });
        }

        /// <summary>
        /// Both opening and closing the bar clear a non-empty search. Clearing goes through the
        /// SearchText setter, so a debounced Search then reruns UpdateOutlets without a filter.
        /// </summary>
        public void ToggleSearch(bool? isShow = null)
        {
            if (isShow != null)
            {
                IsSearchVisible = (bool)isShow;
            }
            else
            {
                IsSearchVisible = !IsSearchVisible;
            }

            if (!string.IsNullOrEmpty(SearchText))
            {
                SearchText = string.Empty;
            }
        }

        /// <summary>
        /// Refreshes outlets from whatever is already held for the new date first, then fetches
        /// from the server.
        /// </summary>
        public virtual void DateChanged()
        {
            UpdateOutlets();
            Reload();
        }

        /// <summary>
        /// Loading flags are set on the UI thread before the background fetch starts. In this class
        /// IsLoading is reset only on the failure branch of UpdateOutletsFromServerAsync; the
        /// success branch hands off to UpdateOutlets.
        /// </summary>
        public virtual void Reload()
        {
            RunOnForeground(() =>
            {
                IsLoading = true;
                IsDataNotFound = false;
            });

            RunInBackground(async () =>
            {
                await UpdateOutletsFromServerAsync();
            });
        }

        /// <summary>
        /// Empty hook for subclasses to rebuild their outlet list. isInitialLoad is true only when
        /// called from Initialize.
        /// </summary>
        public virtual void UpdateOutlets(bool isInitialLoad = false)
        {

        }

        /// <summary>
        /// Fetches and caches itineraries for the current project and SelectedDate. A true result
        /// means new data is cached and UpdateOutlets re-reads it; false shows an error toast and
        /// clears the loading flag.
        /// </summary>
        public virtual async Task UpdateOutletsFromServerAsync()
        {
            if (ProjectId == null)
            {
                return;
            }

            var isUpdateRetrieved = await _outlet.FetchAndCacheItinerariesAsync((long)ProjectId, SelectedDate);

            if (isUpdateRetrieved)
            {
                UpdateOutlets();
            }
            else
            {
                ShowErrorToast("No outlets were retrieved. Please try again.");
                IsLoading = false;
            }
        }


        /// <summary>
        /// Callers reach this only through Initialize's non-null ProjectId branch, which the cast
        /// relies on. Task and progress records for the given mode are deleted using the mode's
        /// name and the shared ExpirySpan.
        /// </summary>
        private void DeleteRecordsBasedOnMode(OutletTasksMode mode)
        {
            _task.DeleteExpiredWorkTasks((long)ProjectId, mode.ToString(), ValueConfigHelper.ExpirySpan);
            _task.DeleteExpiredWorkProgress((long)ProjectId, mode.ToString(), ValueConfigHelper.ExpirySpan);
        }

        /// <summary>
        /// The loading overlay is shown only when visible, but hidden unconditionally at the end.
        /// The deletes run on the thread pool. Any exception is sent to App Center Crashes and
        /// swallowed, so the overlay is still hidden and the cooldown callback completes.
        /// </summary>
        private async Task DeleteExpiredRecords()
        {
            if (IsVisible)
            {
                _dialog.ShowLoading();
            }

            await Task.Run(() =>
            {
                try
                {
                    _entry.DeleteExpiredEntries((long)ProjectId, ValueConfigHelper.ExpirySpan);

                    // Normal task is completed first, next is audit and fillin
                    DeleteRecordsBasedOnMode(OutletTasksMode.Normal);

                    // Audit and FillIn records are cleaned only for supervisors; other roles have
                    // only Normal records removed. CurrentUser is set in Initialize before this
                    // runs.
                    if (CurrentUser.Role == UserRoles.Supervisor)
                    {
                        DeleteRecordsBasedOnMode(OutletTasksMode.Audit);
                        DeleteRecordsBasedOnMode(OutletTasksMode.FillIn);
                    }
                }
                catch (Exception ex)
                {
                    Crashes.TrackError(ex);
                }
            });

            _dialog.HideLoading();
        }

        /// <summary>
        /// Photo library cleanup runs only on non-Android platforms.
        /// </summary>
        private void DeleteExpiredPhotos()
        {
            if (!ValueConfigHelper.IsAndroid)
            {
                _photoLib.DeleteExpiredPhotos();
            }
        }

        /// <summary>
        /// Order matters here. The profile is loaded before menus and before anything reads
        /// CurrentUser. Background checks start without being awaited, and project-dependent work
        /// follows only when a project is selected.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();

            // Every field below is read from the returned profile, so this path expects a
            // signed-in user.
            CurrentUser = _authentication.GetSignedInProfile();
            CurrentUserName = CurrentUser.FullName;
            CurentUserImageUrl = CurrentUser.ImageUrl;

            UpdateMenus();

            // AuthenticateUser and CheckAvailableStorage are async void, so their awaits do not
            // hold this sequence. Only the settings fetch and the location check are awaited in
            // order.
            RunInBackground(async () =>
            {
                AuthenticateUser();
                await _setting.FetchAndCache();
                CheckAvailableStorage();
                await HandleLocation();
            });

            if (ProjectId != null)
            {
                // Shows cached outlets immediately, while Reload below fetches fresh ones from the
                // server.
                UpdateOutlets(true);
                _uploader.UploadQueueEntriesInBackground((long)ProjectId, true);
                Reload();

                RunOnForeground(async () =>
                {
                    //wait for alert (background authentication) to hide first before going to other activity or else bug will occur
                    await Task.Delay(1000);

                    await VerifyVersion();

                    // The key is per project, so a project with id 42 uses "ExpiryCheck_42" and
                    // each project's cleanup is throttled separately by ExpiryCheckCooldown.
                    // Records are deleted before photos.
                    await _cooldown.Run((long)ProjectId, $"ExpiryCheck_{ProjectId}", ValueConfigHelper.ExpiryCheckCooldown, async () =>
                    {
                        await DeleteExpiredRecords();
                        DeleteExpiredPhotos();
                    }, false);
                });
            }
        }

        /// <summary>
        /// When background authentication fails, the alert is shown only if the view is visible.
        /// Sign-out happens in either case, on the UI thread.
        /// </summary>
        private async void AuthenticateUser()
        {
            var isAuthenticated = await _authentication.BackgroundAuthenticate();

            if (!isAuthenticated)
            {
                RunOnForeground(async () =>
                {
                    if (IsVisible)
                    {
                        await _dialog.AlertAsync("Your account is no longer valid, please login again.", "Authenticate Failed");
                    }

                    await _authentication.SignOut();
                });
            }
        }

        /// <summary>
        /// Waits two seconds after the reply before acting. A null reply does nothing. Force always
        /// opens the update screen with the server message, whether or not the view is visible.
        /// Notify asks only while visible, and Update Now opens the store page in the browser.
        /// </summary>
        private async Task VerifyVersion()
        {
            var reply = await _authentication.VerifyAppVersion();

            await Task.Delay(2000);

            if (reply != null)
            {
                if (reply.Status == VersionStatus.Force)
                {
                    await _navigation.Navigate<UpdateViewModel, UpdateInfoParameter>(new UpdateInfoParameter(reply.Message));
                }
                else if (reply.Status == VersionStatus.Notify && IsVisible)
                {
                    var isOk = await _dialog.ConfirmAsync(reply.Message, "Notice", "Update Now", "Cancel");

                    if (isOk)
                    {
                        await Browser.OpenAsync(ValueConfigHelper.StoreUrl);
                    }
                }
            }
        }

        /// <summary>
        /// With permission granted, a null location prompts the user to enable location services.
        /// Without permission, only non-Android platforms get the settings alert.
        /// </summary>
        private async Task HandleLocation()
        {
            var isPermissionGranted = await _location.GetLocationPermission();

            if (isPermissionGranted == PermissionStatus.Granted)
            {
                var location = await _location.GetCurrentLocationOrLastKnownLocation();
                if (location == null && IsVisible)
                {
                    await _dialog.AlertAsync("Please turn on Location Service", "Location Notice");
                }
            }
            else if (!ValueConfigHelper.IsAndroid && IsVisible)
            {
                await _dialog.AlertAsync("Please grant location permission in app settings", "Location Permission");
            }
        }

        /// <summary>
        /// Runs only on Android and only when the storage check fails against
        /// RecommendedStorageRequiredinMB. An analytics event records RAM and storage as "available
        /// GB/available MB (total GB/total MB)", for example "1.5 GB/300 MB (4 GB/32000 MB)". An
        /// alert follows if the view is visible.
        /// </summary>
        public async void CheckAvailableStorage()
        {
            if (ValueConfigHelper.IsAndroid && !_androidHardware.SufficientStorageCheck(ValueConfigHelper.RecommendedStorageRequiredinMB))
            {
                var AvailableStorageByMegaByte = _androidHardware.GetUsableStorageByMegaByte();
                var TotalStorageByMegaByte = _androidHardware.GetTotalStorageByMegaByte();
                var AvailableMemory = (decimal)_androidHardware.GetAvailableMemory();
                var TotalMemory = (decimal)_androidHardware.GetTotalMemory();

                Analytics.TrackEvent("Device Low Storage", new Dictionary<string, string>
                    {
                        { "Available Ram/Storage (Total):", $"{AvailableMemory} GB/{AvailableStorageByMegaByte} MB ({TotalMemory} GB/{TotalStorageByMegaByte} MB)"}
                    });

                if (IsVisible)
                {
                    await _dialog.AlertAsync("Please clear storage to prevent data loss", "Low Storage Warning");
                }
            }
        }

        /// <summary>
        /// The message carries a grouping of entries whose Key is the task type. Three entries of
        /// one type give "Uploading (3): " followed by that type's display name. A null or empty
        /// grouping clears and hides the status line.
        /// </summary>
        private void OnUploaderMessageReceived(UploaderMessage obj)
        {
            if (obj.CurentlyUploadingEntries != null && obj.CurentlyUploadingEntries.Any())
            {
                var name = ValueConfigHelper.GetTaskTypeString(obj.CurentlyUploadingEntries.Key);
                var size = obj.CurentlyUploadingEntries.Count();

                UploaderStatusText = $"Uploading ({size}): {name}";
                IsUploaderSatusVisible = true;
            }
            else
            {
                UploaderStatusText = "";
                IsUploaderSatusVisible = false;
            }
        }
        /// <summary>
        /// A null item is ignored; otherwise the item's outlet is handed to the map app.
        /// </summary>
        public void ShareOutletAddress(IHomeItemViewModel item)
        {
            if (item != null)
            {
                _outlet.ShowOutletInMapApp(item.Outlet);
            }
        }

        /// <summary>
        /// Always opens the status for today, not for SelectedDate.
        /// </summary>
        protected virtual async Task NavigateToCurrentUserStatus()
        {
            var staff = Staff.ConvertProfileToStaff(CurrentUser);
            await _navigation.Navigate<StaffStatusViewModel, StaffStatusParameter>(new StaffStatusParameter(staff, DateTime.Today));
        }

        /// <summary>
        /// Role-specific items come first; Upload Manager and Logout are appended for every role,
        /// including unmatched ones. Indexes follow list order, so a promoter gets Feedback at 0,
        /// Upload Manager at 1 and Logout at 2. The list is assigned on the UI thread because Menus
        /// is bound.
        /// </summary>
        public virtual void UpdateMenus()
        {
            var items = new ObservableCollection<HomeMenuItemViewModel>();

            var userRole = _authentication.GetUserRole();

            switch (userRole)
            {
                case UserRoles.Merchandiser:
                    items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.Outlets, "Outlets", "MenuOutlets"));
                    items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.Feedback, "Feedback", "FeedbackFill"));
                    items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.EmergencyLeave, "Emergency Leave", "MenuEmergencyLeave"));
                    items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.TradeReturn, "Trade Return", "MenuEmergencyLeave"));
                    break;
                case UserRoles.Supervisor:
                    items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.PersonalTaskStatus, "Personal Task Status", "User"));
                    items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.EmergencyLeave, "Emergency Leave", "MenuEmergencyLeave"));
                    items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.AdhocTasks, "Adhoc Tasks", "TaskCompleted"));
                    items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.StockRequest, "View Stock Requests", "TaskCompleted"));
                    items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.CreateNewPromoter, "Share Promoter Signup Link", "AddUser"));
                    items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.AssignPromoter, "Assign Promoter", "FeedbackFill"));
                    items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.SupervisorFeedback, "Feedback", "FeedbackFill"));
                    break;
                case UserRoles.Promoter:
                    items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.Feedback, "Feedback", "FeedbackFill"));
                    break;
                default:
                    break;
            }
            items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.UploadManager, "Upload Manager", "TaskCompleted"));
            items.Add(new HomeMenuItemViewModel(this, HomeMenuTypes.Logout, "Logout", "MenuLogoutFill"));

            for (int i = 0; i < items.Count; i++)
            {
                items[i].Index = i;
            }

            RunOnForeground(() =>
            {
                Menus = items;
            });
        }

        /// <summary>
        /// A null menu switches on null and falls to default, doing nothing. Some cases, such as
        /// Home, Outlets and AboutUs, are not added by UpdateMenus in this class but are handled
        /// here for menus built elsewhere.
        /// </summary>
        public virtual async void SelectMenuAsync(HomeMenuItemViewModel menu)
        {
            switch (menu?.MenuType)
            {
                case HomeMenuTypes.Outlets:
                    {
                        if (await _navigation.Navigate<OutletsViewModel>())
                        {

                        }
                        break;
                    }
                case HomeMenuTypes.Home:
                    {
                        if (await _navigation.Navigate<HomeSupervisorViewModel>())
                        {

                        }
                        break;
                    }
                case HomeMenuTypes.TradeReturn:
                    {
                        // A non-null result from the trade return screen means tasks were queued.
                        // On Android the code waits 200 ms before the toast, and the toast appears
                        // only if this view is visible. Its Show action opens the upload manager.
                        var progress = await _navigation.Navigate<TradeReturnViewModel, ProgressParameter?>();
                        if (progress != null)
                        {
                            if (ValueConfigHelper.IsAndroid)
                            {
                                await Task.Delay(200);
                            }

                            if (IsVisible)
                            {
                                _dialog.Toast(ValueConfigHelper
                                    .SuccessToastConfigFactory("Tasks have been queued for upload")
                                    .SetAction(x => { x.SetText("Show")
                                            .SetTextColor(ValueConfigHelper.SuccessTextColor)
                                            .SetAction(async () => await _navigation.Navigate<UploadManagerViewModel>());
                                        }));
                            }
                        }

                        break;
                    }
                case HomeMenuTypes.EmergencyLeave:
                    {
                        // Same queued-for-upload flow as trade return, with a message specific to
                        // emergency leave.
                        var progress = await _navigation.Navigate<EmergencyLeaveViewModel, ProgressParameter?>();
                        if (progress != null)
                        {
                            if (ValueConfigHelper.IsAndroid)
                            {
                                await Task.Delay(200);
                            }

                            if (IsVisible)
                            {
                                _dialog.Toast(ValueConfigHelper
                                    .SuccessToastConfigFactory("Emergency Leave has been queued for upload")
                                    .SetAction(x => { x.SetText("Show")
                                            .SetTextColor(ValueConfigHelper.SuccessTextColor)
                                            .SetAction(async () => await _navigation.Navigate<UploadManagerViewModel>());
                                        }));
                            }
                        }

                        break;
                    }
                case HomeMenuTypes.Feedback:
                    {
                        // Opens feedback with a default parameter; a non-null progress result
                        // triggers the same delayed, visibility-gated toast.
                        var feedbackProgress =
                          await _navigation.Navigate<FeedbackViewModel, FeedbackParameter?, ProgressParameter?>(
                            new FeedbackParameter());

                        if (feedbackProgress != null)
                        {
                            if (ValueConfigHelper.IsAndroid)
                            {
                                await Task.Delay(200);
                            }

                            if (IsVisible)
                            {
                                _dialog.Toast(ValueConfigHelper
                                    .SuccessToastConfigFactory("Tasks have been queued for upload")
                                    .SetAction(x =>
                                        {
                                            x.SetText("Show")
                                                .SetTextColor(ValueConfigHelper.SuccessTextColor)
                                                .SetAction(async () => await _navigation.Navigate<UploadManagerViewModel>());
                                        }));
                            }
                        }
                        break;
                    }
                case HomeMenuTypes.SupervisorFeedback:
                    {
                        // Uses the signed-in profile's id and today's date with the time cut to
                        // midnight.
                        var staffFeedbackParameter =
                            new StaffFeedbackParameter(
                                    _authentication.GetSignedInProfile().Id,
                                    DateTime.Now.Date);

                        if (await _navigation.Navigate<StaffFeedbackViewModel, StaffFeedbackParameter>(staffFeedbackParameter))
                        {

                        }
                        break;
                    }
                case HomeMenuTypes.PersonalTaskStatus:
                    {
                        if (await _navigation.Navigate<SupervisorStatusViewModel>())
                        {

                        }
                        break;
                    }
                case HomeMenuTypes.CreateNewPromoter:
                    {
                        // Builds a sign-up message containing the signed-in profile's AgencyId as
                        // the id query value and opens the system share sheet.
                        var userAgencyId = _authentication.GetSignedInProfile().AgencyId;
                        var message = $"Hey you! Here is the link to sign up as our promoter. Have a nice day! \nhttps://promoter-portal.example/signup/?id={userAgencyId}";
                        await Share.RequestAsync(new ShareTextRequest
                        {
                            Text = message,
                            Title = "Share Promoter Sign Up Link"
                        });

                        break;
                    }
                case HomeMenuTypes.AssignPromoter:
                    {
                        if(await _navigation.Navigate<AssignPromoterViewModel>())
                        {

                        }
                        break;
                    }
                case HomeMenuTypes.AboutUs:
                    {
                        if (await _navigation.Navigate<AboutUsViewModel>())
                        {

                        }
                        break;
                    }
                case HomeMenuTypes.StockRequest:
                    {
                        if (await _navigation.Navigate<ViewStockRequestsViewModel>())
                        {
                        }

                        break;
                    }
                case HomeMenuTypes.AdhocTasks:
                    {
                        // Opens ad hoc tasks with every type shown and selectable, no outlet
                        // filter, and the current time as the date.
                        if (await _navigation.Navigate<ViewAdhocTasksViewModel, ViewAdhocTaskParameter>(new ViewAdhocTaskParameter
                        {
                            IsSelectableAdhocTaskType = true,
                            SelectedAdhocTaskType = AdhocTaskTypes.All,
                            Outlet = null,
                            SelectedDate = DateTime.Now
                        })) { }

                        break;
                    }
                case HomeMenuTypes.UploadManager:
                    {
                        if (await _navigation.Navigate<UploadManagerViewModel>())
                        {

                        }
                        break;
                    }
                case HomeMenuTypes.Logout:
                    {
                        // Runs on the UI thread. The overlay appears only when visible, and
                        // sign-out is awaited before the overlay is hidden.
                        RunOnForeground(async () =>
                        {
                            if (IsVisible)
                            {
                                _dialog.ShowLoading("Logging Out..");
                            }

                            await _authentication.SignOut();

                            _dialog.HideLoading();
                        });
                        break;
                    }
                default:
                    break;
            }
        }
    }
}
