/*
 * Drives the screen for viewing and filling in an ad hoc task during a visit. Initialize sets the
 * role-specific header fields, then UpdateAdhocTask loads the outlet name, the task fields and any
 * stored entry's remarks and photos. While loading, it records a snapshot string built from the
 * photo paths and the remarks. The image commands open the photo picker or the image viewer and
 * change Images in place. When the user goes back, Save builds a promoter or non-promoter entry
 * and compares its snapshot with the stored one. It persists, queues and closes only when the
 * entry is complete and changed.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using MvvmCross.Navigation;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// Takes a WorkTaskParameter that carries the task, outlet, mode and read-only flag. When Save
    /// succeeds it closes with a ProgressParameter as its result.
    /// </summary>
    public class PerformAdhocTaskViewModel : BaseViewModel<WorkTaskParameter, ProgressParameter>
    {
        private readonly IMvxNavigationService _navigation;

        private readonly IUserDialogs _dialog;
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly IEntryService _entry;
        private EntryGeneric _createdAdhocTask;
        private bool _isPromoter;

        private string _activationCampaignTitle;
        private ObservableCollection<ImageTaskItemViewModel> _images;
        private string _remarks;
        private string _eventTitle;
        private DateTime _effectiveDate;
        private DateTime _expiryDate;
        private AdhocTaskTypes _reason;
        private string _instruction;
        private string _outletName;
        private ICommand _addImageCommand;
        private ICommand _editImageCommand;
        private ICommand _openImageCommand;

        /// <summary>
        /// Formats a value as a day without a leading zero, an abbreviated month, a four-digit year
        /// and a 12-hour time with an AM/PM marker. The month and marker text depend on the current
        /// culture.
        /// </summary>
        private readonly string format = "d MMM yyyy h:mm tt";


        public PerformAdhocTaskViewModel(IMvxNavigationService navigation, IUserDialogs dialog, IAuthenticationService authentication, IProjectService project, IEntryService entry)
        {
            _navigation = navigation;
            _dialog = dialog;
            _authentication = authentication;
            _project = project;
            _entry = entry;
        }

        /// <summary>
        /// Assumes InitialParameter has been set. CurrentOutlet alone uses a null-conditional
        /// access, so it yields null instead of throwing when the parameter is missing.
        /// </summary>
        private WorkTask CurrentWorkTask => InitialParameter.Task;

        private Outlet CurrentOutlet => InitialParameter?.Outlet;
        private DateTime SelectedDate => CurrentWorkTask.VisitDate;

        /// <summary>
        /// Uses a two-digit day and the full month name, unlike the shorter format used for the
        /// effective and expiry dates.
        /// </summary>
        public string SelectedDateString => SelectedDate.ToString("dd MMMM yyyy");

        public override string Title => CurrentWorkTask.AdhocTask.EventTitle;
        public bool IsReadOnly => InitialParameter.IsReadOnly;

        #region Bindable Properties

        public EntryGeneric CreatedEntry
        {
            get => _createdAdhocTask;
            set => SetAndRaisePropertyIfChanged(ref _createdAdhocTask, value);
        }

        public bool IsPromoter
        {
            get => _isPromoter;
            set => SetAndRaisePropertyIfChanged(ref _isPromoter, value);
        }

        public string ActivationCampaignTitle
        {
            get => _activationCampaignTitle;
            set => SetAndRaisePropertyIfChanged(ref _activationCampaignTitle, value);
        }
        public ObservableCollection<ImageTaskItemViewModel> Images
        {
            get => _images;
            private set => SetAndRaisePropertyIfChanged(ref _images, value);
        }
        /// <summary>
        /// Reads .Value of the current project id, so it depends on a project being selected when
        /// it is read.
        /// </summary>
        public long ProjectId => _project.GetCurrentProjectId().Value;

        public string Remarks
        {
            get => _remarks;
            set => SetAndRaisePropertyIfChanged(ref _remarks, value);
        }

        public string EventTitle
        {
            get => _eventTitle;
            set => SetAndRaisePropertyIfChanged(ref _eventTitle, value);
        }

        public DateTime EffectiveDate
        {
            get => _effectiveDate;
            // Also raises a change for EffectiveDateTimeString, because that formatted string has
            // no setter of its own to notify the bound view.
            set => SetAndRaisePropertyIfChanged(ref _effectiveDate, value, () => RaisePropertyChanged(() => EffectiveDateTimeString));
        }
        public DateTime ExpiryDate
        {
            get => _expiryDate;
            // Like EffectiveDate, this also notifies the derived ExpiryDateTimeString.
            set => SetAndRaisePropertyIfChanged(ref _expiryDate, value, () => RaisePropertyChanged(() => ExpiryDateTimeString));
        }

        public string EffectiveDateTimeString => EffectiveDate.ToString(format);
        public string ExpiryDateTimeString => ExpiryDate.ToString(format);

        public string ReasonString => AdhocTask.ConvertAdhocTaskTypesToString(Reason);

        public AdhocTaskTypes Reason
        {
            get => _reason;
            set => SetAndRaisePropertyIfChanged(ref _reason, value);
        }

        public string Instruction
        {
            get => _instruction;
            set => SetAndRaisePropertyIfChanged(ref _instruction, value);
        }
        public string OutletName
        {
            get => _outletName;
            set => SetAndRaisePropertyIfChanged(ref _outletName, value);
        }
        #endregion
        #region Command
        /// <summary>
        /// Each command is created on first access by CreateCommand and cached in its backing
        /// field.
        /// </summary>
        public ICommand AddImageCommand => CreateCommand(ref _addImageCommand, () =>
        {
            AddImage();
        });

        public ICommand EditImageCommand => CreateCommand(ref _editImageCommand, (ImageTaskItemViewModel image) =>
        {
            EditImage(image);
        });

        /// <summary>
        /// The lambda is async, so navigating to the viewer finishes after the command returns.
        /// </summary>
        public ICommand OpenImageCommand => CreateCommand(ref _openImageCommand, async (ImageTaskItemViewModel item) =>
        {
            await OpenImage(item);
        });

        #endregion


        public override void ViewAppeared()
        {
            base.ViewAppeared();
        }

        /// <summary>
        /// A read-only task still loads its data; the only difference here is the toast shown
        /// first. The role test is an exact string comparison with "PROMOTER". Non-promoters get
        /// the effective and expiry dates, and promoters get the campaign title instead.
        /// UpdateAdhocTask runs last in either case.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();
            if (IsReadOnly)
            {
                _dialog.Toast(ValueConfigHelper.MustCheckInToastConfigFactory());

            }
            if (CurrentWorkTask.AdhocTask.UserRole != "PROMOTER")
            {
                IsPromoter = false;
                EffectiveDate = CurrentWorkTask.AdhocTask.EffectiveDate;
                ExpiryDate = CurrentWorkTask.AdhocTask.ExpiryDate;
            }
            else
            {
                IsPromoter = true;
                ActivationCampaignTitle = CurrentWorkTask.AdhocTask.ActivationCampaignTitle;
            }
            UpdateAdhocTask();
        }

        // this contains the remarks and path of the images to verify whether the
        // entries are different
        public string InitialEntryString { get; set; }
        /// <summary>
        /// Each call replaces CreatedEntry and InitialEntryString with fresh values from the entry
        /// service, keyed by project, ad hoc event id and visit date.
        /// </summary>
        public void UpdateAdhocTask()
        {

            var projectId = _project.GetCurrentProjectId();

            OutletConvertor();

            EventTitle = CurrentWorkTask.AdhocTask.EventTitle;
            Reason = CurrentWorkTask.AdhocTask.Reason;
            Instruction = CurrentWorkTask.AdhocTask.Instruction;

            CreatedEntry = _entry.GetAdhocEntry(projectId.Value, CurrentWorkTask.AdhocTask.AdhocEventId,
                CurrentWorkTask.VisitDate);

            // This is a direct cast, so a null entry passes through as null, but a non-null entry
            // of another type would throw InvalidCastException.
            var entry = (AdhocEntry)CreatedEntry;
            var urls = entry?.PhotoUrls?.Select(x => x.LocalUrl);
            // Joins the local photo paths with no separator and appends the remarks. For example,
            // photos "a.jpg" and "b.jpg" with remarks "ok" give "a.jpgb.jpgok". With no entry, the
            // result is "". Save builds its string the same way, so the two can be compared
            // directly.
            var concatString = (urls != null ? string.Join("", urls) + ((AdhocEntry)CreatedEntry)?.Remarks : ((AdhocEntry)CreatedEntry)?.Remarks) ?? "";
            this.InitialEntryString = concatString;


            if (CreatedEntry != null)
            {
                // Remarks and Images are bound to the view, so they are assigned on the
                // foreground. Images is always replaced with a new collection, whose indexes
                // follow the stored photo order.
                RunOnForeground(() =>
                {
                    Remarks = ((AdhocEntry)CreatedEntry).Remarks;

                    if (((AdhocEntry)CreatedEntry).PhotoUrls != null)
                    {
                        Images = new ObservableCollection<ImageTaskItemViewModel>();
                        for (var index = 0; index < ((AdhocEntry)CreatedEntry).PhotoUrls.Count; index++)
                        {
                            Images.Add(new ImageTaskItemViewModel(index, ((AdhocEntry)CreatedEntry).PhotoUrls[index]));
                        }
                    }
                    else
                    {
                        Images = new ObservableCollection<ImageTaskItemViewModel>();
                    }
                    // Raised again after the items are added, since the setter's own notification
                    // fired while the new collection was still empty.
                    RaisePropertyChanged(() => Images);
                });

            }
        }

        /// <summary>
        /// Returns whatever Save returns: true only when the entry was stored and the view was
        /// closed.
        /// </summary>
        public override bool OnBack()
        {
            return Save();
            
        }

        /// <summary>
        /// As an async void method, its exceptions cannot be awaited by the command. A null or
        /// empty path from the picker counts as a cancellation and adds nothing.
        /// </summary>
        public async void AddImage()
        {
           

            var input =
                new PhotoPickerInput(OutletName, TaskTypes.AdhocTask.ToString(), true, true);

            var imageUrl =
                await _navigation
                    .Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(input);

            if (!string.IsNullOrEmpty(imageUrl))
            {
                if (Images == null)
                {
                    Images = new ObservableCollection<ImageTaskItemViewModel>();
                }

                // The new item's index is the count before adding, so the first photo gets index
                // 0.
                Images.Add(new ImageTaskItemViewModel(Images.Count, imageUrl));
            }


        }

        /// <summary>
        /// An image with no local path can only be viewed, not edited. For a local image, the
        /// picker's result decides what happens: null means cancel, an empty string removes the
        /// image, and any other path replaces the old one.
        /// </summary>
        public async void EditImage(ImageTaskItemViewModel selectedImage)
        {
            var projectId = _project.GetCurrentProjectId();
            if (selectedImage != null)
            {
                if (string.IsNullOrEmpty(selectedImage.LocalUrl))
                {
                    var param = new ImageViewerParameter(selectedImage.DisplayUrl);
                    await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(param);
                }
                else
                {
                    var input =
                        new PhotoPickerInput(OutletName, TaskTypes.AdhocTask.ToString(),
                           selectedImage.LocalUrl, true, true);

                    var result =
                        await _navigation
                            .Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(input);

                    if (result != null)
                    {
                        if (string.IsNullOrEmpty(result))
                        {
                            // The item is found by its local path rather than by reference, and
                            // only the first match is removed.
                            var item = Images.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);
                            if (item != null)
                            {
                                Images.Remove(item);
                            }
                        }
                        else
                        {
                            var item = Images.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);
                            if (item != null && item.LocalUrl != result)
                            {
                                item.LocalUrl = result;
                                // Clearing OnlineUrl makes the item count as a local photo again,
                                // which also stops OpenImage from showing the old server copy.
                                item.OnlineUrl = null;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Does nothing for a null item or one without an online URL. Local-only photos are handled
        /// through EditImage instead.
        /// </summary>
        public async Task OpenImage(ImageTaskItemViewModel item)
        {
            if (item != null && !string.IsNullOrEmpty(item.OnlineUrl))
            {
                var param = new ImageViewerParameter
                {
                    ImageUrl = item.OnlineUrl
                };
                await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(param);
            }
        }
        /// <summary>
        /// Here the promoter check uses the signed-in profile's role enum, while Initialize uses
        /// the task's role string.
        /// </summary>
        public bool Save()
        {
            var projectId = _project.GetCurrentProjectId();
            var profile = _authentication.GetSignedInProfile();
            AdhocEntry entry = new AdhocEntry();

            if (profile.Role == UserRoles.Promoter)
            {
                entry = new AdhocPromoterEntry
                {

                    ActivationEventId = (int?)InitialParameter.ActivationEventId.Value,
                    ActivationCampaignId = CurrentWorkTask.ActivationCampaignId,
                    UserId = profile.Id,
                    AdhocEventId = CurrentWorkTask.AdhocTask.AdhocEventId,
                    TaskId = CurrentWorkTask.TaskId,
                    TaskProjectId = CurrentWorkTask.ProjectId,
                    ProjectTaskTypeId = CurrentWorkTask.ProjectTaskTypeId,
                    ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                    TaskDate = CurrentWorkTask.VisitDate,
                    IsPlanned = true,
                    TaskMode = InitialParameter.Mode,
                    TransactionDate = DateTime.Now,
                    LastUpdated = DateTime.Now,
                    EntryTaskType = TaskTypes.AdhocTask,
                    Remarks = Remarks ?? "",
                    PhotoUrls = Images?.Select(i => i.ToPhotoUrl()).ToList(),
                    IsUploadedToServer = false
                };
                // GenerateId is called only after every field is filled in.
                entry.GenerateId();
            }
            else
            {
                entry = new AdhocEntry
                {
                    UserId = profile.Id,
                    AdhocEventId = CurrentWorkTask.AdhocTask.AdhocEventId,
                    TaskId = -CurrentWorkTask.AdhocTask.AdhocEventId,
                    TaskProjectId = CurrentWorkTask.ProjectId,
                    ProjectTaskTypeId = CurrentWorkTask.ProjectTaskTypeId,
                    ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                    EntryTaskType = TaskTypes.AdhocTask,
                    TaskDate = CurrentWorkTask.VisitDate,
                    TaskMode = InitialParameter.Mode,
                    TransactionDate = DateTime.Now,
                    LastUpdated = DateTime.Now,
                    Remarks = Remarks ?? "",
                    PhotoUrls = Images?.Select(i => i.ToPhotoUrl()).ToList(),
                    IsUploadedToServer = false,
                    IsPlanned = true,
                };
                entry.GenerateId();
            }

            // Uses the same formula as UpdateAdhocTask. Remarks is already "" rather than null
            // here, so an untouched entry with no photos and no remarks matches an initial "".
            var concatString = (entry?.PhotoUrls?.Select(x => x.LocalUrl) != null ? string.Join("", entry.PhotoUrls.Select(x => x.LocalUrl)) + entry.Remarks : entry.Remarks) ?? "";


            // Reordering, adding or removing photos, or editing the remarks, changes this string
            // and counts as a change.
            var hasChanged = InitialEntryString != concatString;

            var isCompleted = entry.IsAdhocTaskCompleted();

            // only save if there is a change
            if (isCompleted && hasChanged)
            {

                // The entry is stored locally and queued before the uploader is notified, so the
                // uploader can find the queued entry.
                _entry.UpsertEntry(projectId.Value, entry);
                _entry.UpsertEntryToQueue(projectId.Value, entry);
                _entry.NotifyUploader(projectId.Value);
                _navigation.Close(this, new ProgressParameter(1, 1, true));
                return true;

            }
            
            // Returns false when the entry is incomplete or unchanged; in that case nothing is
            // stored and the view stays open.
            return false;
        }

        /// <summary>
        /// Picks the outlet name in this order: the task's own outlet name, then the outlet from
        /// the parameter, then a fixed label.
        /// </summary>
        public void OutletConvertor()
        {
            if (!string.IsNullOrEmpty(CurrentWorkTask.AdhocTask.OutletName))
            {
                OutletName = CurrentWorkTask.AdhocTask.OutletName;
            }
            else if (CurrentOutlet != null)
            {
                OutletName = CurrentOutlet.Name;
            }
            else
            {
                OutletName = "No Outlet Specific";
            }
        }
    }
}
