/*
 * Backs an outlet details screen for one selected date. It shows staff grouped by promoter
 * campaign plus one merchandiser group, a history timeline, and a fixed list of supervisor
 * actions. Initialize first reads staff and history through the service's synchronous getters,
 * then Reload fetches from the server in the background. It runs the staff fetch before the
 * history fetch, and each successful fetch re-reads the matching getter. The IsLoading,
 * IsDataNotFound and IsRequestError flags are reset by Reload and then set by the staff update or
 * by a failed staff fetch. Supervisor actions navigate to other screens, with IsNavigating
 * guarding against overlapping taps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using Xamarin.Essentials;

namespace Synergy.Base.Core.ViewModels
{
	public class OutletDetailsViewModel : BaseViewModel<OutletDetailParameter>
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IProjectService _project;
        private readonly IStaffService _staff;

        /// <summary>
        /// Read from the project service on every access rather than stored. When it is null,
        /// UpdateStaff, UpdateHistory and both server fetches return without doing anything.
        /// </summary>
        private long? CurrentProjectId
        {
            get
            {
                return _project.GetCurrentProjectId();
            }
        }

        /// <summary>
        /// Comes from the navigation parameter and is passed to every service call and child
        /// screen, so the whole screen is tied to this one date.
        /// </summary>
        private DateTime SelectedDate
        {
            get
            {
                return InitialParameter.SelectedDate;
            }
        }
        public string SelectedDateString
        {
            get
            {
                // Day as two digits, full month name, four-digit year; the month name follows the
                // current culture.
                return SelectedDate.ToString("dd MMMM yyyy");
            }
        }
        public Outlet OutletToDisplay
        {
            get
            {
                return InitialParameter.Outlet;
            }
        }

        bool _isLoading;
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            set
            {
                SetAndRaisePropertyIfChanged(ref _isLoading, value);
            }
        }

		bool _isDataNotFound;
		public bool IsDataNotFound
		{
			get
			{
				return _isDataNotFound;
			}
			set
			{
                SetAndRaisePropertyIfChanged(ref _isDataNotFound, value);
			}
		}

		bool _isRequestError;
        public bool IsRequestError
		{
			get
			{
				return _isRequestError;
			}
			set
			{
                SetAndRaisePropertyIfChanged(ref _isRequestError, value);
			}
		}

        List<SupervisorActionItemViewModel> _supervisorActions;
        public List<SupervisorActionItemViewModel> SupervisorActions
		{
			get
			{
				return _supervisorActions;
			}
			set
			{
                SetAndRaisePropertyIfChanged(ref _supervisorActions, value);
			}
		}
        List<GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>> _staffs;
        public List<GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>> Staffs
		{
			get
			{
				return _staffs;
			}
			set
			{
                SetAndRaisePropertyIfChanged(ref _staffs, value);
			}
		}
        /// <summary>
        /// Replaced with a new collection on each update rather than changed in place, so the
        /// setter's change notification is what refreshes the view.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<HistoryTimelineItemViewModel> _history;

        public System.Collections.ObjectModel.ObservableCollection<HistoryTimelineItemViewModel> History
		{
			get
			{
				return _history;
			}
			set
			{
                SetAndRaisePropertyIfChanged(ref _history, value);
			}
		}
        ICommand _reloadCommand; 
        public ICommand ReloadCommand => CreateCommand(ref _reloadCommand, ()=>
        {
            Reload();
        });

        IMvxAsyncCommand<SupervisorActionItemViewModel> _selectActionCommand; 
        /// <summary>
        /// Runs SelectActionAsync with the tapped action item.
        /// </summary>
        public IMvxAsyncCommand<SupervisorActionItemViewModel> SelectActionCommand => CreateAsyncCommand(ref _selectActionCommand, SelectActionAsync);

        IMvxAsyncCommand<StaffInOutletItemViewModel> _showStaffDetailsCommand; 
        /// <summary>
        /// Runs ShowStaffDetails, which either opens the assign flow or the staff status screen.
        /// </summary>
        public IMvxAsyncCommand<StaffInOutletItemViewModel> ShowStaffDetailsCommand => CreateAsyncCommand(ref _showStaffDetailsCommand, ShowStaffDetails);

        public OutletDetailsViewModel(IMvxNavigationService navigation, IUserDialogs dialog, IProjectService project, IStaffService staff)
        {
            _navigation = navigation;
            _dialog = dialog;
            _project = project;
            _staff = staff;
        }

        /// <summary>
        /// The menu entry reuses ReloadCommand, so it behaves exactly like the command.
        /// </summary>
        public override void CreateMenuItems()
        {
            AddMenuItem("Reload", "Reload", ReloadCommand);
        }

        /// <summary>
        /// IsLoading is raised before anything is shown. The synchronous UpdateStaff and
        /// UpdateHistory calls show whatever the getters already return, and Reload then clears the
        /// flags and starts the server fetches.
        /// </summary>
        public override async Task Initialize()
		{
            await base.Initialize();

			Title = "Outlet Details";
            IsLoading = true;
            SupervisorActions = GetSupervisorActions();

            UpdateStaff();
            UpdateHistory();
            Reload();
		}

        /// <summary>
        /// Builds one group per promoter event, then appends a single merchandiser group last. For
        /// example, two promoter events and a merchandiser list give three groups with
        /// merchandisers at the end. A null status or null lists simply contribute nothing.
        /// </summary>
        void UpdateStaff()
        {
            if (!CurrentProjectId.HasValue) return;

            OutletStatus outletStatus = _staff.GetOutletStaffStatus(CurrentProjectId.Value, SelectedDate);

            //promoter staff list
            List<GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>> promoterStaff = outletStatus?
                                                           .PromoterDetails?
                                                           .Select(y=> ConvertToGroupedStaffItemViewModel(y))
                                                           .ToList();

            //merch staff list
            GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel> merchandiserDetail = ConvertMerchandiserToItemViewModel(outletStatus?.MerchandiserDetails);

            List<GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>> groupedList = new List<GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>>();

            //check if data exist
            if(promoterStaff != null)
            {
                groupedList.AddRange(promoterStaff);
            }

            if(merchandiserDetail != null)
            {
                groupedList.Add(merchandiserDetail);
            }

            //display promoter and merch detail
            RunOnForeground(()=>
            {
                // groupedList is never null here, so the fallback only covers the empty case. Both
                // branches assign a new list instance to Staffs.
                Staffs = groupedList?.Any() ?? false
                       ? new List<GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>>(groupedList)
                       : new List<GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>>();

                IsLoading = false;
                // Data counts as not found only when the list is empty and no request error is
                // flagged, so a failed fetch shows the error state instead of the empty state.
                IsDataNotFound = (!IsRequestError) && (Staffs == null || (!Staffs.Any()));
            });
            
        }


        /// <summary>
        /// Returns null for a null event. The header shows checked-in promoters over all promoters;
        /// with 5 promoters of whom 3 have a CheckInDateTime, it reads "Logged in: 3/5". The header
        /// Id is the campaign id as text, and each item receives this view model and the campaign
        /// id.
        /// </summary>
        GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel> ConvertToGroupedStaffItemViewModel(PromoterEvent _event)
        {
            GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel> groupedItemViewModel = null;

            if (_event != null)
            {
                int staffCount = _event.Promoters.Count();
                int staffLoggedIn = _event.Promoters.Where(x => x.CheckInDateTime != null).Count();

                StaffHeaderItemViewModel header = new StaffHeaderItemViewModel()
                {
                    Id = _event.ActivationCampaignId.ToString(),
                    Title = _event.CampaignTitle ?? "",
                    StaffCount = $"Logged in: {staffLoggedIn}/{staffCount}",
                    IsPromoter = true,
                    ActivationCampaignId = _event.ActivationCampaignId
                };

                groupedItemViewModel = new GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>(_event.Promoters.Select(x => new StaffInOutletItemViewModel(this, x, _event.ActivationCampaignId)).ToList())
                {
                    Header = header
                };
            }

            return groupedItemViewModel;
        }

        /// <summary>
        /// Returns null only for a null list. An empty list still produces a group whose header
        /// reads "Logged in: 0/0". This group has no campaign id and is marked IsPromoter false.
        /// </summary>
        GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel> ConvertMerchandiserToItemViewModel(List<Staff> merchs)
		{
            GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel> groupedItemViewModel = null;
            if (merchs != null)
            {
                int staffCount = merchs.Count();
                int staffLoggedIn = merchs.Where(x => x.CheckInDateTime != null).Count();
                // Joins project id and outlet id with an underscore, so project 12 and outlet 34
                // give "12_34". CurrentProjectId.Value is reached only through UpdateStaff, which
                // has already returned when the id is null.
                var merchKeyId = string.Join("_", new dynamic[] { CurrentProjectId.Value, OutletToDisplay.Id });

                StaffHeaderItemViewModel header = new StaffHeaderItemViewModel()
                {
                    Id = merchKeyId,
                    Title = "Merchandisers",
                    StaffCount = $"Logged in: {staffLoggedIn}/{staffCount}",
                    IsPromoter = false
                };

                groupedItemViewModel = new GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>(merchs.Select(x => new StaffInOutletItemViewModel(this, x)).ToList())
                {
                    Header = header
                };
            }


			return groupedItemViewModel;
		}

        /// <summary>
        /// On success it re-reads staff through UpdateStaff, which also settles the loading and
        /// not-found flags. On failure it shows a toast only while the screen is visible. It then
        /// sets IsRequestError and clears IsLoading on the foreground thread.
        /// </summary>
        private async Task UpdateStaffFromServer()
        {
            if (CurrentProjectId.HasValue)
            {
                if (await _staff.FetchOutletStaffStatusAsync(CurrentProjectId.Value, OutletToDisplay.Id, SelectedDate))
                {
                    //if request successful,  update staff
                    UpdateStaff();
                }
                else
                {
                    if (IsVisible)
                    {
                        _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("No outlet data retrieved. Please try again."));
                    }

                    RunOnForeground(() =>
                    {
                        IsRequestError = true;
                        IsLoading = false;
                    });
                }
            }
        }


        /// <summary>
        /// The first and last items are flagged so the timeline can mark its ends. A single entry
        /// gets both flags, and a null or empty result gives an empty collection.
        /// </summary>
        private void UpdateHistory()
        {
            if (!CurrentProjectId.HasValue) return;

            List<TransactionHistory> historyTimelines = _staff.GeTransactionHistoryInOutlet(CurrentProjectId.Value, OutletToDisplay.Id, SelectedDate);

            var timelineList = historyTimelines?
                               .Select(i => new HistoryTimelineItemViewModel(i))
                               .ToList();

			// timelineList is non-null inside this branch because it was built from the same
			// non-empty list.
			if (historyTimelines != null && historyTimelines.Any())
			{
                History = new System.Collections.ObjectModel.ObservableCollection<HistoryTimelineItemViewModel>(timelineList);
                History.First().IsFirstItem = true;
                History.Last().IsLastItem = true;
            }
            else
			{
                History = new System.Collections.ObjectModel.ObservableCollection<HistoryTimelineItemViewModel>();
			}
        }

        /// <summary>
        /// A failed fetch leaves the current History in place and sets no error flag. Only the
        /// staff fetch reports errors to the user.
        /// </summary>
        private async Task UpdateHistoryFromserverAsync()
        {
            if (!CurrentProjectId.HasValue) return;

            //fetch data
            bool IsRequestSuccessful = await _staff.FetchAndCacheTransactionHistoryInOutletAsync(CurrentProjectId.Value, OutletToDisplay.Id, SelectedDate);

            //if request successful,  update history
            if (IsRequestSuccessful)
            {
                UpdateHistory();
            }
        }

        /// <summary>
        /// Flags are reset on the foreground thread before the background work starts. The history
        /// fetch waits for the staff fetch to finish, whatever its outcome.
        /// </summary>
        private void Reload()
        {
            RunOnForeground(() =>
            {
                IsLoading = true;
                IsDataNotFound = false;
                IsRequestError = false;
            });

            RunInBackground(async () =>
            {
                await UpdateStaffFromServer();
                await UpdateHistoryFromserverAsync();
            });
        }

        /// <summary>
        /// Six actions are offered, in display order. AuditFull is not among them, but
        /// SelectActionAsync handles it in the same branch as AuditSpotCheck.
        /// </summary>
        private List<SupervisorActionItemViewModel> GetSupervisorActions() => new List<SupervisorActionItemViewModel>()
        {
            new SupervisorActionItemViewModel(Enums.SupervisorActions.Meeting, "Meeting"),
            new SupervisorActionItemViewModel(Enums.SupervisorActions.Training, "Training"),
            new SupervisorActionItemViewModel(Enums.SupervisorActions.AuditSpotCheck, "Audit"),

            new SupervisorActionItemViewModel(Enums.SupervisorActions.TaskFillIn, "Tasks Fill-in"),

            new SupervisorActionItemViewModel(Enums.SupervisorActions.Grading, "Grading"),
            new SupervisorActionItemViewModel(Enums.SupervisorActions.Scoring, "Scoring"),
        };

        /// <summary>
        /// Waits for the assign screen's bool result. Only on true does it toast when visible,
        /// pause one second, and then Reload so the filled slot appears.
        /// </summary>
        public async Task NavigateToAssigning(StaffInOutletItemViewModel staff)
        {
            var param = new AssignPromoterParameter()
            {
                OutletId = OutletToDisplay.Id,
                ActivationCampaignId = staff.ActivationCampaignId,
                ActivationEventId = staff.ActivationEventId
            };

            var isSuccess = await _navigation.Navigate<AssignPromoterViewModel, AssignPromoterParameter, bool>(param);

            if (isSuccess)
			{
                if (IsVisible)
                {
                    _dialog.Toast(ValueConfigHelper.SuccessToastConfigFactory("Promoter has been assigned"));
                }
                await Task.Delay(1000);
                Reload();
            }
        }

		/// <summary>
		/// An empty promoter slot opens the assign flow instead of the details screen. Role is
		/// compared as the text "Promoter" or "Merchandiser" to choose the UserRoles value. Any
		/// other role navigates with the default parameter created first, which has no Staff and no
		/// date set.
		/// </summary>
		public async Task ShowStaffDetails(StaffInOutletItemViewModel staff)
        {
            if (staff.IsEmptySlot && staff.Role == "Promoter")
            {
                await NavigateToAssigning(staff);
                return;
            }

            var stffStatusParam = new StaffStatusParameter();
            if(staff.Role == "Promoter")
            {
                stffStatusParam = new StaffStatusParameter()
                {
                    Staff = new Staff()
                    {
                        FieldForceId = staff.FieldForceId,
                        Role = UserRoles.Promoter,
                        FullName = staff.FullName,
                        StaffImage = staff.ImageSource
                    },
                    SelectedDate = SelectedDate
                };
            }else if(staff.Role == "Merchandiser")
            {
                stffStatusParam = new StaffStatusParameter()
                {
                    Staff = new Staff()
                    {
                        FieldForceId = staff.FieldForceId,
                        Role = UserRoles.Merchandiser,
                        FullName = staff.FullName,
                        StaffImage = staff.ImageSource
                    },
                    SelectedDate = SelectedDate
                };
            }

                await _navigation.Navigate<StaffStatusViewModel, StaffStatusParameter>(stffStatusParam);
        }

        /// <summary>
        /// IsPlanned is copied from the outlet, so the tasks screen knows whether the outlet was
        /// planned for the date.
        /// </summary>
        private OutletTasksParameter CreateOutletTasksParameter(OutletTasksMode mode) {
            return new OutletTasksParameter() {
                Outlet = OutletToDisplay,
                SelectedDate = SelectedDate,
                Mode = mode,
                IsPlanned = OutletToDisplay.IsPlannedOutlet
            };
        }
        /// <summary>
        /// The adhoc type is preset and IsSelectableAdhocTaskType is false, so the target screen
        /// opens on the given type.
        /// </summary>
        private ViewAdhocTaskParameter CreateViewAdhocTaskParameter(AdhocTaskTypes adhocTaskTypes) {
            return new ViewAdhocTaskParameter()
            {
                IsSelectableAdhocTaskType = false,
                SelectedAdhocTaskType = adhocTaskTypes,
                Outlet = OutletToDisplay,
                SelectedDate = SelectedDate,
            };
        }
        /// <summary>
        /// A background history refresh starts on every call, even when the item is null or a
        /// navigation is already in progress. IsNavigating then blocks a second tap until the
        /// foreground reset at the end. On Android a loading dialog is shown with a 111 ms pause
        /// before navigating, and another 111 ms pause before it is hidden.
        /// </summary>
        public async Task SelectActionAsync(SupervisorActionItemViewModel item)
        {
            RunInBackground(UpdateHistoryFromserverAsync);

            if (item == null || IsNavigating) return;
            
            IsNavigating = true;
            if (ValueConfigHelper.IsAndroid)
            {
                _dialog.ShowLoading();
                await Task.Delay(111);
            }

            switch (item.Action)
            {
                case Enums.SupervisorActions.AuditSpotCheck:
                case Enums.SupervisorActions.AuditFull:
                    //display alert dialog with message if there is no task to audit
                    var hasTasksToAudit = History?.Where(x => x.Title != "Check In" &&
                                                             x.Title != "Check Out" &&
                                                             x.Title != "Feedback").ToList().Any() ?? false;
                    if (!hasTasksToAudit)
                    {
                        if (IsVisible)
                        {
                            await _dialog.AlertAsync(new AlertConfig()
                            {
                                Title = "Notice",
                                Message = "There are no tasks to audit yet."
                            });
                        }
                    }
                    else
                    {
                        await _navigation.Navigate<OutletTasksViewModel, OutletTasksParameter>(CreateOutletTasksParameter(OutletTasksMode.Audit));
                    }
                    break;
                case Enums.SupervisorActions.Meeting:
                    await _navigation.Navigate<ViewAdhocTasksViewModel, ViewAdhocTaskParameter>(CreateViewAdhocTaskParameter(AdhocTaskTypes.Meeting));
                    break;
                case Enums.SupervisorActions.Training:
                    await _navigation.Navigate<ViewAdhocTasksViewModel, ViewAdhocTaskParameter>(CreateViewAdhocTaskParameter(AdhocTaskTypes.Training));
                    break;
                case Enums.SupervisorActions.TaskFillIn:
                    await _navigation.Navigate<OutletTasksViewModel, OutletTasksParameter>(CreateOutletTasksParameter(OutletTasksMode.FillIn));
                    break;
                case Enums.SupervisorActions.Grading:
                    // Grading and scoring need at least one promoter campaign group in Staffs from
                    // the latest staff update.
                    if (IsCampaignAvailable())
                    {
                        // The grading screen returns a bool, and only true leads to the upload
                        // toast.
                        bool isSuccess = await _navigation.Navigate<GradingViewModel, GradingViewModelParameter, bool>(new GradingViewModelParameter(false, SelectedDate, OutletToDisplay.Id));
                        if (isSuccess)
                        {
                            if (IsVisible)
                            {
                                _dialog.Toast(ValueConfigHelper.SuccessToastConfigFactory("Grading has been sent to upload"));
                            }
                        }
                    }
                    else
                    {
                        if (IsVisible)
                        {
                            await _dialog.AlertAsync(new AlertConfig()
                            {
                                Title = "Notice",
                                Message = "No activation campaigns exist for selected date in this outlet. Grading can't be performed"
                            });
                        }
                    }
                    break;
                case Enums.SupervisorActions.Scoring:
                    if (IsCampaignAvailable())
                    {
                        await _navigation.Navigate<ScoringsViewModel, ScoringParameter>(new ScoringParameter(SelectedDate, OutletToDisplay.Id));
                    }
                    else
                    {
                        if (IsVisible)
                        {
                            await _dialog.AlertAsync(new AlertConfig()
                            {
                                Title = "Notice",
                                Message = "No activation campaigns exist for selected date in this outlet. Grading can't be performed"
                            });
                        }
                    }
                    break;
            }

            // Runs after whichever branch finished, so IsNavigating is cleared and the Android
            // loading dialog is hidden on every path that reaches the end of the switch.
            RunOnForeground(async () =>
            {
                IsNavigating = false;
                if (ValueConfigHelper.IsAndroid)
                {
                    await Task.Delay(111);
                    _dialog.HideLoading();
                }
            });
        }

        /// <summary>
        /// True when Staffs holds at least one group whose title is not "Merchandisers", meaning at
        /// least one promoter campaign group. Staffs containing only the merchandiser group, or
        /// null or empty, gives false.
        /// </summary>
        public bool IsCampaignAvailable()
        {
            if(Staffs != null && Staffs.Any())
            {
                return Staffs.Where(x => x.Header.Title != "Merchandisers").Any();
            }

            return false;
        }
    }
}
