/*
 * Drives the screen for an instructional task. On initialize it gathers product images and
 * descriptions from the task as the instructions, and loads any saved entry for this outlet, task,
 * mode and visit date, restoring its photos and completion flag. The user adds, replaces or
 * removes photos through the photo picker and can mark the task complete only once photos exist.
 * On back, Save writes the entry and compares the photos and flag against a snapshot taken at
 * load. When the task is complete and changed, it queues the entry for upload, notifies the
 * uploader and closes with a progress result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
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
    /// Receives a WorkTaskParameter when opened and returns a ProgressParameter when it closes
    /// itself from Save.
    /// </summary>
    public class InstructionalTaskViewModel : BaseViewModel<WorkTaskParameter, ProgressParameter>
    {
        readonly IMvxNavigationService _navigation;
        readonly IUserDialogs _dialog;
        private readonly IAuthenticationService _authentication;
        private readonly ISettingService _setting;
        private readonly IProjectService _project;
        private readonly IEntryService _entry;

        public InstructionalTaskViewModel(IMvxNavigationService navigation, IUserDialogs dialog, IAuthenticationService authentication, IProjectService project, IEntryService entry, ISettingService setting)
        {
            _navigation = navigation;
            _dialog = dialog;
            _authentication = authentication;
            _setting = setting;
            _project = project;
            _entry = entry;
        }

        public override string Title => "Instructional Task";

        /// <summary>
        /// Snapshot taken when a saved entry is loaded: the photo local URLs joined with no
        /// separator, followed by the completion flag, e.g. photos "a.jpg" and "b.jpg" marked
        /// complete give "a.jpgb.jpgTrue". Save builds the same string to detect changes. It stays
        /// null when no entry was loaded.
        /// </summary>
        public string InitialEntryString { get; private set; }

        #region Properties
        ObservableCollection<ImageTaskItemViewModel> _images;
        public ObservableCollection<ImageTaskItemViewModel> Images
        {
            get => _images;
            private set => SetAndRaisePropertyIfChanged(ref _images, value);
        }

        ObservableCollection<ImageTaskItemViewModel> _instructionImages;
        public ObservableCollection<ImageTaskItemViewModel> InstructionImages
        {
            get => _instructionImages;
            private set => SetAndRaisePropertyIfChanged(ref _instructionImages, value);
        }

        bool _isImageAvailable;
        public bool IsImageAvailable
        {
            get => _isImageAvailable;
            private set => SetAndRaisePropertyIfChanged(ref _isImageAvailable, value);
        }

        bool _isComplete;
        public bool IsComplete
        {
            get => _isComplete;
            private set => SetAndRaisePropertyIfChanged(ref _isComplete, value);
        }

        string _instructions;
        public string Instructions
        {
            get => _instructions;
            private set => SetAndRaisePropertyIfChanged(ref _instructions, value);
        }

        /// <summary>
        /// When true, ViewAppeared shows the must-check-in toast.
        /// </summary>
        public bool IsReadOnly => InitialParameter.IsReadOnly;

        public WorkTask CurrentWorkTask => InitialParameter.Task;

        public DateTime SelectedDate => CurrentWorkTask.VisitDate;

        public string SelectedDateString => SelectedDate.ToString("dd MMMM yyyy");

        public Outlet Outlet => InitialParameter.Outlet;

        public Profile CurrentUser => _authentication.GetSignedInProfile();

        public long TaskProjectId => InitialParameter.Task.ProjectId;

        /// <summary>
        /// When this is null, UpdateInstructions loads nothing and Save stores nothing.
        /// </summary>
        public long? GlobalProjectId => _project.GetCurrentProjectId();

        public OutletTasksMode OutletTaskMode => InitialParameter.Mode;

        string BaseUrl => _setting.ImageBaseUrl;

        #endregion

        #region UI Interaction
        ICommand _addImageCommand;
        ICommand _editImageCommand;
        ICommand _setupCompleteCommand;
        ICommand _openImageCommand;
        /// <summary>
        /// Each command passes its own backing field by ref to CreateCommand.
        /// </summary>
        public ICommand AddImageCommand => CreateCommand(ref _addImageCommand, () => AddImage());
        public ICommand EditImageCommand => CreateCommand<ImageTaskItemViewModel>(ref _editImageCommand, image => EditImage(image));
        public ICommand SetupCompleteCommand => CreateCommand(ref _setupCompleteCommand, () => SetupCompleteClick());
        public ICommand OpenImageCommand => CreateCommand<ImageTaskItemViewModel>(ref _openImageCommand, async item => await OpenImage(item));
        #endregion


        /// <summary>
        /// Only images with an online URL open in the viewer. Images that exist only locally are
        /// ignored here.
        /// </summary>
        public async Task OpenImage(ImageTaskItemViewModel item)
        {
            if(item != null && !string.IsNullOrEmpty(item.OnlineUrl))
            {
                ImageViewerParameter param = new ImageViewerParameter { ImageUrl = item.OnlineUrl };

                await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(param);
            }
        }

        /// <summary>
        /// Null until UpdateInstructions finds a saved entry or Save creates one. It is always
        /// handled as an InstructionalEntry.
        /// </summary>
        public EntryGeneric CreatedEntry { get; set; }

        public override async Task Initialize()
        {
            await base.Initialize();
            UpdateInstructions();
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
        /// Saving happens only when a photo collection exists. Save's result is returned as is, so
        /// a save that does not close the screen returns false without reaching base.OnBack.
        /// </summary>
        public override bool OnBack()
        {
            if(Images != null)
            {
                return Save();
            }
            return base.OnBack();
        }

        #region Init method
        /// <summary>
        /// Builds the instruction images and text from the task's products, then loads any entry
        /// already saved for this outlet task, mode and visit date.
        /// </summary>
        public void UpdateInstructions()
        {
            ObservableCollection<ImageTaskItemViewModel> instructionImages = new ObservableCollection<ImageTaskItemViewModel>();

            string instructions = "";
            // Counts only products that have an image, so indexes stay contiguous: products with,
            // without and with an image get indexes 0 and 1.
            int i = 0;
            if (this.CurrentWorkTask != null && this.CurrentWorkTask.Products != null)
            {
                foreach (Product p in this.CurrentWorkTask.Products)
                {
                    if (p.ImageUrl != null)
                    {
                        instructionImages.Add(new ImageTaskItemViewModel(i, p.ImageUrl, _setting.ImageBaseUrl));
                        i++;
                    }

                    if (!string.IsNullOrEmpty(p.Description))
                    {
                        // Each non-empty description ends with a newline, so two descriptions "A"
                        // and "B" give "A\nB\n".
                        instructions += p.Description + "\n";
                    }

                }
            }

            // The whole assignment block sits inside this check, so without a current project id
            // the instruction images and text are also left unset.
            if (GlobalProjectId.HasValue)
            {
                // The saved entry is looked up by project, outlet, task, task type, the mode's
                // string form and the visit date.
                CreatedEntry = _entry.GetEntry(GlobalProjectId.Value, CurrentWorkTask.ProjectOutletId, CurrentWorkTask.TaskId, CurrentWorkTask.TaskType, InitialParameter.Mode.ToString(), SelectedDate);

                // The bound properties are assigned on the foreground thread because they raise
                // change notifications for the view.
                RunOnForeground(() =>
                {
                    InstructionImages = instructionImages;
                    Instructions = instructions;

                    if (CreatedEntry != null)
                    {
                        IsComplete = ((InstructionalEntry)CreatedEntry).IsComplete;

                        if (((InstructionalEntry)CreatedEntry).Photos != null
                        && ((InstructionalEntry)CreatedEntry).Photos.Any())
                        {
                            // The photo collection is created only when the saved entry has
                            // photos. Otherwise Images stays null until AddImage runs, so OnBack
                            // will not save.
                            Images = new ObservableCollection<ImageTaskItemViewModel>();

                            for (int index = 0; index < ((InstructionalEntry)CreatedEntry).Photos.Count; index++)
                            {
                                Images.Add(new ImageTaskItemViewModel(index, ((InstructionalEntry)CreatedEntry).Photos[index]));
                            }
                        }

                        // Builds the snapshot in the same format that Save recomputes. An entry
                        // with no photos gives just the flag, e.g. "False".
                        InitialEntryString = (((InstructionalEntry)CreatedEntry)?.Photos?.Select(x => x.LocalUrl) is IEnumerable<string> Urls ? string.Join("", Urls) : "") + ((InstructionalEntry)CreatedEntry).IsComplete.ToString();
                    }
                });
            }
        }
        #endregion

        #region Enforcement of being complete
        /// <summary>
        /// Toggles the completion flag, but it can only be set to true once at least one photo exists.
        /// </summary>
        public async void SetupCompleteClick()
        {
            // Acts as a toggle. Unset with photos becomes true. Unset without photos shows a
            // notice and stays false. Already set becomes false.
            if (!IsComplete && Images != null && Images.Count > 0)
            {
                IsComplete = true;
            }
            else if (!IsComplete && (Images == null || Images.Count == 0))
            {
                if (IsVisible)
                {
                    // The alert is shown only while the view is visible. The flag is set false
                    // either way.
                    await _dialog.AlertAsync("You need to provide photos to complete the task.", "Notice", null, GetCancellationToken());
                }

                IsComplete = false;
            }
            else
            {
                IsComplete = false;
            }
        }
        #endregion

        /// <summary>
        /// For Adding
        /// </summary>
        public async void AddImage()
        {
            PhotoPickerInput Input = new PhotoPickerInput(Outlet.Name, TaskTypes.Instructional.ToString(), true, true);

            // The picker returns the chosen image path. A null or empty result means nothing was
            // picked, and the collection is left untouched.
            string Param = await _navigation.Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(Input);

            if (!string.IsNullOrEmpty(Param))
            {
                if (Images == null)
                {
                    Images = new ObservableCollection<ImageTaskItemViewModel>();
                }

                // The new item's index is the count before adding, so indexes follow insertion
                // order.
                Images.Add(new ImageTaskItemViewModel(Images.Count, Param));
                IsImageAvailable = Images.Count > 0;
            }
        }

        /// <summary>
        /// For Editing
        /// </summary>
        public async void EditImage(ImageTaskItemViewModel selectedImage)
        {
            string outletName = Outlet.Name;

            // An image with no local path came from the server and can only be viewed. A local
            // image opens the picker with its current path for replacement.
            if (string.IsNullOrEmpty(selectedImage.LocalUrl))
            {
                ImageViewerParameter param = new ImageViewerParameter(selectedImage.DisplayUrl);

                await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(param);
            }
            else if (selectedImage != null)
            {
                PhotoPickerInput Input = new PhotoPickerInput(outletName, TaskTypes.Instructional.ToString(), selectedImage.LocalUrl, true, true);

                string Param = await _navigation.Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(Input);

                // The picker result means three things: null means cancelled with no change, an
                // empty string removes the image, and any other value replaces its local path.
                if (Param != null)
                {
                    if (string.IsNullOrEmpty(Param))
                    {
                        // The item is matched by local path, so the removal reaches the instance
                        // held in Images.
                        ImageTaskItemViewModel item = Images.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);
                        if (item != null)
                        {
                            Images.Remove(item);
                            IsImageAvailable = Images.Count > 0;
                        }

                    }
                    else
                    {
                        ImageTaskItemViewModel item = Images.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);
                        // An item is rewritten only when the path actually changed, so picking the
                        // same file leaves its online URL intact.
                        if (item != null && item.LocalUrl != Param)
                        {
                            item.LocalUrl = Param;
                            // Do not account for online url because all the images are new
                            item.OnlineUrl = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates or updates the entry, stores it under the current project, and queues it for
        /// upload when it is complete and changed. It returns true only when it has closed the
        /// screen.
        /// </summary>
        public bool Save()
        {
            if (CreatedEntry == null)
            {
                #region Create New Entry
                // A new entry is filled from the task, outlet and parameter. ActivationCampaignId,
                // ActivationEventId and ListId are read with .Value, so they must have values
                // here.
                CreatedEntry = new InstructionalEntry
                {
                    TaskProjectId = TaskProjectId,
                    UserId = this.CurrentUser.Id,
                    ActivationCampaignId = CurrentWorkTask.ActivationCampaignId.Value,
                    ActivationEventId = InitialParameter.ActivationEventId.Value,
                    ListId = CurrentWorkTask.ListId.Value,
                    TaskId = CurrentWorkTask.TaskId,
                    ProjectTaskTypeId = CurrentWorkTask.ProjectTaskTypeId,
                    LastUpdated = DateTime.Now,
                    ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                    TaskDate = SelectedDate,
                    Photos = Images?.Select(i => i.ToPhotoUrl())?.ToList(),
                    IsComplete = IsComplete,
                    ProjectOutletDetailId = Outlet.ProjectOutletDetailId,
                    TaskMode = InitialParameter.Mode,
                    EntryTaskType = CurrentWorkTask.TaskType,
                };

                // The id is generated only for newly built entries, after all fields are set and
                // before the entry is stored.
                CreatedEntry.GenerateId();
                #endregion
            }
            else
            {
                #region Edit Entry
                ((InstructionalEntry)CreatedEntry).Photos = Images.Select(i => i.ToPhotoUrl())?.ToList();
                ((InstructionalEntry)CreatedEntry).IsComplete = this.IsComplete;

                // Mark the entry as not uploaded so it gets uploaded again
                ((InstructionalEntry)CreatedEntry).LastUpdated = DateTime.Now;
                ((InstructionalEntry)CreatedEntry).IsUploadedToServer = false;
                #endregion
            }

            // Recomputed in the snapshot's format. If photos "a.jpg" and the flag True are
            // unchanged, this gives "a.jpgTrue", which equals InitialEntryString, so nothing is
            // queued.
            string currentEntryString = Images?.Select(i => i.LocalUrl)?.ToList() is List<string> Urls ? string.Join("", Urls) + this.IsComplete.ToString() : "";

            var shouldUpsertQueue = InitialEntryString != currentEntryString;

            // The entry is only stored when a current project id is set.
            if (GlobalProjectId.HasValue)
            {
                _entry.UpsertEntry(GlobalProjectId.Value, CreatedEntry);
            }

            // The entry is queued only when it is complete and differs from the loaded state. An
            // incomplete or unchanged entry is stored locally, and the method returns false.
            if (GlobalProjectId.HasValue && this.IsComplete && shouldUpsertQueue)
            {
                _entry.UpsertEntryToQueue(GlobalProjectId.Value, CreatedEntry);

                _entry.NotifyUploader(GlobalProjectId.Value);

                // The close result of 1, 1 and true tells the caller that the task finished. Only
                // this path returns true.
                _navigation.Close(this, new ProgressParameter(1, 1, true));
                return true;
            }

            return false;
        }
    }
}
