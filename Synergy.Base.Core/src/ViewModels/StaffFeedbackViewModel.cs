/*
 * Lists the feedbacks for the date in the initial parameter, newest first. The list is always
 * rebuilt from what the feedback service has stored. Initialize first shows the stored feedbacks
 * while keeping the loading flag on, then fetches from the server and rebuilds the list on
 * success. If the fetch fails, it shows an error toast and clears the flag. Opening an unread item
 * marks it read in the list, saves a read copy, and then shows the detail. Returning from the
 * feedback form with a result queues a toast and reloads.
 */
using Acr.UserDialogs;
using MvvmCross.Navigation;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Synergy.Base.Core.ViewModels
{
    public class StaffFeedbackViewModel : BaseViewModel<StaffFeedbackParameter>
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IProjectService _project;
        private readonly IFeedbackService _feedback;

        private ICommand _reloadCommand;
        private ICommand _viewFeedbackDetailCommand;
        private ICommand _goFeedbackCommand;

        private int _feedbackCount;
        private bool _isFeedbackLoading;
        private ObservableCollection<StaffFeedbackItemViewModel> _feedbacks;

        public StaffFeedbackViewModel(IMvxNavigationService navigation, IUserDialogs dialog, IProjectService project, IFeedbackService feedback)
        {
            _navigation = navigation;
            _dialog = dialog;
            _project = project;
            _feedback = feedback;
        }

        public override string Title => "Feedbacks";
        /// <summary>
        /// Reads Value directly, so a current project must be set whenever this is read, as in
        /// ViewFeedbackDetail.
        /// </summary>
        public long ProjectId => _project.GetCurrentProjectId().Value;

        public ICommand ReloadCommand => CreateCommand(ref _reloadCommand, () =>
        {
            Reload();
        });

        public ICommand ViewFeedbackDetailCommand => CreateCommand<StaffFeedbackItemViewModel>(ref _viewFeedbackDetailCommand, (feedback) =>
        {
            ViewFeedbackDetail(feedback);
        });

        public ICommand GoFeedbackCommand => CreateCommand(ref _goFeedbackCommand, GoFeedback);

        public bool IsFeedbackEmpty => FeedbackCount == 0;

        public int FeedbackCount
        {
            get => _feedbackCount;

            // IsFeedbackEmpty is raised on every set, even when the count is unchanged.
            set
            {

                SetAndRaisePropertyIfChanged(ref _feedbackCount, value);
                RaisePropertyChanged(() => IsFeedbackEmpty);
            }
        }

        public bool IsFeedbackLoading
        {
            get => _isFeedbackLoading;

            set => SetAndRaisePropertyIfChanged(ref _isFeedbackLoading, value);
        }

        public ObservableCollection<StaffFeedbackItemViewModel> Feedbacks
        {
            get => _feedbacks;

            set => SetAndRaisePropertyIfChanged(ref _feedbacks, value);
        }

        private DateTime SelectedDate => InitialParameter.SelectedDate;
        private long StaffId => InitialParameter.UserId;

        public override async Task Initialize()
        {
            await base.Initialize();
            IsFeedbackLoading = true;

            RunInBackground(async () =>
            {
                var projectId = _project.GetCurrentProjectId();
                // Passing false keeps the loading flag on, because the server fetch right after is
                // what ends loading.
                UpdateFeedbacks(false);
                await UpdateFeedbacksFromServerAsync();
            });
        }

        /// <summary>
        /// Rebuilds the whole collection from the service's stored feedbacks rather than patching
        /// it. isLoadingDone chooses whether this call also ends the loading state.
        /// </summary>
        private void UpdateFeedbacks(bool isLoadingDone = true)
        {
            var projectId = _project.GetCurrentProjectId();
            if (!projectId.HasValue) return;

            List<Feedback> fbs = _feedback.GetFeedbacks(projectId.Value, SelectedDate);
            // A null result from the service becomes an empty list, so the screen shows the empty
            // state instead of failing.
            fbs ??= new List<Feedback>();

            var feedbackVms = fbs.Select(x => new StaffFeedbackItemViewModel(x)).OrderByDescending(f => f.TransactionDateTime).ToList();
            feedbackVms ??= new List<StaffFeedbackItemViewModel>();

            // The new collection and its count are set together inside RunOnForeground, so
            // FeedbackCount always matches the list just built.
            RunOnForeground(() =>
            {
                Feedbacks = new ObservableCollection<StaffFeedbackItemViewModel>(feedbackVms);
                FeedbackCount = Feedbacks.Count;
            });

            if (isLoadingDone)
            {
                IsFeedbackLoading = false;
            }
        }

        private async Task UpdateFeedbacksFromServerAsync()
        {
            var projectId = _project.GetCurrentProjectId();
            if (!projectId.HasValue) return;

            // On success the list is re-read from the service's store through UpdateFeedbacks, not
            // built from the fetch call, which returns only a bool.
            if (await _feedback.FetchAndCacheFeedbacksAsync(projectId.Value, SelectedDate))
            {
                UpdateFeedbacks();
            }
            else
            {
                // On failure the list already shown is kept and only the loading flag is cleared.
                _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("Could not load feedbacks."));
                RunOnForeground(() => IsFeedbackLoading = false);
            }
        }

        public override void CreateMenuItems()
        {
            AddMenuItem("Reload", "Reload", ReloadCommand);
        }

        /// <summary>
        /// Used by the Reload menu item and after GoFeedback; it turns the loading flag on before
        /// fetching, and the fetch turns it off.
        /// </summary>
        private void Reload()
        {
            RunOnForeground(async () =>
            {
                IsFeedbackLoading = true;
                await UpdateFeedbacksFromServerAsync();
            });
        }

        private async void ViewFeedbackDetail(StaffFeedbackItemViewModel feedbackItemViewModel)
        {
            // Only unread items are written back; opening an item that is already read goes
            // straight to navigation.
            if (!feedbackItemViewModel.IsRead)
            {
                // Setting IsRead on the item view model updates the list row, while a separate
                // Feedback with the same fields and IsRead true is upserted to the store under
                // ProjectId.
                feedbackItemViewModel.IsRead = true;
                Feedback feedbackCopy = new Feedback
                {
                    ProjectId = feedbackItemViewModel.Feedback.ProjectId,
                    TransactionId = feedbackItemViewModel.Feedback.TransactionId,
                    PhotoUrls = feedbackItemViewModel.Feedback.PhotoUrls,
                    Remarks = feedbackItemViewModel.Feedback.Remarks,
                    OutletName = feedbackItemViewModel.Feedback.OutletName,
                    StaffImage = feedbackItemViewModel.Feedback.StaffImage,
                    FullName = feedbackItemViewModel.Feedback.FullName,
                    Role = feedbackItemViewModel.Feedback.Role,
                    CampaignTitle = feedbackItemViewModel.Feedback.CampaignTitle,
                    FeedbackType = feedbackItemViewModel.Feedback.FeedbackType,
                    TransactionDateTime = feedbackItemViewModel.Feedback.TransactionDateTime,
                    PlannedDate = feedbackItemViewModel.Feedback.PlannedDate,
                    IsUploadedToServer = feedbackItemViewModel.Feedback.IsUploadedToServer,
                    IsRead = true,

                };
                feedbackCopy.FieldForceId = feedbackItemViewModel.Feedback.FieldForceId;
                _feedback.UpsertFeedback(ProjectId, feedbackCopy);
            }
            // The detail screen gets the item's original Feedback object, not the copy that was
            // saved.
            await _navigation.Navigate<FeedbackDetailViewModel, Feedback>(feedbackItemViewModel.Feedback);
        }

        public virtual async void GoFeedback()
        {
            // A null result means the form closed without producing a ProgressParameter, so
            // nothing else happens.
            var progress = await _navigation.Navigate<FeedbackViewModel, FeedbackParameter, ProgressParameter>(new FeedbackParameter());
            if (progress != null)
            {
                IsFeedbackLoading = true;
                await Task.Delay(1 * 1000); // Wait to make sure the task has been queued to upload manager
                // The toast's Show action opens the upload manager. Reload then runs right after
                // the toast is shown, without waiting for the user to tap it.
                _dialog.Toast(ValueConfigHelper.SuccessToastConfigFactory("Task has been queued for upload").SetAction((x) =>
                {
                    x.SetText("Show").SetTextColor(ValueConfigHelper.SuccessTextColor).SetAction(async () =>
                    {
                        await _navigation.Navigate<UploadManagerViewModel>();
                    });
                }));
                Reload();
            }
        }
    }
}
