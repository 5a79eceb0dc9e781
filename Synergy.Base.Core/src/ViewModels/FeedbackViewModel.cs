/*
 * Runs a feedback form in which the user picks an outlet and a feedback type, attaches photos and
 * writes a remark; submitting queues an entry for upload and closes the screen with a progress
 * result. Initialize shows cached feedback types, then refreshes them from the server and resolves
 * the preset outlet. Service calls run through RunInBackground, and bindable state is pushed back
 * through RunOnForeground. Outlet and type choices go through a shared selection screen that
 * returns an index into a list built here. Photos go through a photo picker that returns a local
 * path. Submit moves ViewState to Loading and then Completed, and IsSubmitVisible and IsUploading
 * are derived from it.
 */
using Acr.UserDialogs;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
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
using System.Windows.Input;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// Opened with a FeedbackParameter that carries the preset outlet, task project, planned date
    /// and activation ids, and closed with a ProgressParameter when submission finishes.
    /// </summary>
    public class FeedbackViewModel : BaseViewModel<FeedbackParameter, ProgressParameter>
    {
        #region Private Variables
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly IOutletService _outlet;
        private readonly IFeedbackService _feedback;
        private readonly IPhotoService _photo;
        private readonly IEntryService _entry;
        private FeedbackViewStates _viewState;
        /// <summary>
        /// A label whose Value is null stands for no outlet; Submit then sends null outlet and
        /// outlet-detail ids.
        /// </summary>
        private GenericLabel<Outlet> _selectedOutletLabel;
        private ICommand _changeOutletCommand;
        /// <summary>
        /// Stays null until the foreground step of Initialize or the first successful AddImage
        /// creates it.
        /// </summary>
        private ObservableCollection<ImageTaskItemViewModel> _images;
        private bool _isImageAvailable;
        private ICommand _addImageCommand;
        private ICommand _editImageCommand;
        private string _selectedFeedbackType;
        private ICommand _changeFeedbackTypeCommand;
        private string _remark;
        private ICommand _submitCommand;
        private bool _isLoading;
        #endregion

        #region Constructor
        public FeedbackViewModel(IMvxNavigationService navigation, IUserDialogs dialog, 
            IAuthenticationService authentication, IProjectService project,
            IOutletService outlet, IFeedbackService feedback, IEntryService entry, IPhotoService photo)
        {
            _navigation = navigation;
            _dialog = dialog;
            _authentication = authentication;
            _project = project;
            _outlet = outlet;
            _feedback = feedback;
            _photo = photo;
            _entry = entry;
        }
        #endregion

        #region Public Variables
        /// <summary>
        /// Every service call here falls back to the current project id when this is null.
        /// </summary>
        public long? TaskProjectId => InitialParameter.TaskProjectId;
        public override string Title => "Feedback";

        /// <summary>
        /// The preset outlet: Initialize uses it to build the initial label, and the photo picker
        /// uses it for its watermark.
        /// </summary>
        private int? OutletId => InitialParameter.OutletId;
        private DateTime? PlannedDate => InitialParameter.PlannedDate;

        public FeedbackViewStates ViewState
        {
            get => _viewState;
            // IsSubmitVisible and IsUploading have no backing fields and are computed from
            // ViewState, so their change notifications are raised here.
            private set => SetAndRaisePropertyIfChanged(ref _viewState, value,
                () =>
                {
                    RaisePropertyChanged(() => IsSubmitVisible);
                    RaisePropertyChanged(() => IsUploading);
                });
        }

        public GenericLabel<Outlet> SelectedOutletLabel
        {
            get => _selectedOutletLabel;
            // SelectedOutletName is computed from this label, so the label's setter also raises
            // that name's change.
            private set => SetAndRaisePropertyIfChanged(ref _selectedOutletLabel, value,
                () =>
                {
                    RaisePropertyChanged(() => SelectedOutletName);
                });
        }
        /// <summary>
        /// Empty while no label is set, for example before Initialize's foreground step runs or
        /// after a selection index matched no entry.
        /// </summary>
        public string SelectedOutletName => SelectedOutletLabel?.Label ?? string.Empty;
        public ICommand ChangeOutletCommand => CreateCommand(ref _changeOutletCommand, () => ChangeOutlet());

        public ObservableCollection<ImageTaskItemViewModel> Images
        {
            get => _images;
            private set => SetAndRaisePropertyIfChanged(ref _images, value);
        }
        public bool IsImageAvailable
        {
            get => _isImageAvailable;
            private set => SetAndRaisePropertyIfChanged(ref _isImageAvailable, value);
        }
        public ICommand AddImageCommand => CreateCommand(ref _addImageCommand, () => AddImage());
        /// <summary>
        /// The bound view passes the tapped image item as the command parameter.
        /// </summary>
        public ICommand EditImageCommand => CreateCommand<ImageTaskItemViewModel>(ref _editImageCommand, image => EditImage(image));

        public string SelectedFeedbackType
        {
            get => _selectedFeedbackType;
            private set => SetAndRaisePropertyIfChanged(ref _selectedFeedbackType, value);
        }
        public ICommand ChangeFeedbackTypeCommand => CreateCommand(ref _changeFeedbackTypeCommand, () => ChangeFeedbackType());

        /// <summary>
        /// Submit requires a non-empty value and sends at most its first 500 characters.
        /// </summary>
        public string Remark
        {
            get => _remark;
            private set => SetAndRaisePropertyIfChanged(ref _remark, value);
        }
        public bool IsSubmitVisible => ViewState == FeedbackViewStates.Input;
        public ICommand SubmitCommand => CreateCommand(ref _submitCommand, () => Submit());
        public bool IsUploading => ViewState == FeedbackViewStates.Loading;
        /// <summary>
        /// Set to true at the start of Initialize and cleared after the server refresh, on both
        /// success and failure.
        /// </summary>
        public bool IsLoading
        {
            get => _isLoading;
            set => SetAndRaisePropertyIfChanged(ref _isLoading, value);
        }
        #endregion

        #region Methods
        #region Initialization
        public override async Task Initialize()
        {
            await base.Initialize();
            // Raised before the background work starts so the view shows loading at once; the
            // feedback-type refresh clears it later.
            IsLoading = true;
            RunInBackground(async () =>
            {
                var projectId = _project.GetCurrentProjectId();

                if (projectId.HasValue)
                {
                    // Fills the type from the local cache straight away; isFirstTime keeps
                    // IsLoading on because the server refresh still follows.
                    UpdateFeedbackTypes(isFirstTime: true);
                    // On success this re-reads the cache through UpdateFeedbackTypes, which clears
                    // IsLoading.
                    await UpdateFeedbackTypesFromServer();

                    GenericLabel<Outlet> selectedOutletLabel = null;
                    if (OutletId.HasValue)
                    {
                        var outlet = _outlet.GetOutlet(projectId.Value, OutletId.Value);
                        if (outlet != null)
                        {
                            selectedOutletLabel = new GenericLabel<Outlet>(outlet, outlet.Name);
                        }
                    }
                    // If there is no preset id, or no outlet matches it, the screen shows "N/A"
                    // with a null value. For example, OutletId 7 with no outlet 7 in the project
                    // gives "N/A".
                    selectedOutletLabel ??= new GenericLabel<Outlet>(null, "N/A");

                    RunOnForeground(() =>
                    {
                        SelectedOutletLabel = selectedOutletLabel;
                        // Any earlier collection is replaced by an empty one, so the image list
                        // starts empty after initialization.
                        Images = new ObservableCollection<ImageTaskItemViewModel>();
                        IsImageAvailable = false;
                    });
                }
            });
        }

        /// <summary>
        /// Picks the first cached feedback type name as the selection, or an empty string when the
        /// cache returns null or no types. This overwrites whatever type was selected before.
        /// </summary>
        private void UpdateFeedbackTypes(bool isFirstTime = false)
        {
            var initialProjectId = _project.GetCurrentProjectId();

            if (initialProjectId.HasValue)
            {
                var taskProjectId = TaskProjectId ?? initialProjectId;
                SelectedFeedbackType = _feedback.GetFeedbackTypes(initialProjectId.Value, taskProjectId.Value)?.Select(x => x.FeedbackTypeName)
                    ?.FirstOrDefault() ?? string.Empty;
                // The first call comes from Initialize before the server refresh, so loading must
                // stay visible until that refresh ends.
                if (!isFirstTime)
                {
                    IsLoading = false;
                }
            }
        }

        /// <summary>
        /// Asks the feedback service to download and cache the types for the project pair; only a
        /// true result leads to re-reading the cache.
        /// </summary>
        private async Task UpdateFeedbackTypesFromServer()
        {
            var projectId = _project.GetCurrentProjectId();
            if (projectId.HasValue)
            {
                var taskProjectId = TaskProjectId ?? projectId;
                bool hasChanged = await _feedback.FetchAndCacheFeedbackTypesAsync(projectId.Value, taskProjectId.Value);

                if (hasChanged)
                {
                    UpdateFeedbackTypes();
                }
                else
                {
                    // On a false result the cached type chosen earlier stays selected; the user is
                    // told and loading is cleared on the UI thread.
                    _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("No feedback types were retrieved. Please try again."));
                    RunOnForeground(() => IsLoading = false);
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds the outlet choice list in the background, then opens the selection screen on the
        /// UI thread and maps the returned index back to a label.
        /// </summary>
        public void ChangeOutlet()
        {
            RunInBackground(() =>
            {
                var projectId = _project.GetCurrentProjectId();
                // Read before the list is built so the selection screen can highlight the current
                // outlet by its label text.
                var currentSelectedOutletLabel = SelectedOutletLabel;

                if (projectId.HasValue)
                {
                    // Index 0 is always the null-valued "No Outlet Specified" entry and outlets
                    // follow sorted by name, so the returned index points straight into this list.
                    // For example, outlets B and A give ["No Outlet Specified", "A", "B"], and
                    // index 2 selects B.
                    var outletLabels = new List<GenericLabel<Outlet>>
                    {
                        new GenericLabel<Outlet>(null, "No Outlet Specified")
                    };
                    var outlets = _outlet.GetOutlets(projectId.Value, null);
                    if (outlets != null && outlets.Any())
                    {
                        outletLabels.AddRange(outlets.OrderBy(o => o.Name).Select(o => new GenericLabel<Outlet>(o, o.Name)));
                    }
                    var selectionInput = new SelectionInput
                    {
                        SelectionList = outletLabels.Select(x => x.Label).ToList(),
                        SelectedLabel = currentSelectedOutletLabel?.Label
                    };

                    RunOnForeground(async () =>
                    {
                        var selectionOutput = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(selectionInput);
                        if (selectionOutput != null)
                        {
                            // ElementAtOrDefault yields null for an index outside the list, which
                            // clears the label and leaves the displayed name empty.
                            SelectedOutletLabel = outletLabels.ElementAtOrDefault(selectionOutput.SelectedIndex);
                        }
                    });
                }
            });
        }

        public async void AddImage()
        {
            var projectId = _project.GetCurrentProjectId();

            // The photo picker receives an outlet name as its watermark title. A preset outlet id takes
            // priority over the label shown on screen.
            string watermarkTitle = null;

            if (OutletId != null)
            {
                var outlet = _outlet.GetOutlet(projectId.Value, OutletId.Value);
                watermarkTitle = outlet?.Name ?? SelectedOutletName;
            }
            else if (!string.IsNullOrEmpty(SelectedOutletName) || SelectedOutletName == "N/A")
            {
                // Any non-empty name, including the "N/A" fallback from Initialize, is used as is;
                // the last branch is reached only when the name is empty.
                watermarkTitle = SelectedOutletName;
            }
            else
            {
                watermarkTitle = "No Outlet Specified";
            }

            var input = new PhotoPickerInput(watermarkTitle, TaskTypes.Feedback.ToString(), true, true);

            // The picker returns the local path of the new photo; a null or empty result means
            // nothing was added.
            var photoResult = await _navigation.Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(input);
            if (!String.IsNullOrEmpty(photoResult))
            {
                if (Images == null)
                {
                    Images = new ObservableCollection<ImageTaskItemViewModel>();
                }

                // The item is numbered with the count before it is added, so images added one
                // after another get 0, 1, 2 in order.
                Images.Add(new ImageTaskItemViewModel(Images.Count, photoResult));

                IsImageAvailable = Images.Count > 0;
            }
        }

        /// <summary>
        /// Opens the picker in edit mode on the image's current local path. A null result leaves
        /// everything unchanged, an empty string removes the image, and any other string is the
        /// photo's new local path.
        /// </summary>
        public async void EditImage(ImageTaskItemViewModel selectedImage)
        {
            var projectId = _project.GetCurrentProjectId();

            // Uses the same watermark rules as AddImage.
            string watermarkTitle = null;

            if (OutletId != null)
            {
                var outlet = _outlet.GetOutlet(projectId.Value, OutletId.Value);
                watermarkTitle = outlet?.Name ?? SelectedOutletName;
            }
            else if (!string.IsNullOrEmpty(SelectedOutletName) || SelectedOutletName == "N/A")
            {
                watermarkTitle = SelectedOutletName;
            }
            else
            {
                watermarkTitle = "No Outlet Specified";
            }

            if (selectedImage != null)
            {
                var input = new PhotoPickerInput(watermarkTitle, TaskTypes.Feedback.ToString(), selectedImage.LocalUrl, true, true);

                var photoResult = await _navigation.Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(input);
                if (photoResult != null)
                {
                    // has been deleted
                    if (String.IsNullOrEmpty(photoResult))
                    {
                        // Found by local path rather than by reference, so the first item with
                        // that path is removed.
                        var deletedImage = Images.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);
                        if (deletedImage != null)
                        {
                            Images.Remove(deletedImage);

                            IsImageAvailable = Images.Count > 0;
                        }
                    }
                    else // has been edited
                    {
                        var editedImage = Images.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);
                        if (editedImage != null)
                        {
                            // If the picker returns the same path, the item is left alone and
                            // keeps its online address.
                            if (editedImage.LocalUrl != photoResult)
                            {
                                editedImage.LocalUrl = photoResult;

                                // Cleared so that the item no longer carries the online address of
                                // the photo it replaced.
                                editedImage.OnlineUrl = null;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads only the cached feedback types; when there are none the selection screen is not
        /// opened.
        /// </summary>
        public void ChangeFeedbackType()
        {
            RunInBackground(() =>
            {
                var projectId = _project.GetCurrentProjectId();
                if (projectId.HasValue)
                {
                    var taskProjectId = TaskProjectId ?? projectId;
                    var feedbackTypes = _feedback.GetFeedbackTypes(projectId.Value, taskProjectId.Value);
                    feedbackTypes ??= new List<FeedbackType>();
                    var feedbackTypeStrings = feedbackTypes?.Select(x => x.FeedbackTypeName).ToList();

                    if (feedbackTypeStrings != null && feedbackTypeStrings.Any())
                    {
                        var selectionInput = new SelectionInput
                        {
                            SelectionList = feedbackTypeStrings,
                            SelectedLabel = SelectedFeedbackType
                        };

                        RunOnForeground(async () =>
                        {
                            var selectionOutput = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(selectionInput);
                            if (selectionOutput != null)
                            {
                                // The returned index maps into the same name list that was shown,
                                // and an out-of-range index sets the type to null.
                                SelectedFeedbackType = feedbackTypeStrings.ElementAtOrDefault(selectionOutput.SelectedIndex);
                            }
                        });
                    }
                }
            });
        }

        /// <summary>
        /// No extra back handling; the base class decides.
        /// </summary>
        public override bool OnBack()
        {
            return base.OnBack();
        }

        public async void Submit()
        {
            // An empty remark stops submission; the alert is shown only while the view is visible
            // and can be cancelled with the view's token.
            if (string.IsNullOrEmpty(Remark))
            {
                if (IsVisible)
                {
                    await _dialog.AlertAsync("You need to provide some description.", "Remark Required", cancelToken: GetCancellationToken());
                }
                return;
            }

            // Set before the background work so the submit button hides and the upload indicator
            // shows at once.
            ViewState = FeedbackViewStates.Loading;

            RunInBackground(() =>
            {
                // The signed-in profile supplies the user id and the role that decides which entry
                // type is built.
                var profile = _authentication.GetSignedInProfile();
                var userId = profile.Id;

                var projectId = _project.GetCurrentProjectId();
                if (!projectId.HasValue)
                {
                    return;
                }

                // Caps the remark at 500 characters; for example, a 620-character remark is cut to
                // its first 500.
                if (Remark.Count() > 500)
                {
                    Remark = Remark.Substring(0, 500);
                }
                var taskProjectId = TaskProjectId ?? projectId;
                EntryGeneric entry;
                // Promoters get an entry that also carries the activation event and campaign ids
                // from the navigation parameter; all other roles get a plain FeedbackEntry with
                // the same remaining fields.
                if (profile.Role == UserRoles.Promoter)
                {
                    entry = new FeedbackPromoterEntry
                    {
                        ActivationEventId = InitialParameter.ActivationEventId,
                        ActivationCampaignId = InitialParameter.ActivationCampaignId,
                        TransactionDateTime = DateTime.Now,
                        TaskProjectId = taskProjectId.Value,
                        ProjectOutletId = SelectedOutletLabel?.Value?.Id,
                        ProjectOutletDetailId = SelectedOutletLabel?.Value?.ProjectOutletDetailId,
                        UserId = profile.Id,
                        FeedbackType = SelectedFeedbackType,
                        Remarks = Remark,
                        PhotoUrls = Images?.Select(i => i.ToPhotoUrl()).ToList(),
                        PlannedDate = PlannedDate,
                        EntryTaskType = TaskTypes.Feedback,
                    };
                    // Called after every field is set on the new entry.
                    entry.GenerateId();
                }
                else
                {
                    entry = new FeedbackEntry
                    {
                        TransactionDateTime = DateTime.Now,
                        TaskProjectId = taskProjectId.Value,
                        ProjectOutletId = SelectedOutletLabel?.Value?.Id,
                        ProjectOutletDetailId = SelectedOutletLabel?.Value?.ProjectOutletDetailId,
                        UserId = userId,
                        FeedbackType = SelectedFeedbackType,
                        Remarks = Remark,
                        PhotoUrls = Images?.Select(i => i.ToPhotoUrl()).ToList(),
                        PlannedDate = PlannedDate,
                        EntryTaskType = TaskTypes.Feedback,
                    };
                    entry.GenerateId();
                }

                // The entry is placed in the project's queue before the uploader is notified, so
                // the uploader can find it when it runs.
                _entry.UpsertEntryToQueue(projectId.Value, entry);
                _entry.NotifyUploader(projectId.Value);

                RunOnForeground(async () =>
                {
                    ViewState = FeedbackViewStates.Completed;
                    // Waits one second so the Completed state stays on screen before the view
                    // closes.
                    await Task.Delay(1000);

                    // Returns a progress result with 1 of 1 and true to the screen that opened
                    // this one.
                    await _navigation.Close(this, new ProgressParameter(1, 1, true));
                });
            });
        }
        #endregion
    }
}
