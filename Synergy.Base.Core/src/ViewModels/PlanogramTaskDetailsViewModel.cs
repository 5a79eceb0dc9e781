/*
 * Shows the planogram questions for one item of a work task at an outlet, lets the user attach or
 * edit photos, and saves changed answers as an entry queued for upload. All context (task, outlet,
 * item, mode, read-only flag, last audited transaction) is read from InitialParameter on each
 * access. Initialize sets the title and loading flag, then runs UpdateItems in the background.
 * UpdateItems loads the local work task and any stored entry, builds question item view models,
 * and publishes them as groups on the UI thread. In audit mode it adds audit questions and fills
 * the planogram answers from the newest related transaction for the same master item. OnBack calls
 * Save, which picks the editable group and, if anything changed, builds or updates the entry,
 * stores and queues it, then closes with a progress result.
 */
using Acr.UserDialogs;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// The view model is opened with a PlanogramTaskDetailsParameter and returns a
    /// ProgressParameter when PrepareEntryAndUpload closes it.
    /// </summary>
    public class PlanogramTaskDetailsViewModel : BaseViewModel<PlanogramTaskDetailsParameter, ProgressParameter>
    {
        #region Service

        private readonly IMvxNavigationService _navigation;
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly IWorkTaskService _task;
        private readonly ISettingService _setting;
        private readonly IUserDialogs _dialog;
        private readonly IEntryService _entry;

        #endregion Service

        #region Launch VM From Outlet VM

        public PlanogramTaskDetailsViewModel(IMvxNavigationService navigation, IAuthenticationService authentication, IProjectService project, ISettingService setting, IUserDialogs dialog, IEntryService entry, IWorkTaskService task)
        {
            _dialog = dialog;
            _navigation = navigation;
            _authentication = authentication;
            _project = project;
            _task = task;
            _setting = setting;
            _entry = entry;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Passed when filling question items from transaction details, so their images can be
        /// shown.
        /// </summary>
        private string BaseUrl
        {
            get { return _setting.ImageBaseUrl; }
        }

        /// <summary>
        /// These read-through properties dereference InitialParameter on every call, so they are
        /// only usable once the parameter has been supplied.
        /// </summary>
        private WorkTask CurrentWorkTask
        {
            get { return InitialParameter.Task; }
        }

        private Outlet CurrentOutlet
        {
            get { return InitialParameter.Outlet; }
        }

        private DateTime SelectedDate
        {
            get { return CurrentWorkTask.VisitDate; }
        }

        /// <summary>
        /// Formatted as a two-digit day, the full month name and a four-digit year, using the
        /// current culture's month names.
        /// </summary>
        public string SelectedDateString
        {
            get { return SelectedDate.ToString("dd MMMM yyyy"); }
        }

        private PlanogramItem CurrentPlanogramItem
        {
            get { return InitialParameter.Item; }
        }

        public string CurrentPlanogramItemAttachmentUrl
        {
            get { return InitialParameter.Item.AttachmentUrl; }
        }

        private OutletTasksMode Mode
        {
            get { return InitialParameter.Mode; }
        }

        public TransactionHistory LastAccessTransaction
        {
            get { return InitialParameter.LastAccessTransaction; }
        }

        /// <summary>
        /// Holds the entry loaded by UpdateItems; it is null when none is stored yet, and
        /// PrepareEntryAndUpload then creates a new one.
        /// </summary>
        private PlanogramEntry _entryPlano;

        public PlanogramEntry Entry
        {
            get { return _entryPlano; }
            set { SetAndRaisePropertyIfChanged(ref _entryPlano, value); }
        }

        public bool IsReadOnly
        {
            get { return InitialParameter.IsReadOnly; }
        }

        private bool _isPlanogramLoading;

        public bool IsPlanogramLoading
        {
            get => _isPlanogramLoading;
            set => SetAndRaisePropertyIfChanged(ref _isPlanogramLoading, value);
        }

        /// <summary>
        /// Group order is fixed: index 0 holds planogram questions and index 1, in audit mode only,
        /// holds audit questions; Save depends on this order.
        /// </summary>
        private ObservableCollection<GroupedItemViewModel<string, PlanogramTaskDetailsQuestionItemViewModel>> _groupedQuestions;

        public ObservableCollection<GroupedItemViewModel<string, PlanogramTaskDetailsQuestionItemViewModel>> GroupedQuestions
        {
            get => _groupedQuestions;
            private set => SetAndRaisePropertyIfChanged(ref _groupedQuestions, value);
        }

        private bool _isQuestionNotFound;

        public bool IsQuestionNotFound
        {
            get => _isQuestionNotFound;
            set => SetAndRaisePropertyIfChanged(ref _isQuestionNotFound, value);
        }

        private bool _isAuditTitleVisible;

        public bool IsAuditTitleVisible
        {
            get => _isAuditTitleVisible;
            set => SetAndRaisePropertyIfChanged(ref _isAuditTitleVisible, value);
        }

        private bool _isPlanoTitleVisible;

        public bool IsPlanoTitleVisible
        {
            get => _isPlanoTitleVisible;
            set => SetAndRaisePropertyIfChanged(ref _isPlanoTitleVisible, value);
        }

        public bool IsAudit => Mode == OutletTasksMode.Audit;

        #endregion Properties

        #region Lifecycle

        /// <summary>
        /// The loading flag is raised before the background work starts so the view shows progress;
        /// Initialize does not wait for UpdateItems to finish.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();
            Title = CurrentWorkTask.Name;
            IsPlanogramLoading = true;
            RunInBackground(async () => await UpdateItems());
        }

        /// <summary>
        /// In read-only mode a toast is shown each time the view appears.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            if (IsReadOnly)
            {
                _dialog.Toast(ValueConfigHelper.MustCheckInToastConfigFactory());
            }
        }

        /// <summary>
        /// Returns true only when Save stored an entry, in which case the view has already been
        /// closed with its progress result.
        /// </summary>
        public override bool OnBack()
        {
            return Save();
        }

        #endregion

        #region Core

        /// <summary>
        /// Reads local data first, awaits the related transactions only in audit mode, and touches
        /// bindable collections only inside the foreground block.
        /// </summary>
        public async Task UpdateItems()
        {
            var projectId = _project.GetCurrentProjectId();
            var taskInstanceId = CurrentWorkTask.Id;
            var taskId = CurrentWorkTask.TaskId;
            var date = CurrentWorkTask.VisitDate;
            var outletId = CurrentWorkTask.ProjectOutletId;

            // Without a current project nothing is loaded, and the UI state is left as Initialize
            // set it.
            if (projectId == null) return;

            var workTask = _task.GetLocalWorkTask(projectId.Value, Mode.ToString(), taskInstanceId);
            // The entry service returns a general entry, and this cast treats it as a planogram
            // entry; a null result stays null and means nothing has been saved yet.
            var entry = (PlanogramEntry)_entry.GetEntry(projectId.Value, outletId, taskId, CurrentPlanogramItem.ItemId,
                CurrentWorkTask.TaskType, Mode.ToString(), date);
            // In audit mode the planogram questions are always read-only, while the audit
            // questions below are read-only only when IsReadOnly is set.
            var readOnly = Mode == OutletTasksMode.Audit || IsReadOnly;

            // Questions are shown in Sequence order; if the work task, its planogram or its
            // question list is missing, the null propagation leaves itemViewModels null rather
            // than empty.
            var itemViewModels = workTask?.Planogram?.PlanoQuestions?.OrderBy(q => q.Sequence).Select(plano =>
                CreatePlanogramTaskDetailsQuestionItemViewModel(plano, entry, readOnly)).ToList();

            var auditItemViewModels = new List<PlanogramTaskDetailsQuestionItemViewModel>();

            if (Mode == OutletTasksMode.Audit)
            {
                // Audit questions share the same stored entry for their answers, matched by
                // question id.
                auditItemViewModels = workTask?.Planogram?.PlanogramAuditQuestion?.OrderBy(q => q.Sequence)
                    .Select(plano =>
                        CreatePlanogramTaskDetailsQuestionItemViewModel(plano, entry, IsReadOnly)).ToList();

                if (LastAccessTransaction != null)
                {
                    var transactions = await _task.FetchRelatedPlanogramTransactionsAsync(LastAccessTransaction.TransactionId.Value);

                    // Only transactions for the current item's master item count, and the newest
                    // by TransactionDate wins; with matching transactions at T1 and a later T2,
                    // T2's details are used.
                    var selectedTransaction = transactions?.Where(a => a.MasterItemId == CurrentPlanogramItem.MasterItemId)
                        .OrderByDescending(i => i.TransactionDate).FirstOrDefault();

                    if (selectedTransaction != null)
                    {
                        if (itemViewModels != null && itemViewModels.Any())
                        {
                            // Replaces the planogram items with versions filled from the chosen
                            // transaction's details, so the auditor sees what was recorded in that
                            // transaction.
                            itemViewModels = PlanogramTaskDetailsQuestionItemViewModel.PopulateItemViewModelsWithTransactionPlanogramDetail(itemViewModels, selectedTransaction.Details, BaseUrl);
                        }
                    }
                }
            }

            // Set before the UI update so Save can reuse the loaded entry instead of creating a
            // duplicate.
            Entry = entry;

            RunOnForeground(() =>
            {
                // Starting from an empty collection means IsQuestionNotFound becomes true when
                // neither branch below supplies a group.
                GroupedQuestions = new ObservableCollection<GroupedItemViewModel<string, PlanogramTaskDetailsQuestionItemViewModel>>();

                if (itemViewModels != null && itemViewModels.Any())
                {
                    GroupedQuestions = new ObservableCollection<GroupedItemViewModel<string, PlanogramTaskDetailsQuestionItemViewModel>>()
                {
                    new GroupedItemViewModel<string, PlanogramTaskDetailsQuestionItemViewModel>(itemViewModels)
                     {
                         Header = "Planogram Questions"
                     }
                };
                }

                // When audit items exist, the collection is rebuilt with the planogram group first
                // and the audit group second, keeping the index order Save relies on.
                if (auditItemViewModels != null && auditItemViewModels.Any())
                {
                    GroupedQuestions = new ObservableCollection<GroupedItemViewModel<string, PlanogramTaskDetailsQuestionItemViewModel>>()
                {
                    new GroupedItemViewModel<string, PlanogramTaskDetailsQuestionItemViewModel>(itemViewModels)
                    {
                        Header = "Planogram Questions"
                    },
                    new GroupedItemViewModel<string, PlanogramTaskDetailsQuestionItemViewModel>(auditItemViewModels)
                    {
                        Header = "Audit Questions"
                    }
                };
                }

                // Cleared only after GroupedQuestions is assigned, so the view never shows an
                // empty list while loading.
                IsPlanogramLoading = false;

                IsQuestionNotFound = GroupedQuestions == null || !GroupedQuestions.Any();
            });
        }

        /// <summary>
        /// Returns null for a null question; otherwise pairs the question with the first stored
        /// answer whose QuestionId matches, or with no answer when the entry or its question
        /// entries are missing.
        /// </summary>
        private PlanogramTaskDetailsQuestionItemViewModel CreatePlanogramTaskDetailsQuestionItemViewModel(PlanoQuestion question, PlanogramEntry entry, bool readOnly)
        {
            PlanogramTaskDetailsQuestionItemViewModel viewModel = null;

            if (question != null)
            {
                var answer =
                    entry?.QuestionEntries?.FirstOrDefault(
                        (e) =>
                            e.QuestionId == question.Id);

                viewModel = new PlanogramTaskDetailsQuestionItemViewModel(this, readOnly, CurrentPlanogramItem, question, answer, question.Id);
            }

            return viewModel;
        }

        /// <summary>
        /// Does nothing in read-only mode or when no collection is given; a cancelled or empty
        /// picker result adds nothing.
        /// </summary>
        public async Task AddImage(ObservableCollection<ImageTaskItemViewModel> imageAnswers)
        {
            if (imageAnswers != null && !IsReadOnly)
            {
                var photoPickerInput = new PhotoPickerInput(CurrentOutlet.Name, CurrentWorkTask.NameOneLiner, true);

                var path = await _navigation.Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(photoPickerInput);

                if (!string.IsNullOrEmpty(path))
                {
                    var lastPhoto = imageAnswers.Any() ? imageAnswers.Last() : null;
                    // The new index is one past the last item's Index, or 0 for an empty list;
                    // with the last photo at index 3 the new one gets 4.
                    var maxPhotoId = lastPhoto?.Index + 1 ?? 0;

                    imageAnswers.Add(new ImageTaskItemViewModel(maxPhotoId, path));
                }
            }
        }

        public async Task EditImage(ObservableCollection<ImageTaskItemViewModel> imageAnswers, ImageTaskItemViewModel selectedImage)
        {
            if (imageAnswers != null && selectedImage != null && !IsReadOnly)
            {
                // A photo without a local path exists only online, so it is opened in the viewer
                // instead of the editor.
                if (string.IsNullOrEmpty(selectedImage.LocalUrl))
                {
                    var parameter =
                        new ImageViewerParameter(selectedImage.DisplayUrl);

                    await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(parameter);
                }
                else
                {
                    var photoPickerInput = new PhotoPickerInput(CurrentOutlet.Name, CurrentWorkTask.NameOneLiner, selectedImage.LocalUrl, true);

                    var path = await _navigation.Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(photoPickerInput);

                    // A null result means the picker was cancelled and nothing changes; an empty
                    // string means the user deleted the photo; any other value is the edited
                    // photo's new path.
                    if (path != null)
                    {
                        if (string.IsNullOrEmpty(path) == true)
                        {
                            //user delete current selected photo
                            var photoToRemove = imageAnswers.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);

                            if (photoToRemove != null)
                            {
                                imageAnswers.Remove(photoToRemove);
                            }
                        }
                        else
                        {
                            //user edit photo
                            var existingPhotoToBeEdited = imageAnswers.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);

                            // Photos are matched by local path, and OnlineUrl is cleared on change
                            // so the item no longer points at the previously uploaded copy.
                            if (existingPhotoToBeEdited != null && existingPhotoToBeEdited.LocalUrl != path)
                            {
                                existingPhotoToBeEdited.LocalUrl = path;
                                existingPhotoToBeEdited.OnlineUrl = null;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the viewer with separate display and download URLs, regardless of the read-only
        /// flag.
        /// </summary>
        public async Task OpenImage(string imageUrl, string downloadUrl)
        {
            var parameter =
                new ImageViewerParameter()
                {
                    ImageUrl = imageUrl,
                    DownloadUrl = downloadUrl
                };

            await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(parameter);
        }

        public bool Save()
        {
            var projectId = _project.GetCurrentProjectId();

            // Nothing is saved without a project, in read-only mode, or when no question groups
            // were loaded.
            if (projectId == null || IsReadOnly || GroupedQuestions == null || !GroupedQuestions.Any())
            {
                return false;
            }

            if (Mode != OutletTasksMode.Audit)
            {
                // Outside audit mode only the planogram group at index 0 is editable and saved.
                var itemViewModels = GroupedQuestions[0].ToList();

                if (itemViewModels != null)
                {
                    if (itemViewModels.Any((q) => q.IsChanged()))
                    {
                        PrepareEntryAndUpload(projectId, Entry, itemViewModels);
                        return true;
                    }
                }
            }
            else
            {
                // In audit mode with no audit group there is nothing editable to save.
                if (GroupedQuestions.Count < 2)
                {
                    return false;
                }

                // Only audit answers are saved in audit mode, because the planogram questions were
                // built read-only.
                var auditItemViewModels = GroupedQuestions[1].ToList();

                if (auditItemViewModels != null)
                {
                    // The entry is written only if at least one item reports a change; otherwise
                    // leaving the screen stores nothing.
                    if (auditItemViewModels.Any((q) => q.IsChanged()))
                    {
                        PrepareEntryAndUpload(projectId, Entry, auditItemViewModels);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Stores the given questions as the entry's answers, queues the entry for upload and
        /// closes this view with answered counts.
        /// </summary>
        private void PrepareEntryAndUpload(long? projectId, PlanogramEntry entry, List<PlanogramTaskDetailsQuestionItemViewModel> questions)
        {
            // A new entry copies its keys from the current task, outlet and item, and links to the
            // audited transaction when one was passed in.
            if (entry == null)
            {
                var profile = _authentication.GetSignedInProfile();
                var userId = profile.Id;

                entry = new PlanogramEntry
                {
                    TaskProjectId = CurrentWorkTask.ProjectId,
                    ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                    UserId = userId,
                    TaskId = CurrentWorkTask.TaskId,
                    TaskDate = CurrentWorkTask.VisitDate,
                    IsPlanned = CurrentOutlet.IsPlannedOutlet,
                    IsUploadedToServer = false,
                    TaskMode = Mode,
                    EntryTaskType = CurrentWorkTask.TaskType,
                    ProjectOutletDetailId = CurrentOutlet.ProjectOutletDetailId,
                    MasterItemId = CurrentPlanogramItem.MasterItemId,
                    ItemId = CurrentPlanogramItem.ItemId,
                    ProjectTaskTypeId = CurrentWorkTask.ProjectTaskTypeId,
                    QuestionEntries = questions
                        .Where((q) => q.IsQuestion())
                        .Select((q) => q.ToEntry()).ToList(),
                    LastUpdated = DateTime.Now,
                    ToBeAuditedTransactionId = LastAccessTransaction?.TransactionId
                };

                // New entries get their id here, after all fields are filled and before they are
                // stored.
                entry.GenerateId();
            }
            else
            {
                // Answers are replaced wholesale, keeping only items that are questions, and the
                // upload flag is reset so the changed entry is sent again.
                entry.QuestionEntries = questions
                    .Where((q) => q.IsQuestion())
                    .Select((q) => q.ToEntry()).ToList();

                entry.LastUpdated = DateTime.Now;
                entry.IsUploadedToServer = false;
            }

            // The entry is stored locally, placed on the upload queue, and then the uploader is
            // notified so it can pick up the queued item.
            _entry.UpsertEntry(projectId.Value, entry);
            _entry.UpsertEntryToQueue(projectId.Value, entry);
            _entry.NotifyUploader(projectId.Value);
            // With five question entries of which three are answered, the caller receives
            // ProgressParameter(5, 3).
            var numOfQuestions = entry.QuestionEntries.Count();
            var numOfAnsweredQustions = entry.QuestionEntries.Where((x) => x.IsAnswered()).Count();
            _navigation.Close(this, new ProgressParameter(numOfQuestions, numOfAnsweredQustions));
        }
        #endregion
    }
}
