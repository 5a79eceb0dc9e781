/*
 * View model for one promotion or survey task at an outlet. Initialize loads the local work task
 * and any saved entry, then builds question items ordered by Sequence and grouped under a header.
 * In audit mode it adds a second group of audit questions and refills the main questions from the
 * newest related transaction. The public selection, product and image helpers serve the question
 * items, which get this view model in their constructor. Going back calls Save, which stores and
 * queues changed answers and closes the screen with a count of answered questions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Navigation;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// Takes a WorkTaskParameter on navigation and hands a ProgressParameter back to the caller
    /// when PrepareEntryAndUpload closes it.
    /// </summary>
    public class PromoComplianceTaskViewModel : BaseViewModel<WorkTaskParameter,ProgressParameter>
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly IWorkTaskService _task;
        private readonly ISettingService _setting;
        private readonly IEntryService _entry;
        /// <summary>
        /// The stored entry for this task, outlet, mode and date, or null when none has been saved
        /// yet; Save hands it to PrepareEntryAndUpload, which builds a new one in that case.
        /// </summary>
        private PromotionEntry _entryPromo;
        private bool _isPromotionLoading;
        /// <summary>
        /// Backs GroupedQuestions and holds both the main group and, in audit mode, the audit
        /// group, not only audit questions.
        /// </summary>
        private ObservableCollection<GroupedItemViewModel<string, PromoComplianceTaskQuestionItemViewModel>> _groupedAuditQuestion;
        private bool _isQuestionNotFound;
        private bool _isAuditTitleVisible;
        private bool _isPromoTitleVisible;

        public PromoComplianceTaskViewModel(IMvxNavigationService navigation, IUserDialogs dialog, IAuthenticationService authentication, IProjectService project, ISettingService setting, IEntryService entry, IWorkTaskService task)
        {
            _navigation = navigation;
            _dialog = dialog;
            _authentication = authentication;
            _project = project;
            _task = task;
            _setting = setting;
            _entry = entry;
        }

        /// <summary>
        /// Passed when main items are refilled from a transaction's details, so image answers can
        /// be built from that data.
        /// </summary>
        string BaseUrl => _setting.ImageBaseUrl;

        /// <summary>
        /// This and the properties below read InitialParameter on every access, so they reflect the
        /// parameter the screen was opened with.
        /// </summary>
        WorkTask CurrentWorkTask => InitialParameter.Task;

        Outlet CurrentOutlet => InitialParameter.Outlet;

        DateTime SelectedDate => CurrentWorkTask.VisitDate;

        /// <summary>
        /// Two-digit day, full month name and four-digit year, formatted with the current culture.
        /// </summary>
        public string SelectedDateString => SelectedDate.ToString("dd MMMM yyyy");

        OutletTasksMode Mode => InitialParameter.Mode;

        public TransactionHistory LastAccessTransaction => InitialParameter.LastAccessTransaction;

        /// <summary>
        /// Hides the base IsReadOnly with the value from the parameter; it blocks editing in Save,
        /// AddImage, EditImage and ChangeSelection.
        /// </summary>
        public new bool IsReadOnly => InitialParameter.IsReadOnly;

        public PromotionEntry Entry
        {
            get => _entryPromo;
            set => SetAndRaisePropertyIfChanged(ref _entryPromo, value);
        }

        public bool IsPromotionLoading
        {
            get => _isPromotionLoading;
            set => SetAndRaisePropertyIfChanged(ref _isPromotionLoading, value);
        }

        /// <summary>
        /// Index 0 is the main question group; index 1 exists only when audit questions were built.
        /// Save relies on this order.
        /// </summary>
        public new ObservableCollection<GroupedItemViewModel<string, PromoComplianceTaskQuestionItemViewModel>> GroupedQuestions
        {
            get => _groupedAuditQuestion;
            private set => SetAndRaisePropertyIfChanged(ref _groupedAuditQuestion, value);
        }

        public bool IsQuestionNotFound
        {
            get => _isQuestionNotFound;
            set => SetAndRaisePropertyIfChanged(ref _isQuestionNotFound, value);
        }

        public bool IsAuditTitleVisible
        {
            get => _isAuditTitleVisible;
            set => SetAndRaisePropertyIfChanged(ref _isAuditTitleVisible, value);
        }

        public bool IsPromoTitleVisible
        {
            get => _isPromoTitleVisible;
            set => SetAndRaisePropertyIfChanged(ref _isPromoTitleVisible, value);
        }

        public bool IsAudit => Mode == OutletTasksMode.Audit;

        /// <summary>
        /// The loading flag is set before UpdatePromotion and cleared only inside its foreground
        /// callback.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();

            Title = CurrentWorkTask.Name;
            IsPromotionLoading = true;
            IsQuestionNotFound = false;
            await UpdatePromotion();
        }

        /// <summary>
        /// Returns Save's result, which is true only when changed answers were stored and the
        /// screen was closed with a progress result.
        /// </summary>
        public override bool OnBack()
        {
            return Save();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            if (IsReadOnly)
            {
                _dialog.Toast(ValueConfigHelper.MustCheckInToastConfigFactory());
            }
        }

        /// <summary>
        /// Builds GroupedQuestions from the local task and saved entry. When there is no current
        /// project id nothing is loaded, and IsPromotionLoading stays true.
        /// </summary>
        public async Task UpdatePromotion()
        {
            var projectId = _project.GetCurrentProjectId();
            var workTaskId = CurrentWorkTask.Id;
            var taskId = CurrentWorkTask.TaskId;
            var selectedDate = CurrentWorkTask.VisitDate;
            var projectOutletId = CurrentWorkTask.ProjectOutletId;

            if (projectId != null)
            {
                // May return null, which is why the promotion chain below uses null-conditional
                // access.
                var task = _task.GetLocalWorkTask(projectId.Value, Mode.ToString(), workTaskId);

                // The result is cast to PromotionEntry below; a null entry just leaves every
                // question unanswered.
                var entry = _entry.GetEntry(projectId.Value, CurrentOutlet.Id, taskId, CurrentWorkTask.TaskType, Mode.ToString(), selectedDate);
                // In audit mode the main questions are always read-only, while the audit questions
                // built below follow IsReadOnly alone.
                var readOnly = Mode == OutletTasksMode.Audit || IsReadOnly;

                // Sorts ascending by Sequence and pairs each question with its saved answer. The
                // result is null when the task, promotion or question list is missing.
                var itemViewModels = task?.Promotion?.PromoQuestions?.OrderBy(q => q.Sequence).Select(promo => ConvertPromoQuestionToPromoComplianceTaskQuestionItemViewModel(promo, (PromotionEntry)entry, readOnly)).ToList();
                // Starts as an empty list, so outside audit mode no audit group is ever added.
                var auditItemViewModels = new List<PromoComplianceTaskQuestionItemViewModel>();

                if (Mode == OutletTasksMode.Audit)
                {
                    auditItemViewModels = task?.Promotion?.PromoAuditQuestions?.OrderBy(q => q.Sequence).Select(promo => ConvertPromoQuestionToPromoComplianceTaskQuestionItemViewModel(promo, (PromotionEntry)entry, IsReadOnly)).ToList();

                    if (LastAccessTransaction != null)
                    {
                        // Loads the transactions related to the last accessed one so the audited
                        // submission can be shown.
                        var promoResult = await _task.FetchRelatedPromotionTransactionsAsync(LastAccessTransaction.TransactionId.Value);
                        // Keeps transactions with the same ListId as this promotion and takes the
                        // newest by TransactionDate. For example, with two matches, the later one
                        // wins.
                        var promo = promoResult?.Where(o => o.ListId == task?.Promotion?.ListId).OrderByDescending(i => i.TransactionDate).FirstOrDefault();

                        if (promo != null && itemViewModels != null && itemViewModels.Any())
                        {
                            // Replaces the main items with ones filled from that transaction's
                            // details. This runs only when main items exist, so there is something
                            // to fill.
                            itemViewModels = PromoComplianceTaskQuestionItemViewModel.PopulateItemViewModelsWithTransactionPromotionDetail(itemViewModels, promo.Details, BaseUrl);
                        }
                    }
                }

                Entry = (PromotionEntry)entry;

                // The bound collection and flags are set inside RunOnForeground, after all the
                // async loading above has finished.
                RunOnForeground(() =>
                {
                    // Starts empty, so IsQuestionNotFound ends up true when neither branch below
                    // builds a group.
                    GroupedQuestions = new ObservableCollection<GroupedItemViewModel<string, PromoComplianceTaskQuestionItemViewModel>>();

                    // Header text depends only on whether the task type is Survey; any other type
                    // gets the promotion wording.
                    var header = CurrentWorkTask.TaskType == TaskTypes.Survey ? "Survey Questions" : "Promotion Questions";
                    var auditHeader = CurrentWorkTask.TaskType == TaskTypes.Survey ? "Survey Audit Questions" : "Promotion Audit Questions";

                    if (itemViewModels != null && itemViewModels.Any())
                    {
                        GroupedQuestions = new ObservableCollection<GroupedItemViewModel<string, PromoComplianceTaskQuestionItemViewModel>>
                        {
                            new GroupedItemViewModel<string, PromoComplianceTaskQuestionItemViewModel>(itemViewModels) {Header = header }
                        };
                    }


                    // Replaces the collection rather than appending to it, so the main group stays
                    // at index 0 and the audit group lands at index 1.
                    if (auditItemViewModels != null && auditItemViewModels.Any())
                    {
                        GroupedQuestions = new ObservableCollection<GroupedItemViewModel<string, PromoComplianceTaskQuestionItemViewModel>>
                        {
                            new GroupedItemViewModel<string, PromoComplianceTaskQuestionItemViewModel>(itemViewModels) {Header = header },
                            new GroupedItemViewModel<string, PromoComplianceTaskQuestionItemViewModel>(auditItemViewModels) {Header = auditHeader},
                        };
                    }

                    IsPromotionLoading = false;

                    IsQuestionNotFound = GroupedQuestions == null || !GroupedQuestions.Any();
                });
            }
        }

        /// <summary>
        /// Returns null for a null question. Otherwise it takes the first saved answer whose
        /// QuestionId matches and passes this view model, the read-only flag and the question id to
        /// the new item.
        /// </summary>
        PromoComplianceTaskQuestionItemViewModel ConvertPromoQuestionToPromoComplianceTaskQuestionItemViewModel(PromoQuestion question, PromotionEntry entry, bool readOnly)
        {
            PromoComplianceTaskQuestionItemViewModel itemViewModel = null;

            if (question != null)
            {
                var questionEntry =
                    entry?.QuestionEntries.FirstOrDefault(e => e.QuestionId == question.Id);

                return new PromoComplianceTaskQuestionItemViewModel(this, readOnly, question, questionEntry, question.Id);
            }

            return itemViewModel;
        }

        /// <summary>
        /// Opens the selection screen with the options and the current answer. It returns the
        /// chosen index, or null when read-only or when the screen returns no result.
        /// </summary>
        public async Task<int?> ChangeSelection(List<string> selectionList, string selectionAnswer)
        {
            if (!IsReadOnly)
            {
                var input = new SelectionInput { SelectionList = selectionList, SelectedLabel = selectionAnswer };
                var result = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(input);

                if (result != null)
                {
                    return result.SelectedIndex;
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the caller's isReadOnly flag rather than IsReadOnly. All task products are offered
        /// with the current ids preselected, and the previous selection is returned when no result
        /// comes back.
        /// </summary>
        public async Task<List<Product>> ChangeListing(List<Product> selectedProducts, bool isReadOnly)
        {
            var input = new ProductSelectionInput { SelectionList = CurrentWorkTask.Products, SelectedIds = selectedProducts?.Select(p => p.Id).ToList(), IsReadOnly = isReadOnly };
            var result = await _navigation.Navigate<ProductSelectionViewModel, ProductSelectionInput, ProductSelectionOutput>(input);

            if (result != null)
            {
                return result.SelectedProducts;
            }

            return selectedProducts;
        }

        /// <summary>
        /// The new image's index is the last item's Index plus one, or 0 when the list is empty.
        /// For example, indexes 0, 1 and 4 give 5, because the last item is used, not the highest
        /// index.
        /// </summary>
        public async Task AddImage(ObservableCollection<ImageTaskItemViewModel> imageAnswers)
        {
            if (imageAnswers != null && !IsReadOnly)
            {
                var input = new PhotoPickerInput(CurrentOutlet.Name, CurrentWorkTask.NameOneLiner, true);
                var result = await _navigation.Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(input);

                if (!string.IsNullOrEmpty(result))
                {
                    var nextItemIndex = imageAnswers.Any() ? imageAnswers.Last().Index + 1 : 0;
                    imageAnswers.Add(new ImageTaskItemViewModel(nextItemIndex, result));
                }
            }
        }

        /// <summary>
        /// An image without a local file is only shown in the viewer. For a local image, the picker
        /// returns null when nothing should change, an empty string to remove the image, or a new
        /// path to replace it.
        /// </summary>
        public async Task EditImage(ObservableCollection<ImageTaskItemViewModel> imageAnswers, ImageTaskItemViewModel selectedImage)
        {
            if (imageAnswers != null && selectedImage != null && !IsReadOnly)
            {
                if (string.IsNullOrEmpty(selectedImage.LocalUrl))
                {
                    var input = new ImageViewerParameter(selectedImage.DisplayUrl);
                    await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(input);
                }
                else
                {
                    var input = new PhotoPickerInput(CurrentOutlet.Name, CurrentWorkTask.NameOneLiner, selectedImage.LocalUrl, true);
                    var result = await _navigation.Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(input);

                    if (result != null)
                    {
                        if (string.IsNullOrEmpty(result))
                        {
                            // Matches on LocalUrl, so the first item with the same local path is
                            // the one removed.
                            var existingItem = imageAnswers.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);

                            if (existingItem != null)
                            {
                                imageAnswers.Remove(existingItem);
                            }
                        }
                        else
                        {
                            var existingItem = imageAnswers.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);

                            if (existingItem != null && existingItem.LocalUrl != result)
                            {
                                // OnlineUrl is cleared because it belonged to the image being
                                // replaced.
                                existingItem.LocalUrl = result;
                                existingItem.OnlineUrl = null;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the viewer with no read-only or null checks; display and download URLs are passed
        /// through as given.
        /// </summary>
        public async Task OpenImage(string imageUrl, string downloadUrl)
        {
            var input = new ImageViewerParameter { ImageUrl = imageUrl, DownloadUrl = downloadUrl };
            await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(input);
        }

        /// <summary>
        /// Returns false and leaves the screen open when there is no project, the screen is
        /// read-only, no groups exist, or no item in the relevant group reports a change.
        /// </summary>
        public bool Save()
        {
            var projectId = _project.GetCurrentProjectId();

            if (projectId != null && !IsReadOnly && GroupedQuestions != null && GroupedQuestions.Any())
            {
                if (Mode != OutletTasksMode.Audit)
                {
                    // Outside audit mode, only the main group at index 0 is editable and saved.
                    var questions = GroupedQuestions[0].ToList();

                    if (questions != null)
                    {
                        if (questions.Any(q => q.IsChanged()))
                        {
                            PrepareEntryAndUpload(projectId, Entry, questions);
                            return true;
                        }
                    }
                }
                else
                {
                    // In audit mode only the audit group at index 1 is saved, since the main
                    // questions were built read-only. Without that group nothing is saved.
                    var questions = GroupedQuestions.Count > 1 ? GroupedQuestions[1].ToList() : null;

                    if (questions != null)
                    {
                        if (questions.Any(q => q.IsChanged()))
                        {
                            PrepareEntryAndUpload(projectId, Entry, questions);
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Only items whose IsQuestion() is true become question entries. The entry is stored
        /// locally, then queued, then the uploader is notified, and finally the screen closes with
        /// a progress result.
        /// </summary>
        void PrepareEntryAndUpload(long? projectId, PromotionEntry entry, IEnumerable<PromoComplianceTaskQuestionItemViewModel> questions)
        {
            if (entry == null)
            {
                // The signed-in profile supplies the user id that is stamped on a new entry.
                var userId = _authentication.GetSignedInProfile().Id;
                var taskId = CurrentWorkTask.TaskId;
                var listId = CurrentWorkTask.Promotion.ListId;
                var projectTaskTypeId = CurrentWorkTask.ProjectTaskTypeId;

                entry = new PromotionEntry
                {
                    TaskProjectId = CurrentWorkTask.ProjectId,
                    ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                    UserId = userId,
                    TaskId = CurrentWorkTask.TaskId,
                    TaskDate = CurrentWorkTask.VisitDate,
                    IsPlanned = InitialParameter.Outlet.IsPlannedOutlet,
                    IsUploadedToServer = false,
                    TaskMode = Mode,
                    EntryTaskType = CurrentWorkTask.TaskType,
                    ProjectOutletDetailId = CurrentOutlet.ProjectOutletDetailId,
                    ListId = listId,
                    ProjectTaskTypeId = projectTaskTypeId,
                    QuestionEntries = questions.Where(q => q.IsQuestion()).Select(q => q.ToEntry()).ToList(),
                    LastUpdated = DateTime.Now,
                    ToBeAuditedTransactionId = LastAccessTransaction?.TransactionId
                };

                // Called after every field is set, so the id is generated on a fully filled entry.
                entry.GenerateId();
            }
            else
            {
                // An existing entry gets all its answers replaced and is marked not uploaded, so
                // the queued copy is sent again.
                entry.QuestionEntries = questions.Where(q => q.IsQuestion()).Select(q => q.ToEntry()).ToList();
                entry.LastUpdated = DateTime.Now;
                entry.IsUploadedToServer = false;
            }

            _entry.UpsertEntry(projectId.Value, entry);
            _entry.UpsertEntryToQueue(projectId.Value, entry);
            _entry.NotifyUploader(projectId.Value);

            // Progress counts every question entry against those whose IsAnswered() is true. For
            // example, 5 entries with 3 answered give ProgressParameter(5, 3, false).
            var totalCount = entry.QuestionEntries.Count();
            var completedCount = entry.QuestionEntries.Where(x => x.IsAnswered()).Count();

            _navigation.Close(this, new ProgressParameter(totalCount, completedCount, false));
        }


    }


}
