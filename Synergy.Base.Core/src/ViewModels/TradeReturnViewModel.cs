/*
 * Builds a trade return entry for one outlet from the selected outlet, the GRN and TRA numbers,
 * carton quantity and value and a list of photos, and puts it in the current project's upload
 * queue. Initialize creates the TRA number and an empty photo list. ChangeOutlet sets
 * SelectedOutletLabel, whose name AddImage and EditImage pass to the photo picker and whose outlet
 * supplies the ids Submit writes into the entry. Service lookups and entry building run inside
 * RunInBackground, and the outlet picker is opened through RunOnForeground. Submit closes the
 * screen with a ProgressParameter only after the entry is queued and the uploader is notified.
 */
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
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using SkiaSharp;
using System.Windows.Input;
using Xamarin.Essentials;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// Hands a ProgressParameter back to whoever navigated here when Submit closes it.
    /// </summary>
    public class TradeReturnViewModel : BaseViewModel<object, ProgressParameter>
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly IOutletService _outlet;
        private readonly IEntryService _entry;

        private string _grnNumber;
        private string _traNumber;
        private int? _cartonQuantity;
        private decimal? _cartonValue;
        private ObservableCollection<ImageTaskItemViewModel> _images;
        /// <summary>
        /// Pairs the chosen Outlet with its display name; it stays null until an outlet is picked,
        /// which leaves SelectedOutletName empty and makes AddImage and Submit stop with an alert.
        /// </summary>
        private GenericLabel<Outlet> _selectedOutletLabel;

        private ICommand _submitCommand;
        private ICommand _addImageCommand;
        private ICommand _editImageCommand;
        private ICommand _changeOutletCommand;

        public TradeReturnViewModel(IMvxNavigationService navigation,
            IUserDialogs dialog,
            IAuthenticationService authentication,
            IProjectService project,
            IOutletService outlet,
            IEntryService entry)
        {
            _navigation = navigation;
            _dialog = dialog;
            _authentication = authentication;
            _project = project;
            _outlet = outlet;
            _entry = entry;
        }

        public override string Title => "Trade Return";

        public string GRNNumber
        {
            get => _grnNumber;
            private set => SetAndRaisePropertyIfChanged(ref _grnNumber, value);
        }

        public string TRANumber
        {
            get => _traNumber;
            private set => SetAndRaisePropertyIfChanged(ref _traNumber, value);
        }

        public int? CartonQuantity
        {
            get => _cartonQuantity;
            private set => SetAndRaisePropertyIfChanged(ref _cartonQuantity, value);
        }

        public decimal? CartonValue
        {
            get => _cartonValue;
            private set => SetAndRaisePropertyIfChanged(ref _cartonValue, value);
        }

        public ObservableCollection<ImageTaskItemViewModel> Images
        {
            get => _images;
            private set => SetAndRaisePropertyIfChanged(ref _images, value);
        }

        public string SelectedOutletName => SelectedOutletLabel?.Label ?? string.Empty;

        public GenericLabel<Outlet> SelectedOutletLabel
        {
            get => _selectedOutletLabel;
            // SelectedOutletName is computed and has no setter of its own, so the change callback
            // raises it here to keep bindings on the name in step with the label.
            private set => SetAndRaisePropertyIfChanged(ref _selectedOutletLabel, value, () => RaisePropertyChanged(() => SelectedOutletName));
        }

        public ICommand SubmitCommand => CreateCommand(ref _submitCommand, () => { Submit(); });
        public ICommand AddImageCommand => CreateCommand(ref _addImageCommand, () => { AddImage(); });
        public ICommand EditImageCommand => CreateCommand<ImageTaskItemViewModel>(ref _editImageCommand, (image) => { EditImage(image); });
        public ICommand ChangeOutletCommand => CreateCommand(ref _changeOutletCommand, () => { ChangeOutlet(); });

        public void ChangeOutlet()
        {
            RunInBackground(() =>
            {
                var projectId = _project.GetCurrentProjectId();
                // Captured before any list is built so the current outlet's label can be passed to
                // the picker as SelectedLabel.
                var selectedOutletLabel = SelectedOutletLabel;

                if (projectId != null)
                {
                    var outletLabels = new List<GenericLabel<Outlet>>();
                    var outlets = _outlet.GetOutlets(projectId.Value);
                    // Sorting by name before building both outletLabels and SelectionList keeps
                    // the two in the same order, so an index returned by the picker maps straight
                    // back to its label.
                    if (outlets != null && outlets.Any())
                        outletLabels.AddRange(outlets
                            .OrderBy((o) => o.Name)
                            .Select((o) => new GenericLabel<Outlet>(o, o.Name)));

                    var selectionInput = new SelectionInput
                    {
                        SelectionList = outletLabels.Select(x => x.Label).ToList(),
                        SelectedLabel = selectedOutletLabel?.Label,
                    };

                    RunOnForeground(async () =>
                    {
                        var result = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(selectionInput);
                        if (result != null)
                        {
                            // ElementAtOrDefault yields null for an index outside the list, for
                            // example -1, so such a result clears the selection instead of
                            // throwing.
                            SelectedOutletLabel = outletLabels.ElementAtOrDefault(result.SelectedIndex);
                        }
                    });
                }
            });
        }

        public async void AddImage()
        {
            if (string.IsNullOrEmpty(SelectedOutletName))
            {
                if (IsVisible)
                    await _dialog.AlertAsync("Select outlet before inserting photos.", "Outlet required", cancelToken: GetCancellationToken());
                return;
            }

            var input = new PhotoPickerInput(SelectedOutletName, nameof(TaskTypes.TradeReturn), true, true);
            var localUrl = await _navigation.Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(input);
            if (!string.IsNullOrEmpty(localUrl))
            {
                // Initialize creates the list, but this keeps AddImage from failing if it runs
                // before Initialize has.
                if (Images == null)
                    Images = new ObservableCollection<ImageTaskItemViewModel>();
                // The new item's index is the count before adding, so with two photos already
                // present the next one gets index 2.
                Images.Add(new ImageTaskItemViewModel(Images.Count, localUrl));
            }
        }

        public async void EditImage(ImageTaskItemViewModel selectedImage)
        {
            if (selectedImage != null)
            {
                var input = new PhotoPickerInput(
                    SelectedOutletName,
                    nameof(TaskTypes.TradeReturn),
                    selectedImage.LocalUrl,
                    true,
                    true);
                var localUrl = await _navigation.Navigate<PhotoPickerViewModel, PhotoPickerInput, string>(input);
                // A null result leaves the photo as it is, an empty string removes it, and any
                // other value replaces its local path.
                if (localUrl != null)
                {
                    if (string.IsNullOrEmpty(localUrl))
                    {
                        // Photos are matched by LocalUrl and only the first match is touched, so
                        // two items sharing one path are handled as one.
                        var currentImage = Images.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);
                        if (currentImage != null)
                            Images.Remove(currentImage);
                    }
                    else
                    {
                        var currentImage = Images.FirstOrDefault(x => x.LocalUrl == selectedImage.LocalUrl);
                        if (currentImage != null)
                        {
                            // Only a different path counts as a change; the OnlineUrl belonged to
                            // the replaced photo and is cleared along with it.
                            if (currentImage.LocalUrl != localUrl)
                            {
                                currentImage.LocalUrl = localUrl;
                                currentImage.OnlineUrl = null;
                            }
                        }
                    }
                }
            }
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            var profile = _authentication.GetSignedInProfile();
            // Joins the profile Id and the current Unix time in seconds as plain digits, e.g. Id 7
            // and 1000 seconds give "71000"; two numbers made by one user in the same second would
            // be equal.
            TRANumber = $"{profile.Id}{DateTimeOffset.Now.ToUnixTimeSeconds()}";
            Images = new ObservableCollection<ImageTaskItemViewModel>();
        }

        public override bool OnBack()
        {
            return base.OnBack();
        }

        public async void Submit()
        {
            // Every field is required and at least one photo must exist; any gap shows a single
            // alert and nothing is queued.
            if (string.IsNullOrEmpty(SelectedOutletName)
                || string.IsNullOrEmpty(TRANumber)
                || string.IsNullOrEmpty(GRNNumber)
                || Images.Count == 0
                || CartonQuantity == null
                || CartonValue == null)
            {
                if (IsVisible)
                    await _dialog.AlertAsync("Every field needs to be filled before submission", "Notice", cancelToken: GetCancellationToken());
                return;
            }
            RunInBackground(async () =>
            {
                var profile = _authentication.GetSignedInProfile();
                var profileId = profile.Id;
                var projectId = _project.GetCurrentProjectId();

                // Without a current project nothing is queued and the screen stays open without
                // any message.
                if (projectId != null)
                {
                    var entry = new TradeReturnEntry
                    {
                        TransactionDateTime = DateTime.Now,
                        TaskProjectId = projectId.Value,
                        ProjectOutletId = SelectedOutletLabel.Value.Id,
                        ProjectOutletDetailId = SelectedOutletLabel.Value.ProjectOutletDetailId,
                        UserId = profileId,
                        GRNNumber = GRNNumber,
                        TRANumber = TRANumber,
                        PhotoUrls = Images?.Select(i => i.ToPhotoUrl()).ToList(),
                        CartonValue = CartonValue.Value,
                        CartonQuantity = CartonQuantity.Value,
                        EntryTaskType = TaskTypes.TradeReturn
                    };
                    // The id is generated before the upsert, so the queue stores the entry with
                    // its id already set.
                    entry.GenerateId();
                    _entry.UpsertEntryToQueue(projectId.Value, entry);
                    // The uploader is told only after the upsert, so it can see the new entry; the
                    // screen then closes with a ProgressParameter of 1 and 1.
                    _entry.NotifyUploader(projectId.Value);
                    await _navigation.Close(this, new ProgressParameter(1, 1));
                }
            });
        }
    }
}
