/*
 * Lists and records stock counts for one work task at one outlet. Each row stands for one
 * timestamped count inside a product's stock-count entry, so a product counted three times shows
 * three rows. UpdateProducts rebuilds the rows from the locally stored task products and their
 * entries, filtered by the debounced search text. BarcodeReceived appends a new count to the
 * product's existing or newly created entry, stores it and puts the new row on top. Selecting a
 * row fills the SelectedProduct* properties and a one-item TaskEntries list for a details panel
 * whose save writes and queues edited entries. The toggle methods keep scanner and search from
 * being visible together.
 */
using Acr.UserDialogs;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Plugin.SimpleAudioPlayer;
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
using Xamarin.Essentials;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// Receives a WorkTaskParameter naming the task, outlet and mode, and returns a bool when
    /// closed: OnBack passes IsChanged, so the caller learns whether any count was added, edited or
    /// deleted.
    /// </summary>
    public class StockCountTaskCheckedViewModel : BaseViewModel<WorkTaskParameter, bool>
    {       
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly ISettingService _setting;
        private readonly IWorkTaskService _task;
        private readonly IEntryService _entry;

        /// <summary>
        /// True while the barcode scanner is shown. ToggleBarcodeScan keeps AudioPlayer loaded only
        /// while this is true.
        /// </summary>
        private bool _isBarcodeScannerVisible;
        /// <summary>
        /// Created lazily when the scanner is first shown and disposed and cleared when it is
        /// hidden.
        /// </summary>
        private ISimpleAudioPlayer _audioPlayer;
        private bool _isSearchVisible;
        private string _searchText;

        private ObservableCollection<StockCountTaskCheckedProductItemViewModel> _products;
        private bool _isProductNotFound;

        private StockCountTaskCheckedProductItemViewModel _selectedProduct;
        /// <summary>
        /// Index in Products of the row shown in the details panel. BarcodeReceived sets it to 0
        /// because new rows are inserted at the top.
        /// </summary>
        private int _selectedProductPosition;
        private string _selectedProductImageUrl;
        private string _selectedProductName;
        private string _selectedProductInfo;
        private string _selectedProductBarcode;
        private bool _isProductDetailsVisible;

        /// <summary>
        /// Backing fields handed by reference to CreateCommand from the command getters below.
        /// </summary>
        private ICommand _selectProductCommand;
        private ICommand _toggleBarcodeScanCommand;
        private ICommand _toggleSearchCommand;
        private ICommand _dismissProductDetailsCommand;
        private ICommand _showMoreProductDetailsCommand;
        private ICommand _saveProductDetailsCommand;
        private ICommand _openImageCommand;

        /// <summary>
        /// Cleared by SelectProduct, which always shows only the single selected count.
        /// </summary>
        private bool _isProductDetailsWithAllTaskEntryVisible;
        /// <summary>
        /// Holds exactly one ProductEntryItemViewModel after SelectProduct, for the selected
        /// product and count index. DismissProductDetails saves from it.
        /// </summary>
        private ObservableCollection<ProductEntryItemViewModel> _taskEntries;
        /// <summary>
        /// Becomes true on any scan, edit or delete and is returned as the navigation result when
        /// the view model closes.
        /// </summary>
        private bool _isChanged;
       
        /// <summary>
        /// All services come in through the constructor; task, outlet and mode come later from
        /// InitialParameter.
        /// </summary>
        public StockCountTaskCheckedViewModel(
            IMvxNavigationService navigation,
            IUserDialogs dialog,
            IAuthenticationService authentication,
            IProjectService project,
            ISettingService setting,
            IWorkTaskService task,
            IEntryService entry)
        {
            _navigation = navigation;
            _dialog = dialog;
            _authentication = authentication;
            _project = project;
            _setting = setting;
            _task = task;
            _entry = entry;
        }

        #region Property

        /// <summary>
        /// These read InitialParameter on every access, so they are only usable once the parameter
        /// has been supplied.
        /// </summary>
        private OutletTasksMode Mode => InitialParameter.Mode;

        private WorkTask CurrentWorkTask => InitialParameter.Task;

        private Outlet CurrentOutlet => InitialParameter.Outlet;

        public override string Title => CurrentWorkTask.Name;

        /// <summary>
        /// When true, scanning is refused with an alert. ProductChanged and DeleteProduct return
        /// early, DismissProductDetails does not save, and every row and entry item is built
        /// read-only.
        /// </summary>
        public bool IsReadOnly => InitialParameter.IsReadOnly;

        public bool IsBarcodeScannerVisible
        {
            get => _isBarcodeScannerVisible;
            set => SetAndRaisePropertyIfChanged(ref _isBarcodeScannerVisible, value);
        }

        public ISimpleAudioPlayer AudioPlayer
        {
            get => _audioPlayer;
            set => SetAndRaisePropertyIfChanged(ref _audioPlayer, value);
        }

        public bool IsSearchVisible
        {
            get => _isSearchVisible;
            set => SetAndRaisePropertyIfChanged(ref _isSearchVisible, value);
        }

        public string SearchText
        {
            get => _searchText;
            // Search is passed as the change callback, so edits to the search text, including the
            // reset in ToggleSearch, lead to a debounced list refresh.
            set => SetAndRaisePropertyIfChanged(ref _searchText, value, Search);
        }

        public ObservableCollection<StockCountTaskCheckedProductItemViewModel> Products
        {
            get => _products;
            set => SetAndRaisePropertyIfChanged(ref _products, value);
        }

        public bool IsProductNotFound
        {
            get => _isProductNotFound;
            set => SetAndRaisePropertyIfChanged(ref _isProductNotFound, value);
        }

        public StockCountTaskCheckedProductItemViewModel SelectedProduct
        {
            get => _selectedProduct;
            set => SetAndRaisePropertyIfChanged(ref _selectedProduct, value);
        }

        public int SelectedProductPosition
        {
            get => _selectedProductPosition;
            set => SetAndRaisePropertyIfChanged(ref _selectedProductPosition, value);
        }

        public string SelectedProductImageUrl
        {
            get => _selectedProductImageUrl;
            set => SetAndRaisePropertyIfChanged(ref _selectedProductImageUrl, value);
        }

        public string SelectedProductName
        {
            get => _selectedProductName;
            set => SetAndRaisePropertyIfChanged(ref _selectedProductName, value);
        }

        public string SelectedProductInfo
        {
            get => _selectedProductInfo;
            set => SetAndRaisePropertyIfChanged(ref _selectedProductInfo, value);
        }

        public string SelectedProductBarcode
        {
            get => _selectedProductBarcode;
            set => SetAndRaisePropertyIfChanged(ref _selectedProductBarcode, value);
        }

        public bool IsProductDetailsVisible
        {
            get => _isProductDetailsVisible;
            set => SetAndRaisePropertyIfChanged(ref _isProductDetailsVisible, value);
        }

        /// <summary>
        /// SelectProduct ignores a null parameter, so binding this command with no item is
        /// harmless.
        /// </summary>
        public ICommand SelectProductCommand => CreateCommand<StockCountTaskCheckedProductItemViewModel>(ref _selectProductCommand, product => SelectProduct(product));

        public ICommand ToggleBarcodeScanCommand => CreateCommand(ref _toggleBarcodeScanCommand,  () => ToggleBarcodeScan());

        public ICommand ToggleSearchCommand => CreateCommand(ref _toggleSearchCommand, () => ToggleSearch());

        public ICommand DismissProductDetailsCommand => CreateCommand(ref _dismissProductDetailsCommand, () => DismissProductDetails());

        public ICommand ShowMoreProductDetailsCommand => CreateCommand(ref _showMoreProductDetailsCommand, () => ShowMoreProductDetails());

        /// <summary>
        /// Shares DismissProductDetails with the dismiss command. Only this path passes isSave true
        /// and so writes the panel's edits.
        /// </summary>
        public ICommand SaveProductDetailsCommand => CreateCommand(ref _saveProductDetailsCommand, () => DismissProductDetails(isSave: true));

        /// <summary>
        /// Opens the image of the currently selected product, not of the row that raised the
        /// command.
        /// </summary>
        public ICommand OpenImageCommand => CreateCommand(ref _openImageCommand, async () => await OpenImage(SelectedProduct));

        public bool IsProductDetailsWithAllTaskEntryVisible
        {
            get => _isProductDetailsWithAllTaskEntryVisible;
            set => SetAndRaisePropertyIfChanged(ref _isProductDetailsWithAllTaskEntryVisible, value);
        }

        public ObservableCollection<ProductEntryItemViewModel> TaskEntries
        {
            get => _taskEntries;
            set => SetAndRaisePropertyIfChanged(ref _taskEntries, value);
        }

        public bool IsChanged
        {
            get => _isChanged;
            set => SetAndRaisePropertyIfChanged(ref _isChanged, value);
        }

        #endregion

        #region Override Method

        /// <summary>
        /// Puts scan and search toggles in the menu. Both call the parameterless toggles, which
        /// flip the current state.
        /// </summary>
        public override void CreateMenuItems()
        {
            AddMenuItem("Scan", "Scan", ToggleBarcodeScanCommand);
            AddMenuItem("Search", "Search", ToggleSearchCommand);
        }

        /// <summary>
        /// Back closes one layer at a time, in this order: the details panel, then the scanner,
        /// then search. Only when none is open does it close the view model with IsChanged. It
        /// returns true in every case.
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

            _navigation.Close(this, IsChanged);
            return true;
        }

        #endregion

        #region Method

        /// <summary>
        /// With isShow null the search bar flips; otherwise it is set to the given value.
        /// </summary>
        public void ToggleSearch(bool? isShow = null)  
        {
            if (isShow != null)
            {
                IsSearchVisible = isShow.Value;
            }
            else
            {
                IsSearchVisible = !IsSearchVisible;
            }

            // Any leftover search text is cleared so the list is not left filtered by a hidden
            // bar.
            if (!string.IsNullOrEmpty(SearchText))
            {
                SearchText = string.Empty;
            }

            // Showing search hides the scanner. ToggleBarcodeScan(false) then calls back only if
            // both are visible, which is no longer true, so the calls do not loop.
            if (IsBarcodeScannerVisible && IsSearchVisible)
            {
                ToggleBarcodeScan(false);
            }

            // An open details panel is closed without saving when search is shown.
            if (IsSearchVisible && IsProductDetailsVisible)
            {
                DismissProductDetails();
            }
        }

        /// <summary>
        /// Debounces typing. The text is captured now, and after 300 ms the list is refreshed only
        /// if SearchText has not changed since. For example, typing "a" and then "ab" within 300 ms
        /// refreshes once, for "ab".
        /// </summary>
        public void Search()
        {
            var searchText = SearchText;
            RunInBackground(async () =>
            {
                await Task.Delay(300);
                // Compares against the live property. An earlier call whose snapshot is stale does
                // nothing, leaving the refresh to the latest call.
                if (searchText == SearchText)
                {
                    UpdateProducts();
                }
            });
        }

        /// <summary>
        /// The not-found flag is cleared before the first load. UpdateProducts sets it again once
        /// the list is built.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();
            IsProductNotFound = false;
            UpdateProducts();
        }

        /// <summary>
        /// Does nothing for a null item or one with no image URL.
        /// </summary>
        public async Task OpenImage(StockCountTaskCheckedProductItemViewModel item)
        {
            if (item != null && !string.IsNullOrEmpty(item.ImageUrl))
            {
                await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(new ImageViewerParameter { ImageUrl = item.ImageUrl });
            }
        }

        /// <summary>
        /// async void, so callers cannot await the audio load and exceptions are not returned to
        /// them.
        /// </summary>
        public async void ToggleBarcodeScan(bool? isVisible = null)
        {
            // In read-only mode the scanner never opens. The alert is shown only while this view
            // model is visible, so a call from a hidden screen stays silent.
            if (IsReadOnly)
            {
                if (IsVisible) await _dialog.AlertAsync("You must check in first before start scanning for inventory.", "Check In Required", null);
                return;
            }

            if (isVisible != null)
            {
                IsBarcodeScannerVisible = isVisible.Value;
            }
            else
            {
                IsBarcodeScannerVisible = !IsBarcodeScannerVisible;
            }

            // Opening the scanner hides search. ToggleSearch(false) then sees the scanner already
            // visible but search hidden, so it does not toggle the scanner back.
            if (IsBarcodeScannerVisible && IsSearchVisible)
            {
                ToggleSearch(false);
            }

            // The visibility flag is set before the await, so the scanner shows even while the
            // beep sound is still loading.
            if (IsBarcodeScannerVisible)
            {
                if (AudioPlayer == null)
                {
                    AudioPlayer = CrossSimpleAudioPlayer.CreateSimpleAudioPlayer();
                    // Beep.mp3 is read from the app package and loaded into the player, then the
                    // stream is disposed.
                    using (var stream = await FileSystem.OpenAppPackageFileAsync("Beep.mp3"))
                    {
                        AudioPlayer.Load(stream);
                    }
                }
            }
            else
            {
                // Hiding the scanner releases the player, so the next showing loads the sound
                // again.
                if (AudioPlayer != null)
                {
                    AudioPlayer.Dispose();
                    AudioPlayer = null;
                }
            }
        }

        /// <summary>
        /// Handles one scanned code. The code is ignored when it is empty, when the details panel
        /// is open, or when there is no current project.
        /// </summary>
        public void BarcodeReceived(string barcode)
        {
            var projectId = _project.GetCurrentProjectId();
            if (string.IsNullOrEmpty(barcode) || IsProductDetailsVisible || projectId == null) 
                return;

            // Trimmed so stray whitespace from the scanner does not stop an exact barcode match.
            barcode = barcode.Trim();

            // trying to find in the current added products
            Product product = null;
            EntryGeneric entry = null;
            // Looks first among rows already listed, which may be narrowed by the search text. A
            // match reuses that row's entry, so the new count joins the same entry object the
            // other rows point to.
            var existingProduct = Products?.FirstOrDefault(p => p.Product?.Barcode == barcode);
            // The beep plays for every accepted scan, matched or not.
            AudioPlayer.Play();
            
            if (existingProduct != null)
            {
                product = existingProduct.Product;
                entry = existingProduct.Entry;
            }
            else
            {
                // trying to find in the database
                var taskInstanceId = CurrentWorkTask.Id;
                var outletId = CurrentWorkTask.ProjectOutletId;
                var detailId = CurrentOutlet.ProjectOutletDetailId;
                var taskId = CurrentWorkTask.TaskId;
                var visitDate = CurrentWorkTask.VisitDate;
                var userId = _authentication.GetSignedInProfile().Id;
                
                // Otherwise the product is looked up by exact barcode among the locally stored
                // task's products for this mode and task instance.
                var task = _task.GetLocalWorkTask(projectId.Value, Mode.ToString(), taskInstanceId);
                product = task?.Products?.FirstOrDefault(p => p.Barcode == barcode);
                if (product != null)
                {
                    // An entry stored earlier for this project, outlet, task, product, task type,
                    // mode and visit date is reused.
                    entry = _entry.GetEntry(projectId.Value, outletId, taskId, product.Id, task.TaskType, Mode, CurrentWorkTask.VisitDate);
                    if (entry == null)
                    {
                        // This is the first count for this product on this visit, so a new entry
                        // is created and given an id before it is stored. As on the summary,
                        // promoters get checklist entries that also carry the activation campaign
                        // and event ids; other roles get inventory entries.
                        if (_authentication.GetSignedInProfile().Role == UserRoles.Promoter)
                        {
                            entry = new ChecklistEntry
                            {
                                ActivationCampaignId = CurrentWorkTask.ActivationCampaignId,
                                ActivationEventId = InitialParameter.ActivationEventId,
                                TaskProjectId = task.ProjectId,
                                EntryTaskType = task.TaskType,
                                TaskId = task.TaskId,
                                TaskDate = task.VisitDate,
                                ProjectOutletId = task.ProjectOutletId,
                                IsPlanned = CurrentOutlet.IsPlannedOutlet,
                                UserId = userId,
                                TaskMode = Mode,
                                ProductItemId = product.ItemId,
                                ProjectOutletDetailId = CurrentOutlet.ProjectOutletDetailId,
                                ProductId = product.Id,
                                ProductMasterItemId = product.MasterItemId,
                            };
                        }
                        else
                        {
                            // Non-promoters get an InventoryEntry built from the task, outlet,
                            // product, user and mode.
                            entry = new InventoryEntry(task, CurrentOutlet, product, userId, Mode);
                        }
                        // An id is generated only for newly built entries; entries found in
                        // storage keep theirs.
                        entry.GenerateId();
                    }                    
                }
                else
                {
                    // The toast is shown only when the product is not in the task at all. A known
                    // product whose entry cannot be found or built falls through without any
                    // message.
                    _dialog.Toast(new ToastConfig($"No product match {barcode}") { Position = ToastPosition.Top });
                }
            }

            if (product != null && entry != null)
            {
                // Each scan is one count record stamped with the local time, appended to the
                // entry's list.
                var countEntryItem = new ProductStockCountEntry
                {
                    CreatedAt = DateTime.Now
                };
                // The cast requires every entry reaching this point to be a
                // StockCountEntryGeneric; any other type throws InvalidCastException.
                var productInventoryEntry = (StockCountEntryGeneric)entry;
                if (productInventoryEntry.CountEntries == null) productInventoryEntry.CountEntries = new List<ProductStockCountEntry>();
                productInventoryEntry.CountEntries.Add(countEntryItem);                    

                // The whole entry, including all earlier counts, is written to local storage
                // before the row is built.
                _entry.UpsertEntry(projectId.Value, entry);
                // The row points at the last count, so if the list now holds 3 counts its index is
                // 2.
                var productItemViewModel = new StockCountTaskCheckedProductItemViewModel(
                    this, 
                    product, 
                    productInventoryEntry, 
                    productInventoryEntry.CountEntries.Count - 1, 
                    IsReadOnly);
                // New rows go on top, matching the position 0 set below.
                Products.Insert(0, productItemViewModel);

                IsProductNotFound = false;

                // If the position is already 0, the change is raised explicitly because the setter
                // only raises on a real change; otherwise setting 0 raises it.
                if (SelectedProductPosition == 0)
                {
                    RaisePropertyChanged(() => SelectedProductPosition);
                }
                else
                {
                    SelectedProductPosition = 0;
                }

                IsChanged = true;
                // The details panel opens straight away on the new count.
                SelectProduct(productItemViewModel);
            }
           
        }

        /// <summary>
        /// Rebuilds every row from storage and replaces Products as a whole. Rows follow the order
        /// of the stored entries, and within each entry the ascending count index.
        /// </summary>
        public void UpdateProducts()
        {
            var projectId = _project.GetCurrentProjectId();
            if (projectId == null)
                return;

            var taskInstanceId = CurrentWorkTask.Id;
            var taskId = CurrentWorkTask.TaskId;
            var visitDate = CurrentWorkTask.VisitDate; 
            var outletId = CurrentWorkTask.ProjectOutletId;
            var searchText = SearchText;

            var itemViewModels = new List<StockCountTaskCheckedProductItemViewModel>();
            
            // Returns no rows when the local task is missing or has no products; the empty list
            // still goes through the foreground update below.
            var task = _task.GetLocalWorkTask(projectId.Value, Mode.ToString(), taskInstanceId);
            if (task != null && task.Products != null && task.Products.Any())
            {
                List<Product> products = task.Products;
                if (!string.IsNullOrEmpty(searchText))
                {
                    // The search text is lowercased and split on whitespace, and each product
                    // decides through Filter whether it matches those words.
                    var filterTexts = searchText.ToLower().SplitByWhitespace();
                    products = products.Where(p => p.Filter(filterTexts)).ToList();
                }
                
                if (products != null && products.Any())
                {
                    // Entries are read for the whole outlet, task, mode and visit date. Entries
                    // whose product is filtered out, or that have no counts, produce no rows.
                    var entries = _entry.GetEntries(projectId.Value, outletId, taskId, task.TaskType, Mode.ToString(), visitDate);
                    if (entries != null)
                    {
                        foreach (var entry in entries)
                        {
                            // Assumes each stored entry for this task is a StockCountEntryGeneric;
                            // the cast throws for any other type.
                            var productInventoryEntry = (StockCountEntryGeneric)entry;
                            var countEntries = productInventoryEntry.CountEntries;
                            if (productInventoryEntry.CountEntries != null && productInventoryEntry.CountEntries.Any())
                            {
                                var product = products.FirstOrDefault(p => p.Id == productInventoryEntry.ProductId);
                                if (product != null)
                                {
                                    // One row per count, so an entry with counts at indexes 0, 1
                                    // and 2 yields three rows sharing that entry.
                                    for(var countEntryIndex = 0; countEntryIndex < countEntries.Count; countEntryIndex ++)
                                    {
                                        itemViewModels.Add(new StockCountTaskCheckedProductItemViewModel(
                                            this, 
                                            product, 
                                            productInventoryEntry, 
                                            countEntryIndex, 
                                            IsReadOnly));
                                    }                                    
                                }
                            }
                        }   
                    }                    
                }
            }

            // The collection is replaced on the UI thread, since Search calls this method from a
            // background task.
            RunOnForeground(() =>
            {
                Products = itemViewModels != null && itemViewModels.Any()
                    ? new ObservableCollection<StockCountTaskCheckedProductItemViewModel>(itemViewModels)
                    : new ObservableCollection<StockCountTaskCheckedProductItemViewModel>();
                // The not-found flag is true exactly when the rebuilt list is empty.
                IsProductNotFound = Products == null || !Products.Any();
            });
        }

        /// <summary>
        /// Called for a row whose count was edited. In read-only mode, or with no item or project,
        /// nothing is marked or saved.
        /// </summary>
        public void ProductChanged(StockCountTaskCheckedProductItemViewModel item)
        {
            var projectId = _project.GetCurrentProjectId();
            if (IsReadOnly || item == null || projectId == null) return;
            
            IsChanged = true;

            // The entry is written to local storage and then added to the upload queue, off the UI
            // thread.
            RunInBackground(() =>
            {
                _entry.UpsertEntry(projectId.Value, item.Entry);
                _entry.UpsertEntryToQueue(projectId.Value, item.Entry);
            });
        }

        /// <summary>
        /// Needs this view model to be visible, since it asks for confirmation first. A cancelled
        /// dialog changes nothing.
        /// </summary>
        public async void DeleteProduct(StockCountTaskCheckedProductItemViewModel item)
        {
            var projectId = _project.GetCurrentProjectId();
            if (IsReadOnly || item == null || projectId == null || !IsVisible) return;

            var isDelete = await _dialog.ConfirmAsync("Are you sure you want to delete this stock count entry? This action cannot be undone.", "Delete Confirmation");
            if (isDelete)
            {
                IsChanged = true;
                Products.Remove(item);
                IsProductNotFound = Products.Count <= 0;

                // Removes the count from the shared entry at the row's index, which shifts every
                // later count in that entry down by one.
                item.Entry.CountEntries.RemoveAt(item.EntryIndex);
                // Rows of the same entry with a higher index are renumbered to follow that shift.
                // For example, if counts 0, 1 and 2 exist and 1 is deleted, the row that held 2
                // now holds 1. The query is lazy and runs after the removal, so the deleted row is
                // not in it.
                var productsWithSameEntry = Products.Where(p => p.Entry == item.Entry && p.EntryIndex > item.EntryIndex);
                if (productsWithSameEntry != null && productsWithSameEntry.Any())
                {
                    foreach (var p in productsWithSameEntry)
                    {
                        p.EntryIndex = p.EntryIndex - 1;
                    }
                }
                // The shortened entry is stored and queued, so the deletion reaches both local
                // storage and the upload queue.
                _entry.UpsertEntry(projectId.Value, item.Entry);
                _entry.UpsertEntryToQueue(projectId.Value, item.Entry);
            }
        }

        /// <summary>
        /// Copies the row's product fields into the flat properties for the details panel and wraps
        /// the row's entry and count index in a single editable entry item.
        /// </summary>
        public void SelectProduct(StockCountTaskCheckedProductItemViewModel item)
        {
            var projectId = _project.GetCurrentProjectId();
            if (item == null || projectId == null) return;

            IsProductDetailsWithAllTaskEntryVisible = false;

            SelectedProduct = item;
            SelectedProductImageUrl = item.Product.ImageUrl;
            SelectedProductName = item.Product.Name;
            SelectedProductInfo = item.Product.GetInfo();
            SelectedProductBarcode = item.Product.Barcode;
            TaskEntries = new ObservableCollection<ProductEntryItemViewModel>
            {
                new ProductEntryItemViewModel(IsReadOnly, CurrentWorkTask.TaskId, CurrentWorkTask.Name, item.Product, item.Entry, item.EntryIndex)
            };
            // IndexOf gives -1 if the item is not in the current list.
            SelectedProductPosition = Products.IndexOf(item);
            IsProductDetailsVisible = true;
        }

        /// <summary>
        /// Always hides the panel. Edits are written only when isSave is true, the view is not
        /// read-only, there are entry items and a project exists.
        /// </summary>
        public void DismissProductDetails(bool isSave = false)
        {
            IsProductDetailsVisible = false;
            var projectId = _project.GetCurrentProjectId();
            if (isSave && !IsReadOnly && TaskEntries != null && TaskEntries.Any() && projectId != null)
            {
                foreach (var productEntryItemViewModel in TaskEntries)
                {
                    // Each item turns its edits into an entry, which is then stored and queued the
                    // same way as in ProductChanged.
                    var inventoryEntry = productEntryItemViewModel.ToProductInventoryEntryIfChanged();
                    _entry.UpsertEntry(projectId.Value, inventoryEntry);
                    _entry.UpsertEntryToQueue(projectId.Value, inventoryEntry);
                }
                // The selected row is refreshed after saving.
                SelectedProduct.Refresh();
            }
        }

        public void ShowMoreProductDetails()
        {
        }
        #endregion
    }
}
