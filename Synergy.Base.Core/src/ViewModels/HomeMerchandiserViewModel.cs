/*
 * Drives the merchandiser home screen by loading the day's itinerary outlets for the current
 * project, user, date and search text. The outlets are sorted by name, given their task progress,
 * and then published on the foreground thread. It also keeps a count of adhoc tasks for the
 * selected date. That count is re-read from the adhoc service on initialize and on date change,
 * and after a server fetch on reload. Commands open an outlet's task screen, switch to a map view
 * centred on an outlet, or open the adhoc task list. While a non-list view is shown, back and menu
 * toggle both return to the list instead of using the base behaviour.
 */
namespace Synergy.Base.Core.ViewModels
{
    using Acr.UserDialogs;
    using Microsoft.AppCenter.Analytics;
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

    public class HomeMerchandiserViewModel : HomeBaseViewModel
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IProjectService _project;
        private readonly IOutletService _outlet;
        private readonly IAdhocTaskService _adhoc;
        private readonly ILocationService _location;
        private readonly IWorkTaskService _task;
        private int _adhocTaskCount;
        private ObservableCollection<HomeMerchandiserOutletItemViewModel> _outlets;
        private HomeMerchandiserOutletItemViewModel _selectedOutlet;
        private Location _currentUserLocation;
        private ICommand _selectOutletCommand;
        private ICommand _showOnMapCommand;
        private ICommand _openAdhocTaskListCommand;

        public HomeMerchandiserViewModel(
            IMvxNavigationService navigation,
            IUserDialogs dialog,
            IAuthenticationService authentication,
            IProjectService project,
            ISettingService setting,
            IOutletService outlet,
            IWorkTaskService task,
            IAdhocTaskService adhoc,
            IUploaderService uploader,
            IMvxMessenger messenger,
            ILocationService location,
            IHardwareService androidHardware,
            IEntryService entry,
            ICooldownService cooldown,
            IPhotoLibraryService photoLib)
            : base(
                navigation,
                dialog,
                authentication,
                project,
                setting,
                uploader,
                messenger,
                location,
                androidHardware,
                entry,
                outlet,
                cooldown,
                task,
                photoLib)
        {
            _navigation = navigation;
            _dialog = dialog;
            _project = project;
            _outlet = outlet;
            _location = location;
            _adhoc = adhoc;
            _task = task;
        }

        public int AdhocTaskCount
        {
            get => _adhocTaskCount;
            // The callback raises a change for AdhocTaskCountString as well, because that string
            // is computed from the count and has no notification of its own.
            set => this.SetAndRaisePropertyIfChanged(ref _adhocTaskCount, value, () => RaisePropertyChanged(() => AdhocTaskCountString));
        }

        public string AdhocTaskCountString => AdhocTaskCount.ToString();

        public ObservableCollection<HomeMerchandiserOutletItemViewModel> Outlets
        {
            get => _outlets;
            set => this.SetAndRaisePropertyIfChanged(ref _outlets, value);
        }

        public HomeMerchandiserOutletItemViewModel SelectedOutlet
        {
            get => _selectedOutlet;
            set => this.SetAndRaisePropertyIfChanged(ref _selectedOutlet, value);
        }

        public Location CurrentUserLocation
        {
            get => _currentUserLocation;
            set => this.SetAndRaisePropertyIfChanged(ref _currentUserLocation, value);
        }

        public ICommand SelectOutletCommand => this.CreateCommand<HomeMerchandiserOutletItemViewModel>(ref _selectOutletCommand, (outlet) => SelectOutlet(outlet));

        public ICommand ShowOnMapCommand => this.CreateCommand<HomeMerchandiserOutletItemViewModel>(ref _showOnMapCommand, (outlet) => ShowOnMap(outlet));

        public ICommand OpenAdhocTaskListCommand => CreateCommand(ref _openAdhocTaskListCommand, () => OpenAdhocTaskList());

        public override bool GetIsMenuButtonVisible()
        {
            // The menu button is hidden whenever a view other than the list is shown, even if the
            // base would show it.
            return base.GetIsMenuButtonVisible() && View == OutletsViews.List;
        }

        public override bool OnBack()
        {
            // Back from any other view returns to the list and reports the press as handled, so
            // base back handling only runs from the list.
            if (View != OutletsViews.List)
            {
                SwitchView(OutletsViews.List);
                return true;
            }

            return base.OnBack();
        }

        public override void ToggleMenu(bool? isOpen = default)
        {
            // While another view is shown, toggling only returns to the list and isOpen is
            // ignored.
            if (View != OutletsViews.List)
            {
                SwitchView(OutletsViews.List);
            }
            else
            {
                base.ToggleMenu(isOpen);
            }
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // UpdateAdhocTaskCount reads ProjectId.Value, so ProjectId needs a value once base
            // initialization finishes.
            UpdateAdhocTaskCount();
        }

        public override void UpdateOutlets(bool isInitialLoad = false)
        {
            // Without a project nothing is loaded, and Outlets and the loading flags keep their
            // previous values.
            if (ProjectId == null)
            {
                return;
            }

            var itineraries = _outlet.GetItineraries(ProjectId.Value, SelectedDate, CurrentUser.Id, SearchText);
            if (itineraries == null)
            {
                // A null result is treated as an empty itinerary, so the loops below simply run
                // over nothing.
                itineraries = new List<Models.GroupedItinerary>();
            }

            var outletItemViewModels = itineraries?
                .Select(i => new HomeMerchandiserOutletItemViewModel(this, i.Outlet))
                .OrderBy(x => x.Name)
                .ToList();

            // Progress is read only for Normal mode tasks on the selected date.
            var workProgresses = _task.GetAllWorkProgresses(ProjectId.Value, OutletTasksMode.Normal.ToString(), SelectedDate);
            if (workProgresses == null)
            {
                workProgresses = new List<WorkProgress>();
            }

            foreach (var outlet in outletItemViewModels)
            {
                foreach (var workProgress in workProgresses)
                {
                    // A record matches when its Id is the outlet's Id immediately followed by
                    // SelectedDate.ToString(). For example, outlet 42 matches "42" plus that date
                    // text. If several records match, the last one wins, and unmatched outlets
                    // keep their default counts.
                    if (workProgress.Id == outlet.Outlet.Id + SelectedDate.ToString())
                    {
                        outlet.TaskCompletedCount = workProgress.CurrentProgress;
                        outlet.TaskCount = workProgress.TotalProgress;
                    }
                }
            }

            // A fresh collection replaces the old one on the foreground thread instead of the
            // existing collection being edited.
            RunOnForeground(() =>
            {
                Outlets = outletItemViewModels?.Any() == true
                    ? new ObservableCollection<HomeMerchandiserOutletItemViewModel>(outletItemViewModels)
                        : new ObservableCollection<HomeMerchandiserOutletItemViewModel>();

                // On the initial load IsLoading and IsDataNotFound are left unchanged here.
                if (!isInitialLoad)
                {
                    IsLoading = false;
                    IsDataNotFound = Outlets == null || !Outlets.Any();
                }
            });
        }

        public void UpdateAdhocTaskCount()
        {
            // Passing null as the outlet counts adhoc tasks of every type across all outlets for
            // the date, and a null or empty result gives 0. This requires ProjectId to have a
            // value.
            var outletAdhocTasks = _adhoc.GetAdhocTasks(ProjectId.Value, SelectedDate, null, AdhocTaskTypes.All.ToString());

            AdhocTaskCount = outletAdhocTasks?.Any() == true ? outletAdhocTasks.Count : 0;
        }

        private async Task UpdateAdhocTasksFromServerAsync()
        {
            // The project id comes from the project service here rather than from ProjectId, and
            // without one nothing is fetched.
            var projectId = _project.GetCurrentProjectId();
            if (projectId != null)
            {
                var isAdhocTaskUpdated = await _adhoc.FetchAndCacheAdhocTasksAsync(projectId.Value, SelectedDate);
                // The count is re-read from local data only when the fetch reports that something
                // changed.
                if (isAdhocTaskUpdated)
                {
                    UpdateAdhocTaskCount();
                }
            }
        }

        public override void Reload()
        {
            base.Reload();

            // The server fetch runs in the background after the base reload, so the adhoc count
            // can change some time after Reload returns.
            RunInBackground(async () =>
            {
                await UpdateAdhocTasksFromServerAsync();
            });
        }

        public override void DateChanged()
        {
            // The count is refreshed for the new date before the base handles the date change.
            UpdateAdhocTaskCount();
            base.DateChanged();
        }

        public async void SelectOutlet(HomeMerchandiserOutletItemViewModel item)
        {
            // The IsNavigating flag stops a second tap from starting another navigation while one
            // is still awaited.
            if (item == null || IsNavigating)
            {
                return;
            }

            IsNavigating = true;

            // The loading overlay is shown only on Android and only while this screen is visible.
            if (ValueConfigHelper.IsAndroid && IsVisible)
            {
                _dialog.ShowLoading();
            }

            // The task screen returns a progress result when it closes. That result updates only
            // this row's counts, without reloading the list, and a null result leaves the counts
            // unchanged.
            var progress = await _navigation.Navigate<OutletTasksViewModel, OutletTasksParameter, ProgressParameter>(
                new OutletTasksParameter
                {
                    Outlet = item.Outlet,
                    SelectedDate = SelectedDate,
                    IsPlanned = true,
                    Mode = OutletTasksMode.Normal
                });

            IsNavigating = false;

            if (ValueConfigHelper.IsAndroid)
            {
                _dialog.HideLoading();
            }

            if (progress != null)
            {
                item.TaskCompletedCount = progress.CompletedCount;
                item.TaskCount = progress.TotalCount;
            }
        }

        public async void ShowOnMap(HomeMerchandiserOutletItemViewModel item)
        {
            Analytics.TrackEvent("MapView Click (Merchandiser)");

            var permission = await _location.GetLocationPermission();

            // The outlet becomes selected even when it has no coordinates.
            SelectedOutlet = item;

            // The map view opens if either coordinate is present, and otherwise a toast is shown,
            // but only while visible.
            if (item.Outlet.Longitude != null || item.Outlet.Latitude != null)
            {
                SwitchView(OutletsViews.Map);

                // The user's location is requested only with granted permission, and the map view
                // is already open either way.
                if (permission == PermissionStatus.Granted)
                {
                    CurrentUserLocation = await _location.GetCurrentLocationOrLastKnownLocation();

                    if (CurrentUserLocation == null && IsVisible)
                    {
                        await _dialog.AlertAsync("Please turn on Location Service", "Location Notice");
                    }
                }
            }
            else if (IsVisible)
            {
                _dialog.Toast("Longitude / latitude not found for selected outlet.");
            }
        }

        public async void OpenAdhocTaskList()
        {
            // A null outlet with the All type opens the day's adhoc tasks across every outlet.
            await _navigation.Navigate<ViewAdhocTasksViewModel, ViewAdhocTaskParameter>(new ViewAdhocTaskParameter
            {
                Outlet = null,
                SelectedAdhocTaskType = AdhocTaskTypes.All,
                SelectedDate = SelectedDate
            });
        }
    }
}
