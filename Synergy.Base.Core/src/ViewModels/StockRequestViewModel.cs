/*
 * Shows the products of the work task passed in as rows the user can select, and turns the
 * selected rows into one queued stock request. Initialize builds the rows through UpdateProducts,
 * which also reads the time of the last request from device preferences under PreferenceKey.
 * SelectItemCommand toggles a row's selection, and Confirm reads Items, so it depends on
 * Initialize having filled the collection. Confirm builds the entry in the background, queues it
 * for upload under the current project, writes the new request time under the same key and closes
 * the view with a progress result.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.Navigation;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Xamarin.Essentials;

namespace Synergy.Base.Core.ViewModels
{
    public class StockRequestViewModel : BaseViewModel<WorkTaskParameter, ProgressParameter>
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly IEntryService _entry;

        /// <summary>
        /// Confirm writes the formatted request time under this key and UpdateProducts reads it
        /// back, so the label shows the last queued request on later visits.
        /// </summary>
        public string PreferenceKey { get; private set; } = "LastStockRequest";

        public StockRequestViewModel(
            IMvxNavigationService navigation,
            IUserDialogs dialog,
            IProjectService project,
            IAuthenticationService authentication,
            IEntryService entry)
        {
            _navigation = navigation;
            _dialog = dialog;
            _authentication = authentication;
            _project = project;
            _entry = entry;
        }

        public override string Title => "Stock Request";

        /// <summary>
        /// These properties read InitialParameter on every access, so they are only usable once the
        /// navigation parameter has been set.
        /// </summary>
        private OutletTasksMode Mode => InitialParameter.Mode;

        private Outlet CurrentOutlet => InitialParameter.Outlet;

        /// <summary>
        /// This is read again on every access, and Confirm queues an entry only while it has a
        /// value.
        /// </summary>
        public long? GlobalProjectId => _project.GetCurrentProjectId();

        public WorkTask CurrentWorkTask => InitialParameter.Task;

        public DateTime SelectedDate => CurrentWorkTask.VisitDate;

        public Profile ManPower => _authentication.GetSignedInProfile();

        public long TaskProjectId => InitialParameter.Task.ProjectId;

        #region commands

        private ObservableCollection<StockRequestItemViewModel> _items;

        public ObservableCollection<StockRequestItemViewModel> Items
        {
            get => _items;
            // Replacing the collection also raises a change for IsItemsEmpty, so bound views read
            // that flag again.
            set
            {
                SetAndRaisePropertyIfChanged(ref _items, value);
                RaisePropertyChanged(() => IsItemsEmpty);
            }
        }

        private ICommand _selectAssetCommand;

        /// <summary>
        /// The command is built through CreateCommand, which gets the backing field by reference,
        /// and each tap toggles the tapped row through SelectItem.
        /// </summary>
        public ICommand SelectItemCommand =>
          this.CreateCommand<StockRequestItemViewModel>(ref _selectAssetCommand, label => SelectItem(label));

        private bool _isAssetsEmpty;

        public bool IsItemsEmpty
        {
            get => _isAssetsEmpty;
            set => SetAndRaisePropertyIfChanged(ref _isAssetsEmpty, value);
        }

        private string _lastRequestTime;

        public string LastRequestTime
        {
            get => _lastRequestTime;
            set => SetAndRaisePropertyIfChanged(ref _lastRequestTime, value);
        }

        /// <summary>
        /// The format gives a two-digit day, the full month name in the current culture and a
        /// four-digit year.
        /// </summary>
        public string SelectedDateString => SelectedDate.ToString("dd MMMM yyyy");

        private ICommand _confirmCommand;

        public ICommand ConfirmCommand => CreateCommand(ref _confirmCommand, Confirm);

        #endregion commands

        public override async Task Initialize()
        {
            await base.Initialize();
            // The rows are built only after the base initialization has finished.
            UpdateProducts();
        }


        /// <summary>
        /// Each product of the task becomes one row tagged with the task's ListId. A null task
        /// gives an empty collection. Items and LastRequestTime are assigned on the foreground
        /// thread because views are bound to them.
        /// </summary>
        private void UpdateProducts()
        {
            ObservableCollection<StockRequestItemViewModel> stockRequestItems =
                new ObservableCollection<StockRequestItemViewModel>();

            if (CurrentWorkTask != null)
            {
                foreach (var item in CurrentWorkTask.Products)
                {
                    stockRequestItems.Add(new StockRequestItemViewModel(item, CurrentWorkTask.ListId));
                }
            }

            RunOnForeground(() =>
            {
                // With null as the default, Get returns null when nothing is stored, and the
                // fallback text is shown.
                var lastRequest = Preferences.Get(PreferenceKey, null);
                LastRequestTime = lastRequest ?? "No Requests Made Yet";

                // Items always gets a new collection here, either a copy of the built rows or an
                // empty one, so the setter's change notifications always fire.
                Items =
                    stockRequestItems is { } && stockRequestItems.Any()
                        ? new ObservableCollection<StockRequestItemViewModel>(stockRequestItems)
                        : new ObservableCollection<StockRequestItemViewModel>();
            });
        }

        /// <summary>
        /// A null argument is ignored. Otherwise each call flips the row's selection, so a second
        /// tap deselects the row.
        /// </summary>
        public void SelectItem(StockRequestItemViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                selectedItem.IsSelected = !selectedItem.IsSelected;
            }
        }

        /// <summary>
        /// When no row is selected, the user gets an alert and nothing is queued. The signed-in
        /// profile and the selected rows are read before the background work starts, and the
        /// background action captures them.
        /// </summary>
        public async void Confirm()
        {
            var currentUser = _authentication.GetSignedInProfile();

            var selectedItems = Items.Where(a => a.IsSelected).ToList();

            if (!selectedItems.Any())
            {
                await _dialog.AlertAsync(new AlertConfig()
                {
                    Title = "Notice",
                    Message = $"Please select at least one item to make a request"
                }, GetCancellationToken());

                return;
            }

            RunInBackground(async () =>
            {
                // ActivationCampaignId, ActivationEventId and ListId are read with .Value, so each
                // must have a value, or Nullable throws InvalidOperationException. Each selected
                // row becomes one detail with its MLItemId, ItemId and Quantity, and TaskId also
                // fills OutletTaskId.
                StockRequestEntry entry = new StockRequestEntry()
                {
                    ActivationCampaignId = CurrentWorkTask.ActivationCampaignId.Value,
                    ActivationEventId = InitialParameter.ActivationEventId.Value,
                    TaskProjectId = TaskProjectId,
                    EntryTaskType = CurrentWorkTask.TaskType,
                    TaskId = CurrentWorkTask.TaskId,
                    TaskDate = CurrentWorkTask.VisitDate,
                    ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                    UserId = currentUser.Id,
                    TaskMode = Mode,
                    TransactionDate = DateTime.Now,
                    OutletTaskId = CurrentWorkTask.TaskId,
                    ListId = CurrentWorkTask.ListId.Value,
                    ProjectOutletDetailId =  CurrentOutlet.ProjectOutletDetailId,
                    IsUploadedToServer = false,
                    IsPlanned = CurrentOutlet.IsPlannedOutlet,
                    StockRequestDetails = selectedItems.Select(x => new TransactionStockRequestDetails()
                    {
                        MLItemId = x.MLItemId,
                        ItemId = x.ItemId,
                        RequestQuantity = x.Quantity
                    }).ToList()

                };
                // GenerateId is called on the finished entry before it is queued.
                entry.GenerateId();

                if (entry != null)
                {
                    // Without a current project id the entry is dropped, the preference stays
                    // unchanged and the view stays open.
                    if (GlobalProjectId.HasValue)
                    {
                        _entry.UpsertEntryToQueue(GlobalProjectId.Value, entry);
                        // The stored time uses a day without a leading zero, an abbreviated month
                        // and a 12-hour clock with AM/PM, and UpdateProducts shows this string
                        // later.
                        Preferences.Set(PreferenceKey, entry.TransactionDate.ToString("d MMM yyyy h:mm tt"));
                        // The uploader is notified only after the upsert, so the queue already
                        // holds the entry.
                        _entry.NotifyUploader(GlobalProjectId.Value);
                        // The view closes with ProgressParameter(1, 1, true) as its result for the
                        // caller.
                        await _navigation.Close(this, new ProgressParameter(1, 1, true));
                    }
                }
            });
        }
    }
}
