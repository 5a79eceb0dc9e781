/*
 * Drives a scoring page: it shows the current project's scoring questions, lets the user pick a
 * campaign and then one of that campaign's promoters, takes a signee name, and queues the answers
 * as a promoter scoring entry. Initialize first shows the questions already cached, then Reload
 * fetches them from the server in the background and reads the cache again if the fetch succeeds.
 * Campaigns and promoters come from the outlet staff status for the page date, grouped by
 * campaign, and picking a new campaign clears the chosen promoter. Each question item is built
 * with this view model, whose public methods open images, show selection lists, add or edit photos
 * and recompute the total score. Submit checks the answers and selections, queues the entry,
 * notifies the uploader and closes the page with true.
 */
using Acr.UserDialogs;
using MvvmCross.Navigation;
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
using System.Windows.Input;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// Takes a ScoringParameter that supplies the page date and project outlet, and returns a bool
    /// when the page closes.
    /// </summary>
    public class ScoringViewModel : BaseViewModel<ScoringParameter, bool>
    {
        #region Services

        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IProjectService _project;
        private readonly IStaffService _staff;
        /// <summary>
        /// Two authentication services are injected: _auth gives SupervisorStaffId and
        /// _authentication gives the auditor id written in Submit.
        /// </summary>
        private readonly IAuthenticationService _auth;
        private readonly IEntryService _entry;
        private readonly IWorkTaskService _task;
        private readonly IAuthenticationService _authentication;

        #endregion Services

        #region Variables

        private string _signee;
        private GenericLabel<StaffInOutletItemViewModel> _selectedPromoterLabel;
        private ICommand _changePromoterCommand;
        private GenericLabel<StaffHeaderItemViewModel> _selectedCampaignLabel;
        private ICommand _changeCampaignCommand;
        private ICommand _submitCommand;
        private ICommand _reloadCommand;
        private bool _isLoading;
        private bool _isDataNotFound;
        private bool _isRequestError;
        /// <summary>
        /// Starts at "0" so the total has a value before CalculateTotalScore first runs.
        /// </summary>
        private string _totalScore = "0";
        private ObservableCollection<ActivationScoringQuestionItemViewModel> _question;
        private List<GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>> _promoters;

        #endregion Variables

        #region Properties

        public string Signee
        {
            get => _signee;
            set => SetAndRaisePropertyIfChanged(ref _signee, value);
        }

        public GenericLabel<StaffInOutletItemViewModel> SelectedPromoterLabel
        {
            get => _selectedPromoterLabel;
            // Setting the promoter also raises a change for SelectedPromoterName, because that
            // name is derived from this label.
            private set => SetAndRaisePropertyIfChanged(ref _selectedPromoterLabel, value, () => RaisePropertyChanged(() => SelectedPromoterName));
        }

        public string SelectedPromoterName => SelectedPromoterLabel?.Label ?? string.Empty;

        public ICommand ChangePromoterCommand => CreateCommand(ref _changePromoterCommand, () => ChangePromoterAsync());

        public GenericLabel<StaffHeaderItemViewModel> SelectedCampaignLabel
        {
            get => _selectedCampaignLabel;
            // The callback clears the promoter: promoters belong to one campaign, so a promoter
            // picked under the old campaign would not match the new one.
            private set => SetAndRaisePropertyIfChanged(ref _selectedCampaignLabel, value, () =>
            {
                SelectedPromoterLabel = null;
                RaisePropertyChanged(() => SelectedCampaignName);
            });
        }

        public string SelectedCampaignName => SelectedCampaignLabel?.Label ?? string.Empty;

        public ICommand ChangeCampaignCommand => CreateCommand(ref _changeCampaignCommand, () => ChangeCampaign());

        public ICommand SubmitCommand => CreateCommand(ref _submitCommand, () => Submit());

        public ICommand ReloadCommand => CreateCommand(ref _reloadCommand, () => Reload());

        /// <summary>
        /// Read once in Initialize; when it is null, no questions or promoters are loaded and
        /// Submit queues nothing.
        /// </summary>
        private long? CurrentProjectId { get; set; }

        public bool IsLoading { get => _isLoading; set => SetAndRaisePropertyIfChanged(ref _isLoading, value); }

        public bool IsDataNotFound { get => _isDataNotFound; set => SetAndRaisePropertyIfChanged(ref _isDataNotFound, value); }

        public string TotalScore { get => _totalScore; set => SetAndRaisePropertyIfChanged(ref _totalScore, value); }

        public bool IsRequestError { get => _isRequestError; set => SetAndRaisePropertyIfChanged(ref _isRequestError, value); }

        public ObservableCollection<ActivationScoringQuestionItemViewModel> Questions { get => _question; private set => SetAndRaisePropertyIfChanged(ref _question, value); }

        public List<GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>> Promoters
        {
            get => _promoters;
            set => SetAndRaisePropertyIfChanged(ref _promoters, value);
        }

        public DateTime Date => InitialParameter.Date;

        public int ProjectOutletId => InitialParameter.ProjectOutletId;

        /// <summary>
        /// Reads the signed-in profile on each access instead of storing the id.
        /// </summary>
        public long SupervisorStaffId => _auth.GetSignedInProfile().Id;

        #endregion Properties

        #region Initialization

        public ScoringViewModel(IMvxNavigationService navigation,
                                            IUserDialogs dialog,
                                            IStaffService staff,
                                            IAuthenticationService auth,
                                            IProjectService project,
                                            IAuthenticationService authentication,
                                            IWorkTaskService task,
                                            IEntryService entry)
        {
            _navigation = navigation;
            _dialog = dialog;
            _staff = staff;
            _auth = auth;
            _project = project;
            _entry = entry;
            _task = task;
            _authentication = authentication;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            Title = "Scoring";
            // The project id must be read before UpdateQuestions and UpdatePromoters, since both
            // return nothing without it.
            CurrentProjectId = _project.GetCurrentProjectId();
            IsLoading = true;
            // Shows cached questions at once (this sets IsLoading back to false); Reload then sets
            // it true again while the server fetch runs.
            UpdateQuestions();
            UpdatePromoters();
            Reload();
        }

        public override void CreateMenuItems() => AddMenuItem("Reload", "Reload", ReloadCommand);

        private void UpdatePromoters()
        {
            // With no current project set there is no outlet status to read.
            var outletStatus = CurrentProjectId != null ? _staff.GetOutletStaffStatus(CurrentProjectId.Value, Date) : null;

            // Promoters is an empty list when there is no outlet status or no promoter details.
            Promoters = outletStatus?.PromoterDetails?.Select(y => ConvertToGroupedStaffItemViewModel(y)).ToList()
                ?? new List<GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>>();
        }

        /// <summary>
        /// For example, five promoters with three checked in give the header count "3/5". The count
        /// includes every promoter, but the item list keeps only those with a non-zero
        /// FieldForceId, so the list can be shorter than the count. A null event gives null.
        /// </summary>
        private GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel> ConvertToGroupedStaffItemViewModel(PromoterEvent promEvent)
        {
            GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel> groupedItemViewModel = null;

            if (promEvent != null)
            {
                int totalPromoters = promEvent.Promoters.Count();
                int totalPresentPromoters = promEvent.Promoters.Where(x => x.CheckInDateTime != null).Count();

                var header = new StaffHeaderItemViewModel
                {
                    Id = promEvent.ActivationCampaignId.ToString(),
                    Title = promEvent.CampaignTitle ?? "",
                    StaffCount = $"{totalPresentPromoters}/{totalPromoters}",
                    ActivationCampaignId = promEvent.ActivationCampaignId,
                    ProjectId = promEvent.ProjectId
                };

                groupedItemViewModel = new GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>(
                                                                        promEvent.Promoters.Where(x => x.FieldForceId != null && x.FieldForceId != 0)
                                                                        .Select(x => new StaffInOutletItemViewModel(null, x, promEvent.ActivationCampaignId)).ToList())
                {
                    Header = header
                };
            }

            return groupedItemViewModel;
        }

        /// <summary>
        /// Rebuilds Questions from the local cache, ordered by Sequence. The collection is set on
        /// the foreground because the view binds to it.
        /// </summary>
        private void UpdateQuestions()
        {
            var list = CurrentProjectId != null ? _task.GetScoringQuestions(CurrentProjectId.Value) : null;

            var itemViewModels = list?.OrderBy(q => q.Sequence).Select(promo => new ActivationScoringQuestionItemViewModel(this, promo))?.ToList();

            RunOnForeground(() =>
            {
                Questions = itemViewModels != null && itemViewModels.Any() ? new ObservableCollection<ActivationScoringQuestionItemViewModel>(itemViewModels) : new ObservableCollection<ActivationScoringQuestionItemViewModel>();

                IsLoading = false;

                // A fetch error takes precedence: an empty list only counts as "not found" when
                // the last request did not fail, so the two states are never shown together.
                IsDataNotFound = !IsRequestError && (Questions == null || !Questions.Any());
            });
        }

        /// <summary>
        /// On success the cache has been refreshed, so UpdateQuestions reads it again. On failure a
        /// toast is shown and the questions already displayed are kept. With no current project
        /// neither branch runs, and the flags Reload set stay as they are.
        /// </summary>
        private async Task UpdateQuestionsFromServerAsync()
        {
            if (CurrentProjectId != null)
            {
                if (await _task.FetchAndCacheScoringQuestionsAsync(CurrentProjectId.Value))
                {
                    UpdateQuestions();
                }
                else
                {
                    _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("No questions were retrieved. Please try again."));

                    RunOnForeground(() =>
                    {
                        IsLoading = false;
                        IsRequestError = true;
                    });
                }
            }
        }

        /// <summary>
        /// Clears both empty and error states before the fetch starts, so the view only shows what
        /// this fetch leads to.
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
                await UpdateQuestionsFromServerAsync();
            });
        }

        #endregion Initialization

        #region Functionalities

        public async Task OpenImageAsync(string imageUrl, string downloadUrl)
        {
            var imageViewerParameter = new ImageViewerParameter
            {
                ImageUrl = imageUrl,
                DownloadUrl = downloadUrl
            };

            await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(imageViewerParameter);
        }

        /// <summary>
        /// Shows the options in a selection page with the current answer marked, and returns the
        /// index the user picked, or null when the page returns no output.
        /// </summary>
        public async Task<int?> ChangeSelectionAsync(List<string> selectionList, string selectionAnswer)
        {
            var input = new SelectionInput()
            {
                SelectionList = selectionList,
                SelectedLabel = selectionAnswer
            };

            var output = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(input);

            if (output != null)
            {
                return output.SelectedIndex;
            }

            return null;
        }

        /// <summary>
        /// Sums only dropdown answers, e.g. answers "2", "x", "3" give "5 (Has Invalid Values)".
        /// With no valid dropdown answer the sum is 0.
        /// </summary>
        public void CalculateTotalScore()
        {
            // TotalScore is also updated inside the loop, so it holds the running sum at each
            // valid answer; the assignment after the loop sets the final value. Answers are parsed
            // as double, so "2.5" and "3" give "5.5". Non-dropdown questions are skipped and do
            // not mark the total invalid.
            double totalScore = 0;

            bool invalidCalculation = false;

            foreach (var question in Questions)
            {
                if (question.QuestionType == QuestionTypes.Dropdown)
                {
                    if (double.TryParse(question.SelectionAnswerValue, out double result))
                    {
                        totalScore += result;
                        TotalScore = $"{totalScore}";
                    }
                    else
                    {
                        invalidCalculation = true;
                    }
                }
            }

            TotalScore = $"{totalScore}";

            if (invalidCalculation)
            {
                TotalScore += " (Has Invalid Values)";
            }
        }

        /// <summary>
        /// A null collection or an empty picker result adds nothing.
        /// </summary>
        public async Task AddImageAsync(ObservableCollection<ImageTaskItemViewModel> imageAnswers)
        {
            if (imageAnswers != null)
            {
                var input = new PhotoPickerInput("Scoring Question Photo", "");

                var result = await _navigation.Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(input);

                if (!string.IsNullOrEmpty(result))
                {
                    // The new index is one past the last item's Index, not the item count: with
                    // indexes 0, 1 and 4 the next is 5, and an empty list starts at 0.
                    int lastIndex = imageAnswers.Any() ? imageAnswers.Last().Index + 1 : 0;

                    imageAnswers.Add(new ImageTaskItemViewModel(lastIndex, result));
                }
            }
        }

        /// <summary>
        /// An image with no local path is only shown in the viewer and cannot be changed. For a
        /// local image the picker is opened: a null result leaves it unchanged, an empty result
        /// removes it, and a new path replaces it.
        /// </summary>
        public async Task EditImageAsync(ObservableCollection<ImageTaskItemViewModel> imageAnswers, ImageTaskItemViewModel selectedImage)
        {
            if (imageAnswers != null && selectedImage != null)
            {
                if (string.IsNullOrEmpty(selectedImage.LocalUrl))
                {
                    var imageViewerParameter = new ImageViewerParameter(selectedImage.OnlineUrl);

                    await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(imageViewerParameter);
                }
                else
                {
                    var input = new PhotoPickerInput("Scoring Question Photo", "");
                    var result = await _navigation.Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(input);

                    if (result != null)
                    {
                        if (string.IsNullOrEmpty(result))
                        {
                            // The image is found by its LocalUrl rather than by reference, so the
                            // first image with the same local path is the one removed.
                            var replaceImage = imageAnswers.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);
                            if (replaceImage != null)
                            {
                                imageAnswers.Remove(replaceImage);
                            }
                        }
                        else
                        {
                            var replacedImage = imageAnswers.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);
                            if (replacedImage != null && replacedImage.LocalUrl != result)
                            {
                                replacedImage.LocalUrl = result;
                                // The online URL is cleared because it belonged to the replaced
                                // photo, not to the new local file.
                                replacedImage.OnlineUrl = null;
                            }
                        }
                    }
                }
            }
        }

        #endregion Functionalities

        #region Local Helpers

        private void ChangeCampaign()
        {
            // The labels are sorted by title, and the same sorted list gives both the displayed
            // options and the item picked by the returned index, so the two must stay in the same
            // order.
            var campaignLabels = Promoters.OrderBy(x => x.Header.Title).Select(c => new GenericLabel<StaffHeaderItemViewModel>(c.Header, c.Header.Title)).ToList();

            var selectionInput = new SelectionInput()
            {
                SelectionList = campaignLabels.Select(x => x.Label).ToList(),
                SelectedLabel = SelectedCampaignLabel?.Label
            };

            RunOnForeground(async () =>
            {
                var output = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(selectionInput);
                if (output != null)
                {
                    // An index outside the list gives null, which clears the campaign and, through
                    // the setter, the promoter.
                    SelectedCampaignLabel = campaignLabels.ElementAtOrDefault(output.SelectedIndex);
                }
            });
        }

        /// <summary>
        /// The alert is shown only while the page is visible; without a campaign there is no
        /// promoter list to offer.
        /// </summary>
        private async void ChangePromoterAsync()
        {
            if (SelectedCampaignLabel == null)
            {
                if (IsVisible)
                {
                    await _dialog.AlertAsync(new AlertConfig()
                    {
                        Title = "Notice",
                        Message = "Please select campaign to see available promoters"
                    });
                }

                return;
            }

            // The promoter group is matched by its header Id, which
            // ConvertToGroupedStaffItemViewModel sets from the ActivationCampaignId; each promoter
            // is listed by full name.
            var promoterLabels = Promoters.Where(x => SelectedCampaignLabel.Value.Id == x.Header.Id).First().Select(c => new GenericLabel<StaffInOutletItemViewModel>(c, c.FullName)).ToList();

            var selectionInput = new SelectionInput()
            {
                SelectionList = promoterLabels.Select(x => x.Label).ToList(),
                SelectedLabel = SelectedPromoterLabel?.Label
            };

            RunOnForeground(async () =>
            {
                var output = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(selectionInput);
                if (output != null)
                {
                    // As with campaigns, the returned index is looked up in the same list that
                    // gave the displayed names.
                    SelectedPromoterLabel = promoterLabels.ElementAtOrDefault(output.SelectedIndex);
                }
            });
        }

        /// <summary>
        /// Every item in Questions must give an answered entry, even those that Submit later leaves
        /// out because IsQuestion is false. An empty list counts as answered.
        /// </summary>
        private bool QuestionsAnswered() => !Questions.Any(q => !q.ToEntry().IsAnswered());

        /// <summary>
        /// The signee must be a non-empty name, in addition to both a campaign and a promoter being
        /// chosen.
        /// </summary>
        private bool SelectionsMade()
        {
            return SelectedCampaignLabel != null && SelectedPromoterLabel != null && !string.IsNullOrEmpty(Signee);
        }

        public void Submit()
        {
            // The alert shows only when the page is visible, and the page stays open so the user
            // can finish.
            if (!QuestionsAnswered() || !SelectionsMade())
            {
                if (IsVisible)
                {
                    _dialog.Alert("Please fill up all the entries. Make sure you have selected campaign and user.", "Notice");
                }

                return;
            }

            if (CurrentProjectId != null)
            {
                var user = _authentication.GetSignedInProfile();

                var entry = new ScoringPromoterEntry
                {
                    AuditFieldForceId = user.Id,
                    ProjectId = SelectedCampaignLabel.Value.ProjectId,
                    ActivationCampaignId = SelectedCampaignLabel.Value.ActivationCampaignId,
                    ActivationEventId = SelectedPromoterLabel.Value.ActivationEventId,
                    ProjectOutletId = ProjectOutletId,
                    UserId = SelectedPromoterLabel.Value.FieldForceId,
                    SupervisorStaffId = SupervisorStaffId,
                    Signee = Signee,
                    AuditPlanogramDetails = Questions.Where(q => q.IsQuestion()).Select(q => q.ToEntry()).ToList(),
                    EntryTaskType = TaskTypes.ScoringPromoter,
                    TaskDate = DateTime.Now
                };
                // The id is generated before queueing, so the entry has one when it is stored.
                entry.GenerateId();

                // The entry is queued first and the uploader is notified after, so the upload can
                // include this entry.
                _entry.UpsertEntryToQueue(CurrentProjectId.Value, entry);
                _entry.NotifyUploader(CurrentProjectId.Value);
            }

            // The page closes with true even when no current project is set and nothing was
            // queued.
            RunOnForeground(async () => await _navigation.Close(this, true));
        }

        #endregion Local Helpers
    }
}
