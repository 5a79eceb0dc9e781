/*
 * Loads the current project's itineraries for the selected date and search text, groups them by
 * outlet into header and sub-item view models for the bound Outlets list, and opens the outlet
 * details page when an outlet or sub-item is chosen. ProjectId, SelectedDate, SearchText,
 * IsLoading, IsDataNotFound and IsNavigating are inherited from the base view model. UpdateOutlets
 * queries and groups the data first, then replaces the list inside RunOnForeground. Both
 * navigation methods share IsNavigating, so repeated taps start only one navigation at a time.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Utilities;
using Xamarin.Essentials;

namespace Synergy.Base.Core.ViewModels
{
    public class HomeSupervisorViewModel : HomeBaseViewModel
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IOutletService _outlet;

        private List<GroupedItemViewModel<SupervisorOutletItemViewModoel, SupervisorOutletSubItemViewModel>> _outlets;
        private SupervisorOutletItemViewModoel _selectedOutlet;

        /// <summary>
        /// Every service goes to the base class; references to navigation, dialogs and outlets are
        /// also kept for the grouping and navigation code below.
        /// </summary>
        public HomeSupervisorViewModel(
            IMvxNavigationService navigation, 
            IUserDialogs dialog,
            IAuthenticationService authentication,
            IProjectService project,
            ISettingService setting,
            IOutletService outlet,
            IUploaderService uploader,
            IMvxMessenger messenger,
            ILocationService location,
            IHardwareService androidHardware,
            IEntryService entry,
            ICooldownService cooldown,
            IWorkTaskService task,
            IPhotoLibraryService photoLib)
            : base(navigation, dialog, authentication, project, setting,  uploader, messenger, location, androidHardware, entry, outlet, cooldown, task, photoLib) 
        { 
            _navigation = navigation;
            _dialog = dialog;
            _outlet = outlet;
        }

        public List<GroupedItemViewModel<SupervisorOutletItemViewModoel, SupervisorOutletSubItemViewModel>> Outlets
        {
            get => _outlets;
            set
            {
                // Each update assigns a newly built list, so the reference always differs from the
                // old one and the change notification fires even when the contents match.
                SetAndRaisePropertyIfChanged(ref _outlets, value);
            }
        }

        public SupervisorOutletItemViewModoel SelectedOutlet
        {
            get => _selectedOutlet;
            set => SetAndRaisePropertyIfChanged(ref _selectedOutlet, value);
        }

        ICommand _showOutletDetailsFromSubCommand;
        public ICommand ShowOutletDetailsFromSubCommand => CreateCommand<SupervisorOutletSubItemViewModel>(ref _showOutletDetailsFromSubCommand, (item) => ShowOutletDetailsFromSub(item));


        #region Feature Methods

        public override void UpdateOutlets(bool isInitialLoad = false)
        {
            // Without a project there is nothing to query, so Outlets and the loading flags keep
            // their current values.
            if (!ProjectId.HasValue) return;


            var itineraries = _outlet.GetItineraries(ProjectId.Value, SelectedDate, SearchText);

            

            // Itineraries sharing an OutletId form one group: for example, itineraries on outlets
            // 5, 5 and 7 give two groups, the first with two sub-items. A null result from
            // GetItineraries leaves groupedList null.
            var groupedList = itineraries?.GroupBy(g => g.Outlet.OutletId)
                .Select(x => ConvertIGroupingToGroupedModel(x)).ToList();


            RunOnForeground(() =>
            {
                Outlets = groupedList != null && groupedList.Any() ? new List<GroupedItemViewModel<SupervisorOutletItemViewModoel, SupervisorOutletSubItemViewModel>>(groupedList) : new List<GroupedItemViewModel<SupervisorOutletItemViewModoel, SupervisorOutletSubItemViewModel>>();

                // On the initial load IsLoading and IsDataNotFound are left unchanged; later
                // refreshes clear the spinner and flag an empty result.
                if (!isInitialLoad)
                {
                    IsLoading = false;
                    IsDataNotFound = Outlets == null || !Outlets.Any();
                }
            });
        }

        private GroupedItemViewModel<SupervisorOutletItemViewModoel, SupervisorOutletSubItemViewModel> 
            ConvertIGroupingToGroupedModel(IGrouping<int, GroupedItinerary> group)
        {
            GroupedItemViewModel<SupervisorOutletItemViewModoel, SupervisorOutletSubItemViewModel> result = null;

            if (group != null)
            {
                // The header uses the outlet from the group's first itinerary; every member of the
                // group has the same OutletId.
                var header = new SupervisorOutletItemViewModoel(this, group.First().Outlet);

                // Each itinerary becomes one sub-item that carries the outlet together with its
                // campaign and event identifiers and titles.
                result = new GroupedItemViewModel<SupervisorOutletItemViewModoel, SupervisorOutletSubItemViewModel>(group.Select(x => new SupervisorOutletSubItemViewModel(this, x.Outlet, x.ActivationCampaignId, x.CampaignTitle, x.ActivationEventId, x.ActivationEventTitle)).ToList())
                { Header = header };
            }

            return result;
        }

        public async void ShowOutletDetailsFromSub(SupervisorOutletSubItemViewModel item)
        {
            // While an earlier navigation is still being awaited, later taps return here without
            // pushing another details page.
            if (item == null || IsNavigating) return;

            IsNavigating = true;

            // On Android the loading dialog is shown and a 111 ms delay runs before navigation
            // starts; the dialog is hidden only after navigation returns.
            if (Utilities.ValueConfigHelper.IsAndroid)
            {
                _dialog.ShowLoading();
                await Task.Delay(111);
            }

            await _navigation.Navigate<OutletDetailsViewModel, OutletDetailParameter>(new OutletDetailParameter(item.Outlet, SelectedDate));

            // Clearing the flag after the awaited navigation re-enables taps.
            IsNavigating = false;

            if (ValueConfigHelper.IsAndroid) _dialog.HideLoading();
        }

        /// <summary>
        /// Follows the same flow as ShowOutletDetailsFromSub but starts from an Outlet; both pass
        /// SelectedDate, so the details page opens for the date shown here.
        /// </summary>
        public async void ShowOutletDetails(Outlet outlet)
        {
            if (outlet == null || IsNavigating) return;

            IsNavigating = true;

            if (Utilities.ValueConfigHelper.IsAndroid)
            {
                _dialog.ShowLoading();
                await Task.Delay(111);
            }

            await _navigation.Navigate<OutletDetailsViewModel, OutletDetailParameter>(new OutletDetailParameter(outlet, SelectedDate));

            IsNavigating = false;

            if (ValueConfigHelper.IsAndroid) _dialog.HideLoading();
        }

        /// <summary>
        /// Overrides the base hook with a no-op that returns an already completed task and does not
        /// navigate.
        /// </summary>
        protected override Task NavigateToCurrentUserStatus()
        {
            return Task.CompletedTask;
        }
        #endregion
    }
}
