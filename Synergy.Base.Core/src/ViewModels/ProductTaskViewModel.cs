/*
 * Drives a product screen for one work task at an outlet. It lists the products, opens a details
 * popup with editable entry rows, saves changed rows through the entry service, and reports
 * progress when the page closes. Subclasses supply the product list through UpdateProducts and the
 * popup rows through GetPopupProductEntryList. This base calls UpdateProducts after a sort change
 * or a debounced search. The popup, the barcode scanner and the search panel interact: opening the
 * scanner hides search, opening search hides the scanner and the popup, and back closes them one
 * layer at a time before leaving. Saving runs in the background and refreshes the selected product
 * on the foreground.
 */
using Acr.UserDialogs;
using Microsoft.AppCenter.Analytics;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Plugin.SimpleAudioPlayer;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;

namespace Synergy.Base.Core.ViewModels
{

    /// <summary>
    /// Opened with a WorkTaskParameter and closed with a ProgressParameter from OnBack. Derived
    /// classes must override GetPopupProductEntryList, because the base version throws as soon as a
    /// product is selected.
    /// </summary>
    public class ProductTaskViewModel : BaseViewModel<WorkTaskParameter, ProgressParameter>
    {
        /// <summary>
        /// Only stores the services. Every property that reads InitialParameter can be used only
        /// after the navigation parameter has been supplied.
        /// </summary>
        public ProductTaskViewModel(
            IAuthenticationService authentication,
            IProjectService project,
            IMvxNavigationService navigation,
            IEntryService entry,
            IUserDialogs dialog,
            ISettingService setting)
        {

            _authentication = authentication;
            _project = project;
            _navigation = navigation;
            _entry = entry;
            _dialog = dialog;
            _entry = entry;

            _setting = setting;
        }

        #region Defien

        private readonly IMvxNavigationService _navigation;
        private readonly IAuthenticationService _authentication;

        private readonly IProjectService _project;
        private readonly IEntryService _entry;

        private readonly IUserDialogs _dialog;

        private readonly ISettingService _setting;

        #endregion Defien

        #region Field

        private bool _isMoreButtonShown;
        private bool _isProductDetailsVisible;
        private ObservableCollection<ProductEntryItemViewModel> _taskEntries;
        private ITaskProductItemViewModel _selectedProduct;
        private int _selectedProductPosition;
        private string _selectedProductImageUrl;
        private string _searchText;
        private string _selectedProductName;
        private string _selectedProductInfo;
        private string _selectedProductBarcode;
        /// <summary>
        /// Backs IsQueuedForUpload. Nothing in this class sets it back to false, so once an entry
        /// is queued the flag stays true until the page closes.
        /// </summary>
        private bool _isChanged;

        // Scanner
        private ISimpleAudioPlayer _audioPlayer;
        /// <summary>
        /// Scanner visibility also controls the beep player's lifetime: ToggleBarcodeScan creates
        /// the player when the scanner opens and disposes it when the scanner closes.
        /// </summary>
        private bool _isBarcodeScannerVisible;

        // Search
        private bool _isSearchVisible;

        // UI
        private bool _isProductLoading;
        private bool _isProductNotFound;
        private ObservableCollection<ITaskProductItemViewModel> _products;
        /// <summary>
        /// Holds the default TaskProductOrders value until Sort picks another option.
        /// </summary>
        private TaskProductOrders _productOrder;

        /// <summary>
        /// Each command field starts null and is passed by ref to CreateCommand from its property
        /// below.
        /// </summary>
        private ICommand _sortCommand;
        private ICommand _selectProductCommand;
        private ICommand _dismissProductDetailsCommand;
        private ICommand _saveProductDetailsCommand;
        private ICommand _showMoreProductDetailsCommand;
        private ICommand _openImageCommand;
        private ICommand _toggleBarcodeScanCommand;
        private ICommand _toggleSearchCommand;

        #endregion Field

        #region Property

        // Shallow getter properties
        public override string Title => CurrentWorkTask.Name;
        protected OutletTasksMode Mode => InitialParameter.Mode;
        /// <summary>
        /// Calls GetSignedInProfile on every read rather than caching the role.
        /// </summary>
        protected UserRoles UserRole => _authentication.GetSignedInProfile().Role;
        protected TransactionHistory LastAccessTransaction => InitialParameter.LastAccessTransaction;
        protected WorkTask CurrentWorkTask => InitialParameter.Task;
        protected Outlet CurrentOutlet => InitialParameter.Outlet;
        protected DateTime SelectedDate => CurrentWorkTask.VisitDate;
        /// <summary>
        /// Format is a two-digit day, the full month name and a four-digit year. The month name
        /// comes from the current culture because no culture is passed.
        /// </summary>
        public string SelectedDateString => SelectedDate.ToString("dd MMMM yyyy");
        /// <summary>
        /// Read-only mode blocks saving in DismissProductDetails, shows a check-in toast on appear,
        /// and is passed to every entry row built in ShowMoreProductDetails.
        /// </summary>
        public bool IsReadOnly => InitialParameter.IsReadOnly;

        // Mutable properties
        public bool IsMoreButtonShown { get => _isMoreButtonShown; set => SetAndRaisePropertyIfChanged(ref _isMoreButtonShown, value); }

        public bool IsProductDetailsVisible { get => _isProductDetailsVisible; set => SetAndRaisePropertyIfChanged(ref _isProductDetailsVisible, value); }

        public ObservableCollection<ProductEntryItemViewModel> TaskEntries { get => _taskEntries; set => SetAndRaisePropertyIfChanged(ref _taskEntries, value); }

        public ITaskProductItemViewModel SelectedProduct { get => _selectedProduct; set => SetAndRaisePropertyIfChanged(ref _selectedProduct, value); }

        public int SelectedProductPosition { get => _selectedProductPosition; set => SetAndRaisePropertyIfChanged(ref _selectedProductPosition, value); }

        public string SelectedProductImageUrl { get => _selectedProductImageUrl; set => SetAndRaisePropertyIfChanged(ref _selectedProductImageUrl, value); }

        /// <summary>
        /// The setter helper receives Search as well, which is how typing reaches the debounced
        /// refresh.
        /// </summary>
        public string SearchText { get => _searchText; set => SetAndRaisePropertyIfChanged(ref _searchText, value, Search); }

        public string SelectedProductName { get => _selectedProductName; set => SetAndRaisePropertyIfChanged(ref _selectedProductName, value); }

        public string SelectedProductInfo { get => _selectedProductInfo; set => SetAndRaisePropertyIfChanged(ref _selectedProductInfo, value); }

        public string SelectedProductBarcode { get => _selectedProductBarcode; set => SetAndRaisePropertyIfChanged(ref _selectedProductBarcode, value); }

        /// <summary>
        /// Set to true only by UpsertEntryToMainAndQueue, when a completed entry has been queued.
        /// </summary>
        public bool IsQueuedForUpload { get => _isChanged; set => SetAndRaisePropertyIfChanged(ref _isChanged, value); }

        /// <summary>
        /// Null whenever the scanner is hidden; BarcodeReceived plays it on every scan.
        /// </summary>
        public ISimpleAudioPlayer AudioPlayer { get => _audioPlayer; set => SetAndRaisePropertyIfChanged(ref _audioPlayer, value); }

        public bool IsBarcodeScannerVisible { get => _isBarcodeScannerVisible; set => SetAndRaisePropertyIfChanged(ref _isBarcodeScannerVisible, value); }

        public bool IsSearchVisible { get => _isSearchVisible; set => SetAndRaisePropertyIfChanged(ref _isSearchVisible, value); }

        public bool IsProductLoading { get => _isProductLoading; set => SetAndRaisePropertyIfChanged(ref _isProductLoading, value); }

        public bool IsProductNotFound { get => _isProductNotFound; set => SetAndRaisePropertyIfChanged(ref _isProductNotFound, value); }

        public ObservableCollection<ITaskProductItemViewModel> Products { get => _products; set => SetAndRaisePropertyIfChanged(ref _products, value); }

        public TaskProductOrders ProductOrder { get => _productOrder; set => SetAndRaisePropertyIfChanged(ref _productOrder, value); }

        public ICommand SortCommand => CreateCommand(ref _sortCommand, () => Sort());

        /// <summary>
        /// The bound view passes the tapped product as the command parameter.
        /// </summary>
        public ICommand SelectProductCommand => CreateCommand(ref _selectProductCommand, (ITaskProductItemViewModel product) => ShowProductDetails(product));

        /// <summary>
        /// Plain dismiss hides the popup without persisting any edited rows.
        /// </summary>
        public ICommand DismissProductDetailsCommand => CreateCommand(ref _dismissProductDetailsCommand, () => DismissProductDetails());

        /// <summary>
        /// Save is the same dismiss with isSave set, which is the only path that writes entries.
        /// </summary>
        public ICommand SaveProductDetailsCommand => CreateCommand(ref _saveProductDetailsCommand, () => DismissProductDetails(true));

        public ICommand ShowMoreProductDetailsCommand => CreateCommand(ref _showMoreProductDetailsCommand, () => ShowMoreProductDetails());

        /// <summary>
        /// Opens the image of the product currently in the popup, not the one passed by a list row.
        /// </summary>
        public ICommand OpenImageCommand => CreateCommand(ref _openImageCommand, async () => await OpenImage(SelectedProduct));
        public ICommand ToggleBarcodeScanCommand => CreateCommand(ref _toggleBarcodeScanCommand, () => ToggleBarcodeScan());
        public ICommand ToggleSearchCommand => CreateCommand(ref _toggleSearchCommand, () => ToggleSearch());

        #endregion Property

        #region Override BaseViewModel

        /// <summary>
        /// A read-only page shows a toast each time it appears, so the user knows edits will not be
        /// kept.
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
        /// Returns true on every path, so the back press is always handled here. The popup is
        /// dismissed first, then the scanner, then search, and only then does the page close with
        /// progress counts.
        /// </summary>
        public override bool OnBack()
        {
            if (IsProductDetailsVisible)
            {
                DismissProductDetails();
                return true;
            }
            else if (IsBarcodeScannerVisible)
            {
                ToggleBarcodeScan(false);
                return true;
            }
            else if (IsSearchVisible)
            {
                ToggleSearch(false);
                return true;
            }
            // A page closed before any products loaded reports 0 of 0 instead of failing on a null
            // list.
            if (Products == null)
            {
                Products = new ObservableCollection<ITaskProductItemViewModel>();
            }
            // Example: 10 products with 4 marked completed give ProgressParameter(10, 4,
            // IsQueuedForUpload) to the caller.
            int allCount = Products.Count(),
                completedCount = Products.Where(x => x.IsCompleted).Count();

            long? projectId = _project.GetCurrentProjectId();
            // The uploader is notified only when a project is current and at least one completed
            // entry was queued during this visit.
            if (projectId != null && IsQueuedForUpload)
            {
                _entry.NotifyUploader(projectId.Value);
                _navigation.Close(this, new ProgressParameter(allCount, completedCount, IsQueuedForUpload));
                return true;
            }
            else
            {
                _navigation.Close(this, new ProgressParameter(allCount, completedCount, IsQueuedForUpload));
                return true;
            }
        }

        #endregion Override BaseViewModel

        #region Virtual/Abstract

        /// <summary>
        /// Hook for refreshing Products. The base does nothing, so sort and search have no visible
        /// effect unless a subclass overrides it.
        /// </summary>
        public virtual void UpdateProducts()
        {
        }

        /// <summary>
        /// Must return the rows shown in the popup for the given product.
        /// </summary>
        public virtual ObservableCollection<ProductEntryItemViewModel> GetPopupProductEntryList(ITaskProductItemViewModel item)
        {
            throw new Exception("Override in children");
        }

        #endregion Virtual/Abstract

        #region Method

        // Sort
        public async void Sort()
        {
            // Options
            List<(TaskProductOrders, string)> options = new List<(TaskProductOrders, string)>
            {
                (TaskProductOrders.NameAscending, "Name A-Z"),
                (TaskProductOrders.NameDescending, "Name Z-A"),
                (TaskProductOrders.PackingGroup,"By Packing Group"),
                (TaskProductOrders.Brand,"By Brand"),
                (TaskProductOrders.Segment, "By Segment"),
                (TaskProductOrders.Category, "By Category"),
                (TaskProductOrders.ImportantFirst, "Important Top"),
                (TaskProductOrders.ImportantLast, "Important Last"),
                (TaskProductOrders.CompletedFirst, "Completed First"),
                (TaskProductOrders.CompletedLast, "Completed Last"),
            };

            // Work out a selection input
            SelectionInput selectionInput = new SelectionInput()
            {
                SelectionList = options.Select(o => o.Item2).ToList(),
                SelectedLabel = options.FirstOrDefault(o => o.Item1 == ProductOrder).Item2
            };
            // Navigate
            SelectionOutput output = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(selectionInput);
            // Check for cancel
            if (output != null)
            {
                // SelectedIndex points into the same list order used for SelectionList, so labels
                // and enum values must stay paired by position. For example, index 2 maps to
                // PackingGroup.
                TaskProductOrders newProductOrder = options.ElementAt(output.SelectedIndex).Item1;
                // Choosing the order already in use neither reassigns it nor reloads the products.
                if (ProductOrder != newProductOrder)
                {
                    ProductOrder = newProductOrder;
                    UpdateProducts();
                }
            }
        }

        // Navigation
        public async Task OpenImage(ITaskProductItemViewModel item)
        {
            // Products without an image URL do nothing, so no empty viewer is opened.
            if (item != null && !String.IsNullOrEmpty(item.ImageUrl))
            {
                ImageViewerParameter parameter = new ImageViewerParameter
                {

                    ImageUrl = item.ImageUrl
                };
                await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(parameter);
            }
        }

        // Popover
        public void ShowProductDetails(ITaskProductItemViewModel item)
        {
            long? projectId = _project.GetCurrentProjectId();

            // Without a current project no popup opens, because entry lookups and saves all need
            // the project id.
            if (item == null || projectId is null)
            {
                return;
            }

            // Promoters and audit mode never get the More button, and no entries are fetched for
            // them.
            if (UserRole == UserRoles.Promoter || Mode == OutletTasksMode.Audit)
            {
                IsMoreButtonShown = false;
            }
            else
            {
                // Counts every entry stored for this product, outlet, mode and date, across all
                // task types. For example, a price entry plus a stock entry give 2, which shows
                // More.
                List<EntryGeneric> entries = _entry.GetEntries(
                    projectId.Value,
                    item.Entry.ProjectOutletId,
                    ((IProductEntry)item.Entry).ProductId,
                    Mode.ToString(),
                    SelectedDate);

                IsMoreButtonShown = entries.Count > 1;
            }

            // All selection fields and the rows are filled before visibility turns on, so the
            // popup never binds to the previous product's data.
            SelectedProduct = item;
            SelectedProductImageUrl = item.Product.ImageUrl;
            SelectedProductName = item.Product.Name;
            SelectedProductInfo = item.Product.GetInfo();
            SelectedProductBarcode = item.Product.Barcode;
            TaskEntries = GetPopupProductEntryList(item);
            IsProductDetailsVisible = true;
        }

        public void DismissProductDetails(bool isSave = false)
        {
            // Hidden first on every path, so cancel and failed guards still close the popup.
            IsProductDetailsVisible = false;

            long? projectId = _project.GetCurrentProjectId();

            // Saving needs an explicit save, a writable page, at least one row and a current
            // project; otherwise nothing is persisted.
            if (!isSave || IsReadOnly || TaskEntries == null || TaskEntries.Any() != true || projectId is null)
            {
                return;
            }

            // Runs off the UI thread over the same TaskEntries the popup was bound to. Each row
            // converts to an entry only through its own method, and a null result means nothing to
            // write.
            RunInBackground(() =>
            {
                foreach (var entryItemViewModel in TaskEntries)
                {
                    EntryGeneric entryGeneric = null;

                    // Ageing rows and any other types fall through with a null result here. Ageing
                    // is handled as a group below.
                    switch (entryItemViewModel.TaskType)
                    {
                        case TaskTypes.OutOfStockCheck:
                            entryGeneric = entryItemViewModel.ToProductOutOfStockEntryIfChanged();
                            break;

                        case TaskTypes.PriceCheck:
                            entryGeneric = entryItemViewModel.ToProductPriceCheckEntryIfChanged();
                            break;

                        case TaskTypes.StockCount:
                            entryGeneric = entryItemViewModel.ToProductInventoryEntryIfChanged();
                            break;
                    }
                    if (entryGeneric != null)
                    {
                        UpsertEntryToMainAndQueue(projectId.Value, entryGeneric);
                    }
                }

                // Ageing Check - Combining multiple viewmodels into one entry
                var ageingEntries = TaskEntries.Where(x => x.TaskType == TaskTypes.AgeingCheck)?.ToList();
                // Ageing rows all point to one AgeingEntry. The first row's entry is reused as the
                // combined record, its CountEntries are replaced with one count per row in row
                // order, and it is written once.
                if (ageingEntries != null && ageingEntries.Any())
                {
                    AgeingEntry entryGeneric = (AgeingEntry)ageingEntries.First().ProductEntry;
                    List<ProductAgingCountEntry> countEntries = new List<ProductAgingCountEntry>();
                    foreach (var item in ageingEntries)
                    {
                        ProductAgingCountEntry productCountEntry = item.ToProductAgingCountEntryIfChanged();
                        countEntries.Add(productCountEntry);
                    }
                    entryGeneric.CountEntries = countEntries;

                    UpsertEntryToMainAndQueue(projectId.Value, entryGeneric);
                }
            });
        }

        /// <summary>
        /// Writes the entry to main storage every time, but adds it to the upload queue and raises
        /// IsQueuedForUpload only when the entry reports itself complete. The entry must implement
        /// IComplete or the cast throws.
        /// </summary>
        public void UpsertEntryToMainAndQueue(long projectId, EntryGeneric entry)
        {
            _entry.UpsertEntry(projectId, entry);

            if (((IComplete)entry).IsCompleted())
            {
                _entry.UpsertEntryToQueue(projectId, entry);
                IsQueuedForUpload = true;
            }

            // Called from the background save, so the selected product is refreshed on the
            // foreground thread where bindings can update.
            RunOnForeground(() =>
            {
                SelectedProduct.Refresh();
            });
        }

        public void ShowMoreProductDetails()
        {
            // Tracked before the guard, so the event is logged even when the click adds no rows.
            Analytics.TrackEvent($"{CurrentWorkTask.TaskType}: More Button Click");
            long? projectId = _project.GetCurrentProjectId();
            // Only acts while More is shown, which stops the extra rows from being appended twice.
            if (!IsMoreButtonShown || SelectedProduct == null || projectId == null)
            {
                return;
            }

            // The types to retrieve are exclude the ones that user has already known
            List<EntryGeneric> entries = _entry.GetEntries(
                projectId.GetValueOrDefault(),
                CurrentWorkTask.ProjectOutletId,
                SelectedProduct.Product.Id,
                Mode.ToString(),
                CurrentWorkTask.VisitDate)
                .Where(x => x.EntryTaskType != CurrentWorkTask.TaskType)
                .ToList();

            // Fetched entries are appended to the open popup's TaskEntries. Other-type rows then
            // take part in a later save the same way as the original rows.
            foreach (EntryGeneric entry in entries)
            {
                // Task types not listed here add no row.
                switch (entry.EntryTaskType)
                {
                    case TaskTypes.OutOfStockCheck:
                        ProductEntryItemViewModel OOSViewModel = new ProductEntryItemViewModel(IsReadOnly, entry.TaskId, entry.EntryTaskType.ToString(), SelectedProduct.Product, (OutOfStockEntry)entry);
                        TaskEntries.Add(OOSViewModel);
                        break;

                    case TaskTypes.PriceCheck:
                        ProductEntryItemViewModel priceViewModel = new ProductEntryItemViewModel(IsReadOnly, entry.TaskId, entry.EntryTaskType.ToString(), SelectedProduct.Product, (PriceCheckEntry)entry);
                        TaskEntries.Add(priceViewModel);
                        break;

                    case TaskTypes.AgeingCheck:
                        var ageingEntry = (AgeingEntry)entry;
                        // An ageing entry with no counts adds no row; otherwise each count index
                        // gets its own row, built with the aging date-time setting.
                        if (ageingEntry.CountEntries != null)
                        {
                            // Add all single counts
                            for (int i = 0; i < ageingEntry.CountEntries.Count; i++)
                            {
                                ProductEntryItemViewModel ageingViewModel = new ProductEntryItemViewModel(
                                    IsReadOnly,
                                    entry.TaskId,
                                    entry.EntryTaskType.ToString(),
                                    SelectedDate,
                                    SelectedProduct.Product,
                                    ageingEntry,
                                    i,
                                    _setting.AgingDateTimeSetting,
                                    null);
                                TaskEntries.Add(ageingViewModel);
                            }
                        }
                        break;

                    case TaskTypes.StockCount:
                        var stockCountEntry = (InventoryEntry)entry;
                        // A stock count with no counts still gets one row at index 0, so the user
                        // can enter the first count. Otherwise there is one row per existing
                        // count.
                        if (stockCountEntry.CountEntries is null || !stockCountEntry.CountEntries.Any())
                        {
                            ProductEntryItemViewModel stockCountViewModel = new ProductEntryItemViewModel(
                                IsReadOnly,
                                entry.TaskId,
                                entry.EntryTaskType.ToString(),
                                SelectedProduct.Product,
                                stockCountEntry,
                                0);
                            TaskEntries.Add(stockCountViewModel);
                        }
                        else
                        {
                            // Add all single counts
                            for (int i = 0; i < stockCountEntry.CountEntries.Count; i++)
                            {
                                ProductEntryItemViewModel stockCountViewModel = new ProductEntryItemViewModel(
                                    IsReadOnly,
                                    entry.TaskId,
                                    entry.EntryTaskType.ToString(),
                                    SelectedProduct.Product,
                                    stockCountEntry,
                                    i);
                                TaskEntries.Add(stockCountViewModel);
                            }
                        }

                        break;
                }
            }
            // Hidden after appending so the same entries cannot be added again for this popup.
            IsMoreButtonShown = false;
        }

        // Barcode/Search
        public async void ToggleBarcodeScan(bool? isVisible = null)
        {
            // An explicit value sets the state (as OnBack and ToggleSearch do); null flips it (as
            // the command does).
            if (isVisible != null)
            {
                IsBarcodeScannerVisible = (bool)isVisible;
            }
            else
            {
                IsBarcodeScannerVisible = !IsBarcodeScannerVisible;
            }
            // Opening the scanner hides search, but the popup stays open.
            if (IsBarcodeScannerVisible && IsSearchVisible)
            {
                ToggleSearch(false);
            }

            if (IsBarcodeScannerVisible)
            {
                // The beep is loaded from Beep.mp3 in the app package once per opening. Because
                // closing disposes the player, the next opening loads the file again.
                if (AudioPlayer == null)
                {
                    AudioPlayer = Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.CreateSimpleAudioPlayer();
                    using (Stream stream = await FileSystem.OpenAppPackageFileAsync("Beep.mp3"))
                    {
                        AudioPlayer.Load(stream);
                    }
                }
            }
            else
            {
                if (AudioPlayer != null)
                {
                    AudioPlayer.Dispose();
                    AudioPlayer = null;
                }
            }
        }

        public void BarcodeReceived(string barcode)
        {
            // Scans are ignored while the popup is open or before any products are loaded, so a
            // scan cannot replace the product being edited.
            if (!String.IsNullOrEmpty(barcode) && IsProductDetailsVisible != true && Products != null && Products.Any())
            {
                barcode = barcode.Trim();
                // Matching is exact on the trimmed barcode, and the first matching product wins.
                ITaskProductItemViewModel product = Products.FirstOrDefault(p => p.Product?.Barcode == barcode);
                // The beep plays for both a match and a miss; a miss also shows a toast with the
                // scanned code.
                AudioPlayer.Play();
                if (product != null)
                {
                    ShowProductDetails(product);
                }
                else
                {
                    _dialog.Toast(ValueConfigHelper.BarcodeToastConfigFactory(barcode));
                }
            }
        }

        public virtual void ToggleSearch(bool? isShow = null)
        {
            // An explicit value sets the state (as OnBack and ToggleBarcodeScan do); null flips
            // it.
            if (isShow != null)
            {
                IsSearchVisible = (bool)isShow;
            }
            else
            {
                IsSearchVisible = !IsSearchVisible;
            }
            // Any leftover text is cleared on every toggle. The cleared value goes through the
            // SearchText setter, so the list refreshes without the filter.
            if (!String.IsNullOrEmpty(SearchText))
            {
                SearchText = String.Empty;
            }
            if (IsBarcodeScannerVisible && IsSearchVisible)
            {
                ToggleBarcodeScan(false);
            }

            // Opening search closes the popup without saving its rows.
            if (IsSearchVisible && IsProductDetailsVisible)
            {
                DismissProductDetails();
            }
        }

        /// <summary>
        /// Debounces typing by 300 ms. Example: typing "ab" and then "abc" within that time means
        /// the "ab" check sees newer text and skips, so only the last value reloads the products.
        /// </summary>
        public void Search()
        {
            var search = SearchText;
            RunInBackground(async () =>
            {
                await Task.Delay(300);
                if (search == SearchText)
                {
                    UpdateProducts();
                }
            });
        }

        #endregion Method
    }
}
