/*
 * Shows one staff member's status for a chosen day: feedbacks, supervisors, servicing-outlet
 * history and, for promoters, ratings. Initialize reads the navigation parameter and ends with a
 * Reload. Reload first fills each list from the local cache, then asks the services to fetch and
 * cache fresh data, re-reading the cache only when a fetch succeeds and showing an error toast
 * when it fails. Assigning a new SelectedDate, through the date prompt or the previous and next
 * commands, reaches DateChanged and starts another Reload. Lists are rebuilt as new
 * ObservableCollections and assigned inside RunOnForeground, and CurrentProjectId, set once in
 * Initialize, gates most of the loaders.
 */
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using System.Windows.Input;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Utilities;
using Xamarin.Essentials;

namespace Synergy.Base.Core.ViewModels
{
    public class StaffStatusViewModel : BaseViewModel<StaffStatusParameter>
    {
        readonly IMvxNavigationService _navigation;
        readonly IAuthenticationService _auth;
        readonly IUserDialogs _dialog;
        readonly IProjectService _project;
        readonly IStaffService _staff;
        readonly IFeedbackService _feedback;
        readonly ISettingService _setting;

        /// <summary>
        /// Only stores the injected services; nothing is loaded until Initialize runs with the
        /// navigation parameter.
        /// </summary>
        public StaffStatusViewModel(IMvxNavigationService navigation,
                                    IAuthenticationService auth,
                                    IUserDialogs dialog,
                                    IProjectService project,
                                    IStaffService staff,
                                    IFeedbackService feedback,
                                    ISettingService setting)
        {
            _navigation = navigation;
            _auth = auth;
            _dialog = dialog;
            _project = project;
            _staff = staff;
            _feedback = feedback;
            _setting = setting;
        }

        bool _isHistoryOpen;
        public bool IsHistoryOpen
        {
            get => _isHistoryOpen;
            set => SetAndRaisePropertyIfChanged(ref _isHistoryOpen, value);
        }

        bool _isRatingOpen;
        public bool IsRatingOpen
        {
            get => _isRatingOpen;
            set => SetAndRaisePropertyIfChanged(ref _isRatingOpen, value);
        }

        string _averageRating;
        public string AverageRating
        {
            get => _averageRating;
            set => SetAndRaisePropertyIfChanged(ref _averageRating, value);
        }

        bool _isRatingNotFound;
        public bool IsRatingNotFound
        {
            get => _isRatingNotFound;
            set => SetAndRaisePropertyIfChanged(ref _isRatingNotFound, value);
        }

        bool _isSupervisorNotFound;
        public bool IsSupervisorNotFound
        {
            get => _isSupervisorNotFound;
            set => SetAndRaisePropertyIfChanged(ref _isSupervisorNotFound, value);
        }

        bool _isRatingAvailable;
        public bool IsRatingAvailable
        {
            get => _isRatingAvailable;
            set => SetAndRaisePropertyIfChanged(ref _isRatingAvailable, value);
        }

        bool _isSupervisor;
        public bool IsSupervisor
        {
            get => _isSupervisor;
            set => SetAndRaisePropertyIfChanged(ref _isSupervisor, value);
        }

        bool _isChangePasswordAvailable;
        public bool IsChangePasswordAvailable
        {
            get => _isChangePasswordAvailable;
            set => SetAndRaisePropertyIfChanged(ref _isChangePasswordAvailable, value);
        }

        /// <summary>
        /// Computed from FeedbackCount with no backing field, so it never raises its own change;
        /// the FeedbackCount setter raises it instead.
        /// </summary>
        public bool IsFeedbackEmpty => FeedbackCount == 0;

        int _feedbackCount;
        public int FeedbackCount
        {
            get => _feedbackCount;
            set
            {
                SetAndRaisePropertyIfChanged(ref _feedbackCount, value);
                // Raised after every assignment, including one that leaves the count unchanged,
                // because there is no stored value of IsFeedbackEmpty to compare.
                RaisePropertyChanged(() => IsFeedbackEmpty);
            }
        }

        bool _isFeedbackLoading;
        public bool IsFeedbackLoading
        {
            get => _isFeedbackLoading;
            set => SetAndRaisePropertyIfChanged(ref _isFeedbackLoading, value);
        }

        bool _isHistoryLoading;
        public bool IsHistoryLoading
        {
            get => _isHistoryLoading;
            set => SetAndRaisePropertyIfChanged(ref _isHistoryLoading, value);
        }

        bool _isHistoryNotFound;
        public bool IsHistoryNotFound
        {
            get => _isHistoryNotFound;
            set => SetAndRaisePropertyIfChanged(ref _isHistoryNotFound, value);
        }

        bool _isHistoryError;
        public bool IsHistoryError
        {
            get => _isHistoryError;
            set => SetAndRaisePropertyIfChanged(ref _isHistoryError, value);
        }

        bool _isStaffHistoryRequestError;
        public bool IsStaffHistoryRequestError
        {
            get => _isStaffHistoryRequestError;
            set => SetAndRaisePropertyIfChanged(ref _isStaffHistoryRequestError, value);
        }

        Staff _staffToDisplay;
        public Staff StaffToDisplay
        {
            get => _staffToDisplay;
            set => SetAndRaisePropertyIfChanged(ref _staffToDisplay, value);
        }

        /// <summary>
        /// Starts at today's date until Initialize replaces it with the date from the navigation
        /// parameter.
        /// </summary>
        DateTime _selectedDate = DateTime.Today;
        public DateTime SelectedDate
        {
            get => _selectedDate;
            // The callback refreshes the formatted string binding and calls DateChanged, which
            // starts a Reload for the new date without the setter waiting for it.
            set => SetAndRaisePropertyIfChanged(ref _selectedDate, value, () =>
            {
                RaisePropertyChanged(() => SelectedDateString);
                DateChanged();
            });
        }

        /// <summary>
        /// Produces a two-digit day, the full month name in the current culture and a four-digit
        /// year.
        /// </summary>
        public string SelectedDateString => SelectedDate.ToString("dd MMMM yyyy");

        ObservableCollection<StaffFeedbackItemViewModel> _feedbacks;
        public ObservableCollection<StaffFeedbackItemViewModel> Feedbacks
        {
            get => _feedbacks;
            set => SetAndRaisePropertyIfChanged(ref _feedbacks, value);
        }

        ObservableCollection<GroupedItemViewModel<StaffStatusScheduleItemViewModel, HistoryTimelineItemViewModel>> _transactionHistory;
        public ObservableCollection<GroupedItemViewModel<StaffStatusScheduleItemViewModel, HistoryTimelineItemViewModel>> TransactionHistory
        {
            get => _transactionHistory;
            set => SetAndRaisePropertyIfChanged(ref _transactionHistory, value);
        }

        ObservableCollection<StaffSupervisorItemViewModel> _staffSupervisors;
        public ObservableCollection<StaffSupervisorItemViewModel> StaffSupervisors
        {
            get => _staffSupervisors;
            set => SetAndRaisePropertyIfChanged(ref _staffSupervisors, value);
        }

        ObservableCollection<StaffRatingItemViewModel> _ratings;
        public ObservableCollection<StaffRatingItemViewModel> Ratings
        {
            get => _ratings;
            set => SetAndRaisePropertyIfChanged(ref _ratings, value);
        }

        /// <summary>
        /// Null when no staff is set; the loaders read it with !.Value, so they depend on
        /// Initialize having set StaffToDisplay before Reload runs.
        /// </summary>
        long? UserId => StaffToDisplay?.FieldForceId;

        IMvxAsyncCommand _reloadCommand;
        public IMvxAsyncCommand ReloadCommand
            => CreateAsyncCommand(ref _reloadCommand, () => Reload());

        IMvxAsyncCommand<StaffRatingItemViewModel> _showGradingReportCommand;
        public IMvxAsyncCommand<StaffRatingItemViewModel> ShowGradingReportCommand
            => CreateAsyncCommand(ref _showGradingReportCommand, rating => ShowGradingReportAsync(rating));

        ICommand _selectDateCommand;
        public ICommand SelectDateCommand
            => CreateCommand(ref _selectDateCommand, () => DateSelection());

        ICommand _viewFeedbackDetailCommand;
        public ICommand ViewFeedbackDetailCommand
            => CreateCommand<StaffFeedbackItemViewModel>(ref _viewFeedbackDetailCommand, feedback => ViewFeedbackDetail(feedback));

        ICommand _requestNewPromoterPasswordCommand;
        public ICommand RequestNewPromoterPasswordCommand
            => CreateCommand(ref _requestNewPromoterPasswordCommand, async () => await RequestNewPromoterPassword());

        ICommand _historyExpandCommand;
        public ICommand ExpandHistoryCommand
            => CreateCommand(ref _historyExpandCommand, () => HistoryExpand());

        ICommand _expandRatingsCommand;
        public ICommand ExpandRatingsCommand
            => CreateCommand(ref _expandRatingsCommand, () => RatingsExpand());

        ICommand _nextDateCommand;
        public ICommand NextDateCommand
            => CreateCommand(ref _nextDateCommand, () => NextDate());

        ICommand _previousDateCommand;
        public ICommand PreviousDateCommand
            => CreateCommand(ref _previousDateCommand, () => PreviousDate());

        /// <summary>
        /// Read once in Initialize; while it is null, the server loaders, UpdateStaffHistory and
        /// UpdatePowerRating return without doing anything.
        /// </summary>
        long? CurrentProjectId { get; set; }

        public override async Task Initialize()
        {
            await base.Initialize();

            Title = "Staff Status";
            CurrentProjectId = _project.GetCurrentProjectId();

            var userRoles = _auth.GetUserRole();

            // The backing field is assigned directly so that the setter's callback does not start
            // a Reload here; the single Reload at the end of this method loads the screen.
            _selectedDate = InitialParameter.SelectedDate;
            RaisePropertyChanged(() => SelectedDate);
            RaisePropertyChanged(() => SelectedDateString);
            // StaffToDisplay must be set before the role checks below and before Reload, because
            // both read its Role.
            StaffToDisplay = InitialParameter.Staff;
            IsRatingOpen = false;
            IsHistoryOpen = true;

            IsSupervisor = userRoles == UserRoles.Supervisor;
            // Password reset is offered only when the signed-in user is a supervisor and the
            // displayed staff member is a promoter.
            IsChangePasswordAvailable = IsSupervisor
                && StaffToDisplay.Role == UserRoles.Promoter;

            // IsRatingAvailable is only ever set to true in this class, here and in Reload, never
            // back to false.
            if (StaffToDisplay.Role == UserRoles.Promoter)
            {
                IsRatingAvailable = true;
            }

            await Reload();
        }

        /// <summary>
        /// Fetches history for the current project, selected date and staff user into the cache,
        /// then redisplays it from the cache on success; on failure it shows a toast and sets the
        /// request-error flag on the UI thread, leaving the cached history on screen.
        /// </summary>
        async Task UpdateStaffHistoryFromServerAsync()
        {
            if (CurrentProjectId is not long crpId)
            {
                return;
            }

            var successResult = await _staff
                .FetchAndCacheStaffHistoryAsync(crpId, SelectedDate, UserId!.Value);

            if (successResult)
            {
                UpdateStaffHistory();
            }
            else
            {
                _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("Could not load history."));

                RunOnForeground(() => IsStaffHistoryRequestError = true);
            }
        }

        /// <summary>
        /// Reads the cached history and uses only its first entry; an empty or null result leaves
        /// history null, so both the supervisor and outlet lists become empty collections rather
        /// than null.
        /// </summary>
        void UpdateStaffHistory()
        {
            if (CurrentProjectId is null || StaffToDisplay == null)
            {
                return;
            }

            var historyList = _staff.GetStaffHistory(CurrentProjectId.Value, SelectedDate, UserId!.Value) ?? new List<StaffHistory>();
            StaffHistory? history = historyList.FirstOrDefault();

            var supervisors = history?.Supervisors;
            var supervisorVms = supervisors?.Select(x => new StaffSupervisorItemViewModel(
                fullName: x.SupervisorName,
                imageSource: DomainHelper.ToAbsoluteUrl(_setting.ImageBaseUrl, x.SupervisorImage))).ToList();
            supervisorVms = supervisorVms ?? new List<StaffSupervisorItemViewModel>();

            // Each servicing outlet becomes one group whose header describes the outlet and whose
            // items are its task timeline.
            var transactionHistoryGroupedVms = history
                ?.ServicingOutletsHistory
                ?.Select(x => CreateGroupedItemViewModel(x)).ToList();
            transactionHistoryGroupedVms = transactionHistoryGroupedVms ?? new List<GroupedItemViewModel<StaffStatusScheduleItemViewModel, HistoryTimelineItemViewModel>>();


            // Both collections are replaced rather than changed in place, so each binding receives
            // a single property change.
            RunOnForeground(() =>
            {
                StaffSupervisors = new ObservableCollection<StaffSupervisorItemViewModel>(supervisorVms);
                TransactionHistory = new ObservableCollection<GroupedItemViewModel<StaffStatusScheduleItemViewModel, HistoryTimelineItemViewModel>>(transactionHistoryGroupedVms);
                IsSupervisorNotFound = false;
            });
        }

        /// <summary>
        /// Reads cached ratings for the displayed staff member and averages them with format
        /// "0.##": ratings 4 and 5 give "4.5", ratings 3, 4 and 4 give "3.67", ratings 4 and 4 give
        /// "4", and no ratings give "0".
        /// </summary>
        void UpdatePowerRating()
        {
            if (CurrentProjectId is null)
            {
                return;
            }

            var ratings = _staff.GetManPowerRatings(CurrentProjectId.Value, StaffToDisplay.FieldForceId);
            ratings = ratings ?? new List<TransactionManPowerGrade>();

            AverageRating = ratings?.Any() == true
                ? ratings.Average(x => x.Rating).ToString("0.##")
                : "0";

            var ratingListVm = ratings?.Select(x => new StaffRatingItemViewModel(x))?.ToList();
            ratingListVm = ratingListVm ?? new List<StaffRatingItemViewModel>();


            RunOnForeground(() =>
            {
                Ratings = new ObservableCollection<StaffRatingItemViewModel>(ratingListVm);

                // This overrides the closed state set in Initialize: the ratings panel opens when
                // at least one rating exists, otherwise it stays closed and the not-found state is
                // shown.
                if (Ratings.Any())
                {
                    IsRatingOpen = true;
                    IsRatingNotFound = false;
                }
                else
                {
                    IsRatingOpen = false;
                    IsRatingNotFound = true;
                }
            });
        }

        /// <summary>
        /// Fetches ratings for the current project, staff user and selected date into the cache and
        /// redisplays them on success; on failure only a toast is shown, so the ratings already
        /// loaded from the cache stay visible.
        /// </summary>
        async Task UpdatePowerRatingAsyncFromServer()
        {
            if (CurrentProjectId is not long crpId)
            {
                return;
            }

            var successResult = await _staff.FetchAndCacheManPowerRatingAsync(
                crpId,
                UserId!.Value,
                5,
                this.SelectedDate);

            if (successResult)
            {
                UpdatePowerRating();
            }
            else
            {
                _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("Could not load ratings."));
            }
        }

        /// <summary>
        /// Returns null when outletsHistory is null, and that null is kept in the list built by
        /// UpdateStaffHistory; otherwise the header comes from the outlet and each task history
        /// becomes one timeline item.
        /// </summary>
        GroupedItemViewModel<StaffStatusScheduleItemViewModel, HistoryTimelineItemViewModel> CreateGroupedItemViewModel(StaffServicingOutletsHistory outletsHistory)
        {
            GroupedItemViewModel<StaffStatusScheduleItemViewModel, HistoryTimelineItemViewModel> vm = null;

            if (outletsHistory != null)
            {
                vm = new GroupedItemViewModel<StaffStatusScheduleItemViewModel, HistoryTimelineItemViewModel>(
                    outletsHistory.TaskHistory.Select(y => HistoryTimelineItemViewModel.ConvertToHistoryTimelineItemViewModel(y)))
                {
                    Header = StaffStatusScheduleItemViewModel.ConvertToStaffStatusScheduleItemViewModel(outletsHistory)
                };
            }

            return vm;
        }

        /// <summary>
        /// Reads the project id from the project service on each call instead of using
        /// CurrentProjectId, and fetches feedbacks by project and date only; results are shown
        /// newest first by TransactionDateTime.
        /// </summary>
        void UpdateFeedbacks()
        {
            var projectId = _project.GetCurrentProjectId();
            if (projectId is null)
            {
                return;
            }

            var feedbacks = _feedback.GetFeedbacks(projectId.Value, SelectedDate);
            feedbacks = feedbacks ?? new List<Feedback>();
            var staffFeedbackItemViewModels = feedbacks.Select(f => new StaffFeedbackItemViewModel(f)).OrderByDescending(f => f.TransactionDateTime).ToList();
            staffFeedbackItemViewModels = staffFeedbackItemViewModels ?? new List<StaffFeedbackItemViewModel>();


            RunOnForeground(() =>
            {
                Feedbacks = new ObservableCollection<StaffFeedbackItemViewModel>(staffFeedbackItemViewModels);
                FeedbackCount = Feedbacks.Count;
                // Clears the loading flag as soon as cached feedbacks are shown, before the server
                // fetch in Reload has finished.
                IsFeedbackLoading = false;
            });
        }

        /// <summary>
        /// The failure branch clears IsFeedbackLoading itself, because UpdateFeedbacks, which would
        /// otherwise clear it, is not called there.
        /// </summary>
        async Task UpdateFeedbacksFromServerAsync()
        {
            if (CurrentProjectId is not long crpId)
            {
                return;
            }

            var result = await _feedback.FetchAndCacheFeedbacksAsync(crpId, this.SelectedDate);

            if (result)
            {
                UpdateFeedbacks();
            }
            else
            {
                _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("Could not load feedbacks."));
                RunOnForeground(() => IsFeedbackLoading = false);
            }
        }

        /// <summary>
        /// Does nothing while the view is hidden; MaximumDate keeps future days out of the picker,
        /// and only a result confirmed with Ok is applied, which reloads through the SelectedDate
        /// setter.
        /// </summary>
        public async void DateSelection()
        {
            if (IsVisible is false) return;

            var config = new DatePromptConfig
            {
                Title = "Select Date",
                MaximumDate = DateTime.Today,
                SelectedDate = SelectedDate,
            };

            var result = await _dialog
                .DatePromptAsync(config, GetCancellationToken());

            if (result != null && result.Ok)
            {
                SelectedDate = result.SelectedDate;
            }
        }

        /// <summary>
        /// Declared async void so the SelectedDate setter callback can start a Reload without
        /// awaiting it.
        /// </summary>
        public async void DateChanged()
        {
            await Reload();
        }

        /// <summary>
        /// No lower limit; each step back assigns a new date and so starts a Reload.
        /// </summary>
        void PreviousDate()
        {
            SelectedDate = SelectedDate.AddDays(-1);
        }

        void NextDate()
        {
            // Stops stepping forward past DateTime.Today, matching the MaximumDate given to the
            // date prompt.
            if (SelectedDate != DateTime.Today)
            {
                SelectedDate = SelectedDate.AddDays(+1);
            }
        }

        public override void CreateMenuItems()
        {
            // The menu entry reuses ReloadCommand, so it runs the same Reload as the command
            // binding.
            AddMenuItem(
                "Reload",
                "Reload",
                ReloadCommand);
        }

        /// <summary>
        /// Loading flags are raised first so the view shows progress, then cached feedbacks and
        /// history are shown at once; the server fetches follow one after another (feedbacks,
        /// history, then ratings), and each replaces the screen data only when its fetch succeeds.
        /// </summary>
        async Task Reload()
        {
            IsFeedbackLoading = true;
            IsHistoryLoading = true;
            IsHistoryError = false;
            IsStaffHistoryRequestError = false;

            UpdateFeedbacks();
            UpdateStaffHistory();

            await UpdateFeedbacksFromServerAsync();
            await UpdateStaffHistoryFromServerAsync();

            // Ratings are loaded only for promoters, again cache first and then server.
            if (StaffToDisplay.Role == UserRoles.Promoter)
            {
                UpdatePowerRating();
                await UpdatePowerRatingAsyncFromServer();

                IsRatingAvailable = true;
            }

            RunOnForeground(() =>
            {
                IsFeedbackLoading = false;
                IsHistoryLoading = false;
                // TransactionHistory stays null when UpdateStaffHistory returned early, for
                // example with no current project, and that case counts as no history as well as
                // an empty list does.
                IsHistoryNotFound = TransactionHistory == null || TransactionHistory.Any() == false;
            });
        }

        /// <summary>
        /// Toggles whether the history section is expanded; Initialize starts it expanded.
        /// </summary>
        void HistoryExpand()
        {
            IsHistoryOpen = !IsHistoryOpen;
        }

        void RatingsExpand()
        {
            IsRatingOpen = !IsRatingOpen;
        }

        /// <summary>
        /// Opens the feedback detail screen with the Feedback model held by the tapped item.
        /// </summary>
        async void ViewFeedbackDetail(StaffFeedbackItemViewModel feedbackItemViewModel)
        {
            await _navigation.Navigate<FeedbackDetailViewModel, Feedback>(feedbackItemViewModel.Feedback);
        }

        async Task ShowGradingReportAsync(StaffRatingItemViewModel rating)
        {
            // The grading screen receives the rating's unique id and the displayed staff member's
            // full name.
            await _navigation.Navigate<GradingViewModel, GradingViewModelParameter>(
                new GradingViewModelParameter(rating.UniqueId, StaffToDisplay.FullName));
        }

        /// <summary>
        /// Asks for confirmation, has the staff service generate a new password for the displayed
        /// promoter, then offers the login details through the system share sheet; nothing is shown
        /// when the user declines or the service returns no profile.
        /// </summary>
        public async Task RequestNewPromoterPassword()
        {
            if (IsVisible is false) return;

            var message = "This action will generate new password for promoter. \nOld password will become invalid.\nDo you want to continue?";
            var confirm = await _dialog.ConfirmAsync(new ConfirmConfig()
                                            .UseYesNo()
                                            .SetTitle("WARNING")
                                            .SetMessage(message));

            // Pattern matching against true proceeds only on an explicit yes.
            if (confirm is true)
            {
                var profile = await _staff.GenerateAndFetchNewPromoterPassword(StaffToDisplay.FieldForceId);
                if (profile is not null)
                {
                    var passwordMessage = $"Promoter Name: {profile.PromoterName} \n" +
                        $"Promoter Login ID: {profile.PromoterUserId} \n" +
                        $"Promoter Login Password: {profile.PromoterPassword}";
                    ShareTextRequest options = new()
                    {
                        Text = passwordMessage,
                        Title = "Share Password To Promoter"
                    };

                    // Xamarin.Essentials opens the platform share sheet with the credentials text
                    // so it can be sent to the promoter.
                    await Share.RequestAsync(options);

                    // The same details are shown in an alert afterwards, but only if the view is
                    // still visible when the share sheet closes.
                    if (IsVisible)
                    {
                        await _dialog.AlertAsync(passwordMessage);
                    }
                }
            }
        }
    }
}
