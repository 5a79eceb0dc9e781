/*
 * Drives the promoter home screen by loading itineraries for the current project, user, date and
 * search text and grouping them by outlet id. Each group becomes one outlet header with a sub-item
 * per campaign and event entry. The grouped list is published on the foreground thread, and the
 * loading flags are updated except on the initial load. Selecting a sub-item opens the outlet task
 * screen scoped to that campaign and event, guarded by IsNavigating so that only one navigation
 * runs at a time.
 */
namespace Synergy.Base.Core.ViewModels
{
    using Acr.UserDialogs;
    using MvvmCross.Navigation;
    using MvvmCross.Plugin.Messenger;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Synergy.Base.Core.ItemViewModels;
    using Synergy.Base.Core.Models;
    using Synergy.Base.Core.Parameters;
    using Synergy.Base.Core.Services;
    using Synergy.Base.Core.Utilities;

    public class HomePromoterViewModel : HomeBaseViewModel
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IOutletService _outlet;
        private List<GroupedItemViewModel<HomePromoterOutletItemViewModel, HomePromoterOutletSubItemViewModel>> _outlets;
        private HomePromoterOutletItemViewModel _selectedOutlet;
        private ICommand _selectOutletCommand;

        public HomePromoterViewModel(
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
            _outlet = outlet;
        }

        public List<GroupedItemViewModel<HomePromoterOutletItemViewModel, HomePromoterOutletSubItemViewModel>> Outlets
        {
            get => _outlets;
            set => this.SetAndRaisePropertyIfChanged(ref _outlets, value);
        }

        public HomePromoterOutletItemViewModel SelectedOutlet
        {
            get => _selectedOutlet;
            set => this.SetAndRaisePropertyIfChanged(ref _selectedOutlet, value);
        }

        public ICommand SelectOutletCommand => this.CreateCommand<HomePromoterOutletSubItemViewModel>(ref _selectOutletCommand, (outlet) => SelectOutlet(outlet));

        public override void UpdateOutlets(bool isInitialLoad = false)
        {
            if (ProjectId == null)
            {
                return;
            }

            // A null result is allowed here, because the null-conditional grouping below then
            // yields null and an empty list is published.
            var itineraries = _outlet.GetItineraries(ProjectId.Value, SelectedDate, CurrentUser.Id, SearchText);

            // Groups keep the order in which outlets first appear and are not sorted. For example,
            // itineraries for outlets 7, 9 and 7 give two groups: outlet 7 with two sub-items,
            // then outlet 9 with one.
            var groupedList = itineraries
                ?.GroupBy(g => g.Outlet.OutletId)
                .Select(x => ConvertToGroupedItemViewModel(x))
                .ToList();

            RunOnForeground(() =>
            {
                // A new list is built each time, so the property sees a new reference and raises
                // its change.
                Outlets = groupedList != null && groupedList.Any() ? new List<GroupedItemViewModel<HomePromoterOutletItemViewModel, HomePromoterOutletSubItemViewModel>>(groupedList) : new List<GroupedItemViewModel<HomePromoterOutletItemViewModel, HomePromoterOutletSubItemViewModel>>();

                if (!isInitialLoad)
                {
                    IsLoading = false;
                    IsDataNotFound = Outlets == null || !Outlets.Any();
                }
            });
        }

        private GroupedItemViewModel<HomePromoterOutletItemViewModel, HomePromoterOutletSubItemViewModel> ConvertToGroupedItemViewModel(IGrouping<int, GroupedItinerary> group)
        {
            GroupedItemViewModel<HomePromoterOutletItemViewModel, HomePromoterOutletSubItemViewModel> outletGroup = null;

            if (group != null)
            {
                // All entries in a group share one OutletId, so the first entry's outlet serves as
                // the header.
                var header = new HomePromoterOutletItemViewModel(this, group.First().Outlet);
                // Each sub-item reads ActivationCampaignId.Value and ActivationEventId.Value, so
                // every itinerary here must carry both ids.
                outletGroup = new GroupedItemViewModel<HomePromoterOutletItemViewModel, HomePromoterOutletSubItemViewModel>(group.Select(x => new HomePromoterOutletSubItemViewModel(this, x.Outlet, x.ActivationCampaignId.Value, x.CampaignTitle, x.ActivationEventId.Value, x.ActivationEventTitle)).ToList())
                {
                    Header = header
                };
            }

            return outletGroup;
        }

        public async void SelectOutlet(HomePromoterOutletSubItemViewModel item)
        {
            if (item == null || IsNavigating)
            {
                return;
            }

            IsNavigating = true;

            if (ValueConfigHelper.IsAndroid)
            {
                _dialog.ShowLoading();

                await Task.Delay(111); // give time for loading text to display
            }

            var parameter = new OutletTasksParameter
            {
                Outlet = item.Outlet,
                SelectedDate = SelectedDate,
                IsPlanned = true,
                Mode = Enums.OutletTasksMode.Normal,
                ActivationCampaignId = item.ActivationCampaignId,
                ActivationEventId = item.ActivationEventId
            };

            // No result comes back from this navigation, so sub-item counts are not refreshed
            // after the screen closes.
            await _navigation.Navigate<OutletTasksViewModel, OutletTasksParameter>(parameter);

            // IsNavigating stays true until this foreground callback runs, which keeps further
            // selections blocked until the navigation has returned.
            RunOnForeground(() =>
            {
                IsNavigating = false;

                if (ValueConfigHelper.IsAndroid)
                {
                    _dialog.HideLoading();
                }
            });
        }
    }
}
