/*
 * Shows the current project's outlets, filtered by the search text. Initialize first shows the
 * cached outlets and keeps the loader running. It then asks the outlet service to fetch and cache
 * from the server, and rebuilds the list from the cache when that succeeds. Search edits are
 * debounced, and every list rebuild is dropped if the search text changed while it was running.
 * The back action first closes search, then leaves the map view, and only then uses the default
 * handling. The item commands open an outlet's tasks, open an outlet in the map app, or show the
 * selected outlet on the map.
 */
using Acr.UserDialogs;
using MvvmCross.Navigation;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Synergy.Base.Core.ViewModels
{
    public class OutletsViewModel : BaseViewModel
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly IOutletService _outlet;
        private readonly IWorkTaskService _task;

        public OutletsViewModel(
            IMvxNavigationService navigation,
            IUserDialogs dialog,
            IAuthenticationService authentication,
            IProjectService project,
            IOutletService outlet,
            IWorkTaskService task
        )
        {
            _navigation = navigation;
            _dialog = dialog;
            _authentication = authentication;
            _project = project;
            _outlet = outlet;
            _task = task;
        }

        public override string Title => "Outlets";

        /// <summary>
        /// Chooses between the list and the map presentation; OnBack treats any value other than
        /// List as a state to back out of first.
        /// </summary>
        private OutletsViews _view;
        public OutletsViews View
        {
            get => _view;
            set => SetAndRaisePropertyIfChanged(ref _view, value);
        }

        private ICommand _reloadCommand;
        public ICommand ReloadCommand => CreateCommand(ref _reloadCommand, () => Reload());

        private bool _isSearchVisible;
        public bool IsSearchVisible
        {
            get => _isSearchVisible;
            set => SetAndRaisePropertyIfChanged(ref _isSearchVisible, value);
        }

        private string _searchText;
        public string SearchText
        {
            get => _searchText;
            // Every change of the text runs Search, so clearing it in ToggleSearch also reloads
            // the unfiltered list.
            set => SetAndRaisePropertyIfChanged(ref _searchText, value, () => Search());
        }

        private ICommand _toggleSearchCommand;
        public ICommand ToggleSearchCommand => CreateCommand(ref _toggleSearchCommand, () => ToggleSearch());

        private bool _isOutletLoading;
        public bool IsOutletLoading
        {
            get => _isOutletLoading;
            set => SetAndRaisePropertyIfChanged(ref _isOutletLoading, value);
        }
        
        private ObservableCollection<OutletsOutletItemViewModel> _outlets;
        public ObservableCollection<OutletsOutletItemViewModel> Outlets
        {
            get => _outlets;
            set => SetAndRaisePropertyIfChanged(ref _outlets, value);
        }

        private OutletsOutletItemViewModel _selectedOutlet;
        public OutletsOutletItemViewModel SelectedOutlet
        {
            get => _selectedOutlet;
            set => SetAndRaisePropertyIfChanged(ref _selectedOutlet, value);
        }

        private bool _isOutletNotFound;
        public bool IsOutletNotFound
        {
            get => _isOutletNotFound;
            set => SetAndRaisePropertyIfChanged(ref _isOutletNotFound, value);
        }

        private ICommand _selectOutletCommand;
        public ICommand SelectOutletCommand => CreateCommand<OutletsOutletItemViewModel>(ref _selectOutletCommand, (outlet) => SelectOutlet(outlet));

        private ICommand _shareOutletAddressCommand;
        public ICommand ShareOutletAddressCommand => CreateCommand<OutletsOutletItemViewModel>(ref _shareOutletAddressCommand, (outlet) => ShareOutletAddress(outlet));

        private ICommand _showOnMapCommand;
        public ICommand ShowOnMapCommand => CreateCommand<OutletsOutletItemViewModel>(ref _showOnMapCommand, (outlet) => ShowOnMap(outlet));

        public override async Task Initialize()
        {
            await base.Initialize();

            // Set before the background work starts so the not-found state cannot show while
            // nothing has loaded yet.
            IsOutletLoading = true;
            IsOutletNotFound = false;

            RunInBackground(async () =>
            {
                // Passing false shows the cached outlets at once but leaves the loader on until
                // the server step below finishes.
                UpdateOutlets(false);
                
                // Not forced, so the outlet service decides whether a network fetch is needed.
                await UpdateOutletsFromServer(false);
            });
        }

        public override bool OnBack()
        {
            // Returning true tells the caller the back action was handled here, so the page stays
            // open.
            if (IsSearchVisible)
            {
                ToggleSearch(false);
                return true;
            }

            if (View != OutletsViews.List)
            {
                SwitchView(OutletsViews.List);
                return true;
            }

            return base.OnBack();
        }

        public override void CreateMenuItems()
        {
            AddMenuItem("Search", "Search", ToggleSearchCommand);
            AddMenuItem("Reload", "Reload", ReloadCommand);
        }

        /// <summary>
        /// Queries the outlet service with the current project and search text, wraps each result
        /// in an item view model off the UI thread, then publishes on the foreground. Without a
        /// current project it does nothing and leaves the loading flags as they are.
        /// </summary>
        public void UpdateOutlets(bool isLoadingDone = true)
        {
            var projectId = _project.GetCurrentProjectId();
            // Captured now and compared on the foreground, so a slower query for older text cannot
            // overwrite newer results. For example, if "a" is still running when the text becomes
            // "ab", the "a" result is dropped.
            var filterText = SearchText;

            if (projectId.HasValue)
            {
                var outlets = _outlet.GetOutlets(projectId.Value, filterText);

                var outletItemViewModels = outlets
                    .Select(x =>
                    {
                        return new OutletsOutletItemViewModel(this, x);
                    })
                    .ToList();

                RunOnForeground(() =>
                {
                    // Pastikan teks pencarian masih sama
                    if (filterText == SearchText)
                    {
                        // A new collection is always assigned, empty when there are no matches, so
                        // bindings get a fresh list rather than an edited one.
                        Outlets = outletItemViewModels != null && outletItemViewModels.Any() ? new ObservableCollection<OutletsOutletItemViewModel>(outletItemViewModels) : new ObservableCollection<OutletsOutletItemViewModel>();

                        // Only Initialize passes false, for the cached preview; every later
                        // rebuild ends the loading state and sets not-found from the result.
                        if (isLoadingDone)
                        {
                            IsOutletLoading = false;
                            IsOutletNotFound = Outlets == null || !Outlets.Any();
                        }
                    }
                });
            }
        }

        public async Task UpdateOutletsFromServer(bool isForce = false)
        {
            var projectId = _project.GetCurrentProjectId();
            var profile = _authentication.GetSignedInProfile();

            if (projectId.HasValue)
            {
                // isForce is passed through to the service so that Reload can skip its "if needed"
                // check.
                var isFetchSuccess = await _outlet.FetchAndCacheProjectOutletsIfNeeded(projectId.Value, profile.Id, isForce);

                if (isFetchSuccess)
                {
                    // On success the list is rebuilt from the freshly cached data, and that
                    // rebuild ends the loading state.
                    UpdateOutlets();
                }
                else
                {
                    RunOnForeground(() =>
                    {
                        IsOutletLoading = false;
                        // On failure whatever list is already shown stays, and the not-found state
                        // appears only if that list is empty.
                        IsOutletNotFound = Outlets == null || !Outlets.Any();
                    });
                }

            }
        }

        /// <summary>
        /// Empties the visible list and shows the loader, then forces a server fetch whatever the
        /// cache state.
        /// </summary>
        public void Reload()
        {
            if (Outlets != null && Outlets.Any())
            {
                Outlets.Clear();
            }

            IsOutletLoading = true;
            IsOutletNotFound = false;

            RunOnForeground(async () =>
            {
                await UpdateOutletsFromServer(true);
            });
        }

        /// <summary>
        /// With no argument the search bar's visibility flips, otherwise it is set to the given
        /// value. Either way any search text is cleared, which through the SearchText setter
        /// re-queries the full list.
        /// </summary>
        public void ToggleSearch(bool? isShow = null)
        {
            if (isShow.HasValue)
            {
                IsSearchVisible = isShow.Value;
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

        public void Search()
        {
            var searchText = SearchText;

            RunInBackground(async () =>
            {
                // Debounce: typing three characters within 300 ms starts three waits, but only the
                // last, whose text still matches, runs the query.
                await Task.Delay(300);

                if (searchText == SearchText)
                {
                    UpdateOutlets(true);
                }
            });
        }

        /// <summary>
        /// Null items are ignored. The tasks page opens for today, marked as planned when the
        /// outlet is scheduled for today.
        /// </summary>
        public async void SelectOutlet(OutletsOutletItemViewModel outlet)
        {
            if (outlet != null)
            {
                await _navigation.Navigate<OutletTasksViewModel, OutletTasksParameter>(new OutletTasksParameter
                {
                    Outlet = outlet.Outlet,
                    SelectedDate = DateTime.Today,
                    IsPlanned = outlet.IsOutletForToday,
                });
            }
        }

        public void ShareOutletAddress(OutletsOutletItemViewModel outlet)
        {
            if (outlet != null)
            {
                // Hands the outlet model to the outlet service's map-app method; null items are
                // ignored.
                _outlet.ShowOutletInMapApp(outlet.Outlet);
            }
        }

        public async void ShowOnMap(OutletsOutletItemViewModel outlet)
        {
            // When location access is not granted, the user is asked and the code waits one
            // second. A cancelled request is swallowed, and the map opens whatever the answer.
            if(await CrossPermissions.Current.CheckPermissionStatusAsync<LocationPermission>() != PermissionStatus.Granted)
            {
                try
                {
                    await CrossPermissions.Current.RequestPermissionAsync<LocationPermission>();
                    await Task.Delay(1000);
                }
                catch (TaskCanceledException)
                {
                }
            }
            SelectedOutlet = outlet;
            // The map view is shown even for an outlet without coordinates; the toast below tells
            // the user in that case.
            SwitchView(OutletsViews.Map);

            if (!outlet.Outlet.Longitude.HasValue || !outlet.Outlet.Latitude.HasValue)
            {
                _dialog.Toast("Longitude / latitude not found for selected outlet.");
            }
        }

        /// <summary>
        /// Used by both ShowOnMap and OnBack to move between the list and the map.
        /// </summary>
        public void SwitchView(OutletsViews view)
        {
            View = view;
        }
    }
}
