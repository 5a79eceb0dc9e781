/*
 * Lists a work task's products, each paired with a stored or new entry, and lets the user search,
 * sort, change product status and store the changed entries. Initialize reads the user's role and
 * then calls UpdateShelfShare. That method loads the local task, filters it by the search text,
 * adds audit text in Audit mode, sorts the rows and swaps Products on the foreground thread.
 * Search and Sort store pending edits without closing and then rebuild the list. OnBack either
 * hides the search bar or saves and closes, returning total and completed counts. Each swap of
 * Products recomputes CurrentSalesQuantity by summing the rows' facing count texts.
 */
using Acr.UserDialogs;
using MvvmCross.Navigation;
using Synergy.Base.Core.Comparers;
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
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// Opened with a WorkTaskParameter that supplies the task, outlet, mode and read-only flag;
    /// closes with a ProgressParameter holding the product counts.
    /// </summary>
    public class ShareOfShelvesTaskViewModel : BaseViewModel<WorkTaskParameter, ProgressParameter>
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly IWorkTaskService _task;
        private readonly IUserDialogs _dialog;
        private readonly ISettingService _setting;
        private readonly IAuthenticationService _auth;
        private readonly IEntryService _entry;

        /// <summary>
        /// Set once in Initialize from the signed-in profile's role, before the first load, because
        /// UpdateShelfShare uses it to choose the entry type for products with no stored entry.
        /// </summary>
        private bool _isCurrentUserPromoter;
        /// <summary>
        /// Becomes true after the first save that writes any entry and is never reset, so a later
        /// back press still closes with progress even when nothing changed since.
        /// </summary>
        private bool _hasSavedEntries;
        private ICommand _helpCommand;
        private bool _isImageRequired;
        private bool _isNewImageAdded;
        private bool _isSearchVisible;
        private string _searchText;
        private TaskProductOrders _productOrder;
        private ICommand _toggleSearchCommand;
        private ICommand _sortCommand;
        private bool _isShelfShareLoading;
        private System.Collections.ObjectModel.ObservableCollection<ShelfShareTaskProductItemViewModel> _products;
        private bool _isProductNotFound;
        /// <summary>
        /// Filled from the local work task's SalesTarget on every reload that finds products, even
        /// when the search filter leaves none.
        /// </summary>
        private int? _salesTargetQuantity;
        /// <summary>
        /// Recomputed by UpdateCurrentSalesQuantity each time Products is assigned.
        /// </summary>
        private int? _currentSalesQuantity;

        public bool IsCurrentUserPromoter { get => _isCurrentUserPromoter; private set => SetAndRaisePropertyIfChanged(ref _isCurrentUserPromoter, value); }

        public TransactionHistory LastAccessTransaction => InitialParameter.LastAccessTransaction;

        private WorkTask CurrentWorkTask => InitialParameter.Task;

        private Outlet CurrentOutlet => InitialParameter.Outlet;

        private DateTime SelectedDate => CurrentWorkTask.VisitDate;

        /// <summary>
        /// Formats the visit date as a two-digit day, the full month name and a four-digit year,
        /// using the current culture.
        /// </summary>
        public string SelectedDateString => SelectedDate.ToString("dd MMMM yyyy");

        public override string Title => CurrentWorkTask.Name;

        public bool IsReadOnly => InitialParameter.IsReadOnly;

        /// <summary>
        /// False when the task has no ShelfShare, thanks to the null-conditional, or when the
        /// schema image URL is empty; it gates both the Help menu item and Help itself.
        /// </summary>
        public bool IsHelpAvailable => !string.IsNullOrEmpty(CurrentWorkTask.ShelfShare?.SchemaImageUrl);

        public ICommand HelpCommand => CreateCommand(ref _helpCommand, Help);

        public bool IsImageRequired { get => _isImageRequired; private set => SetAndRaisePropertyIfChanged(ref _isImageRequired, value); }

        public bool IsImageVisible => IsImageRequired && !IsSearchVisible;

        public bool IsNewImageAdded { get => _isNewImageAdded; private set => SetAndRaisePropertyIfChanged(ref _isNewImageAdded, value); }

        public bool IsSearchVisible { get => _isSearchVisible; set => SetAndRaisePropertyIfChanged(ref _isSearchVisible, value); }

        public string SearchText
        {
            get => _searchText;
            // Search is passed to the setter helper as the action tied to a changed value, so
            // editing the text leads to a delayed reload.
            set => SetAndRaisePropertyIfChanged(ref _searchText, value, Search);
        }

        public TaskProductOrders ProductOrder { get => _productOrder; set => SetAndRaisePropertyIfChanged(ref _productOrder, value); }

        public ICommand ToggleSearchCommand => CreateCommand(ref _toggleSearchCommand, () => ToggleSearch());

        public ICommand SortCommand => CreateCommand(ref _sortCommand, Sort);

        public bool IsShelfShareLoading { get => _isShelfShareLoading; set => SetAndRaisePropertyIfChanged(ref _isShelfShareLoading, value); }

        public System.Collections.ObjectModel.ObservableCollection<ShelfShareTaskProductItemViewModel> Products
        {
            get => _products;
            private set
            {
                SetAndRaisePropertyIfChanged(ref _products, value);

                // Runs after every assignment, including the empty collection published when
                // nothing is found, so CurrentSalesQuantity follows each rebuilt list.
                UpdateCurrentSalesQuantity();
            }
        }

        public bool IsProductNotFound { get => _isProductNotFound; set => SetAndRaisePropertyIfChanged(ref _isProductNotFound, value); }

        private OutletTasksMode Mode => InitialParameter.Mode;

        public int? SalesTargetQuantity { get => _salesTargetQuantity; set => SetAndRaisePropertyIfChanged(ref _salesTargetQuantity, value); }

        public int? CurrentSalesQuantity { get => _currentSalesQuantity; set => SetAndRaisePropertyIfChanged(ref _currentSalesQuantity, value); }

        public ShareOfShelvesTaskViewModel(
            IMvxNavigationService navigation,
            IAuthenticationService authentication,
            IUserDialogs dialog,
            IProjectService project,
            IWorkTaskService task,
            ISettingService setting,
            IEntryService entry,
            IAuthenticationService auth)
        {
            // Both IAuthenticationService parameters are kept: _auth supplies the role in
            // Initialize and _authentication supplies the user id stamped on new entries.
            _navigation = navigation;
            _authentication = authentication;
            _dialog = dialog;
            _project = project;
            _task = task;
            _setting = setting;
            _auth = auth;
            _entry = entry;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // Must come before UpdateShelfShare, which reads IsCurrentUserPromoter when it creates
            // missing entries.
            IsCurrentUserPromoter = _auth.GetSignedInProfile().Role == UserRoles.Promoter;

            // The loading flag is cleared only inside the foreground callback at the end of
            // UpdateShelfShare.
            IsShelfShareLoading = true;
            IsProductNotFound = false;

            await UpdateShelfShare();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            if (IsReadOnly)
            {
                // Read-only screens show the toast built by MustCheckInToastConfigFactory each
                // time the view appears.
                _dialog.Toast(ValueConfigHelper.MustCheckInToastConfigFactory());
            }
        }

        public override void CreateMenuItems()
        {
            // The Help item is added only when a schema image exists; Search and Sort are always
            // added.
            if (IsHelpAvailable)
            {
                AddMenuItem("Help", "Help", HelpCommand);
            }

            AddMenuItem("Search", "Search", ToggleSearchCommand);
            AddMenuItem("Sort", SortCommand);
        }

        public override bool OnBack()
        {
            // With search open, the first back press only hides the search bar and reports the
            // press as handled.
            if (IsSearchVisible)
            {
                ToggleSearch(false);
                return true;
            }

            // Otherwise the result of Save is returned, which is true only when Save closed the
            // screen itself.
            return Save();
        }

        public async void Help()
        {
            if (IsHelpAvailable)
            {
                // The stored schema path is combined with the configured image base URL and opened
                // in an external browser.
                var url = DomainHelper.ToAbsoluteUrl(_setting.ImageBaseUrl, CurrentWorkTask.ShelfShare.SchemaImageUrl);
                await Browser.OpenAsync(url, BrowserLaunchMode.External);
            }
        }

        public void ToggleSearch(bool? isShow = null)
        {
            // A value forces the search bar shown or hidden; null flips its current state.
            if (isShow.HasValue)
            {
                IsSearchVisible = isShow.Value;
            }
            else
            {
                IsSearchVisible = !IsSearchVisible;
            }

            // Clearing non-empty text goes through the SearchText setter, so the full list is
            // reloaded; text that is already empty is left alone, which avoids a needless reload.
            if (!string.IsNullOrEmpty(SearchText))
            {
                SearchText = string.Empty;
            }
        }

        public void Search()
        {
            // The text is captured now so the delayed task can tell whether the user kept typing.
            // For example, typing "a" then "ab" within 300 ms starts two tasks; the first finds
            // "ab" differs from its "a" and stops, and only the second reloads.
            var currentSearchText = SearchText;

            RunInBackground(async () =>
            {
                await Task.Delay(300);

                // check if search text is still the same
                if (currentSearchText == SearchText)
                {
                    // Pending edits are stored first because the reload replaces every row with a
                    // new item built from stored entries.
                    Save(false);
                    await UpdateShelfShare();
                }
            });
        }

        public async void Sort()
        {
            // Labels are matched to orders by list position, since the selection screen returns
            // only an index.
            var productOrders = new List<(TaskProductOrders Value, string Label)>
                {
                    (TaskProductOrders.NameAscending, "Name A-Z"),
                    (TaskProductOrders.NameDescending, "Name Z-A"),
                    (TaskProductOrders.PackingGroup, "By Packing Group"),
                    (TaskProductOrders.Brand, "By Brand"),
                    (TaskProductOrders.Segment, "By Segment"),
                    (TaskProductOrders.Category, "By Category"),
                    (TaskProductOrders.ImportantFirst, "Important Top"),
                    (TaskProductOrders.ImportantLast, "Important Last"),
                    (TaskProductOrders.CompletedFirst, "Completed First"),
                    (TaskProductOrders.CompletedLast, "Completed Last"),
                };

            var input = new SelectionInput
            {
                SelectionList = productOrders.Select(o => o.Label).ToList(),
                SelectedLabel = productOrders.FirstOrDefault(o => o.Value == ProductOrder).Label
            };

            var output = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(input);

            // A null output means the picker was dismissed and the order is left as it was.
            if (output != null)
            {
                var newProductOrder = productOrders.ElementAt(output.SelectedIndex).Value;

                // Picking the current order again skips the save and reload.
                if (ProductOrder != newProductOrder)
                {
                    ProductOrder = newProductOrder;

                    RunInBackground(async () =>
                    {
                        Save(false);
                        await UpdateShelfShare();
                    });
                }
            }
        }

        /// <summary>
        /// Rebuilds the product rows from local data. The inputs, including search text and order,
        /// are copied first so changes made during the awaits do not affect this pass. When there
        /// is no current project, nothing is updated, the loading flag included.
        /// </summary>
        public async Task UpdateShelfShare()
        {
            var projectId = _project.GetCurrentProjectId();
            var taskInstanceId = CurrentWorkTask.Id;
            var taskId = CurrentWorkTask.TaskId;
            var taskDate = CurrentWorkTask.VisitDate;
            var projectOutletId = CurrentWorkTask.ProjectOutletId;
            var outletReportingId = CurrentOutlet.ProjectOutletDetailId;
            var searchText = SearchText;
            var productOrder = ProductOrder;
            var currentUser = _authentication.GetSignedInProfile();

            if (projectId.HasValue)
            {
                var shelfShareProducts = new List<ShelfShareTaskProductItemViewModel>();

                var workTask = _task.GetLocalWorkTask(projectId.Value, Mode.ToString(), taskInstanceId);

                // A missing task or one with no products skips straight to publishing an empty
                // list, which sets IsProductNotFound.
                if (workTask != null && workTask.Products != null && workTask.Products.Any())
                {
                    var products = workTask.Products;

                    if (!string.IsNullOrEmpty(searchText))
                    {
                        // The search text is lower-cased and split on whitespace, and each
                        // product's own Filter decides whether it matches those words.
                        var filterTexts = searchText.ToLower().SplitByWhitespace();

                        products = products.Where(p => p.Filter(filterTexts)).ToList();
                    }

                    SalesTargetQuantity = workTask.SalesTarget;

                    if (products != null && products.Any())
                    {
                        var transactionShares = new List<TransactionShareOfShelf>();

                        // Previous transactions are fetched only in Audit mode when there is a
                        // last-access transaction; its TransactionId is read with .Value.
                        if (LastAccessTransaction != null && Mode == OutletTasksMode.Audit)
                        {
                            transactionShares = await _task.FetchRelatedShelfShareTransactionsAsync(LastAccessTransaction.TransactionId.Value);
                        }

                        // Stored entries are read once per reload and matched to products by
                        // ProductId through the IProductEntry cast.
                        var shelfShareEntries = _entry.GetEntries(projectId.Value, projectOutletId, taskId, CurrentWorkTask.TaskType, Mode.ToString(), taskDate);

                        foreach (var product in products)
                        {
                            EntryGeneric entry = shelfShareEntries?.FirstOrDefault(pe => ((IProductEntry)pe).ProductId == product.Id);

                            if (entry == null)
                            {
                                // Promoters get a SalesEntry carrying the activation campaign and
                                // event ids; other users get a ShareOfShelvesEntry with the same
                                // task, outlet, user and product fields.
                                if (IsCurrentUserPromoter)
                                {
                                    entry = new SalesEntry
                                    {
                                        ActivationCampaignId = CurrentWorkTask.ActivationCampaignId,
                                        ActivationEventId = InitialParameter.ActivationEventId,
                                        TaskProjectId = CurrentWorkTask.ProjectId,
                                        EntryTaskType = CurrentWorkTask.TaskType,
                                        TaskId = CurrentWorkTask.TaskId,
                                        TaskDate = CurrentWorkTask.VisitDate,
                                        ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                                        IsPlanned = CurrentOutlet.IsPlannedOutlet,
                                        UserId = currentUser.Id,
                                        TaskMode = Mode,
                                        ProductItemId = product.ItemId,
                                        ProjectOutletDetailId = CurrentOutlet.ProjectOutletDetailId,
                                        ProductId = product.Id,
                                        ProductMasterItemId = product.MasterItemId,
                                        ProductUom = product.Uom
                                    };
                                    // The new entry gets its id here; Save generates the id again
                                    // when the entry is stored.
                                    entry.GenerateId();
                                }
                                else
                                {
                                    entry = new ShareOfShelvesEntry
                                    {
                                        TaskProjectId = CurrentWorkTask.ProjectId,
                                        EntryTaskType = CurrentWorkTask.TaskType,
                                        TaskId = CurrentWorkTask.TaskId,
                                        TaskDate = CurrentWorkTask.VisitDate,
                                        ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                                        IsPlanned = CurrentOutlet.IsPlannedOutlet,
                                        UserId = currentUser.Id,
                                        TaskMode = Mode,
                                        ProductItemId = product.ItemId,
                                        ProjectOutletDetailId = CurrentOutlet.ProjectOutletDetailId,
                                        ProductId = product.Id,
                                        ProductMasterItemId = product.MasterItemId,
                                        ProductUom = product.Uom
                                    };
                                    entry.GenerateId();
                                }
                            }

                            string auditText = null;

                            // In Audit mode a matching earlier transaction gives text such as "12
                            // (Name)", meaning length 12 recorded by that staff member. It also
                            // marks the entry with the transaction id it audits, which requires
                            // the entry to implement IAuditable.
                            if (Mode == OutletTasksMode.Audit)
                            {
                                var transactionShare = transactionShares?.FirstOrDefault(x => x.ItemId == product.ItemId);

                                if (transactionShare != null)
                                {
                                    auditText = string.Format("{0} ({1})", transactionShare.Length, LastAccessTransaction.StaffName);
                                    ((IAuditable)entry).ToBeAuditedTransactionId = transactionShare.TransactionId;
                                }
                            }

                            // Every entry, whether a sales or shelf entry, stored or new, is cast
                            // to ShareOfShelvesEntryGeneric here.
                            shelfShareProducts.Add(new ShelfShareTaskProductItemViewModel(this, product, (ShareOfShelvesEntryGeneric)entry, IsReadOnly, auditText));
                        }

                        // The comparer is built from the order copied at the start, not the live
                        // ProductOrder.
                        var comparer = new TaskProductItemViewModelComparer(productOrder);

                        shelfShareProducts = shelfShareProducts
                            .OrderBy(ivm => (ITaskProductItemViewModel)ivm, comparer)
                            .ToList();
                    }
                }

                // The result is published on the foreground thread, and a new collection is
                // assigned every time so the Products setter also recomputes the sales quantity.
                RunOnForeground(() =>
                {
                    Products = shelfShareProducts.Any() ? new System.Collections.ObjectModel.ObservableCollection<ShelfShareTaskProductItemViewModel>(shelfShareProducts) : new System.Collections.ObjectModel.ObservableCollection<ShelfShareTaskProductItemViewModel>();
                    IsShelfShareLoading = false;
                    IsProductNotFound = Products == null || !Products.Any();
                });
            }
        }

        public async Task OpenImage(ShelfShareTaskProductItemViewModel item)
        {
            // Does nothing for a null item or one with no image URL.
            if (item != null && !string.IsNullOrEmpty(item.ImageUrl))
            {
                var imageViewerParameter = new ImageViewerParameter
                {
                    ImageUrl = item.ImageUrl
                };

                await _navigation.Navigate<ImageViewerViewModel, ImageViewerParameter>(imageViewerParameter);
            }
        }

        public async void ChangeProductStatus(ShelfShareTaskProductItemViewModel item)
        {
            // Read-only screens and null items are ignored.
            if (!IsReadOnly && item != null)
            {
                var statusLabels = new List<GenericLabel<ShelfShareStatus>>
                {
                    new GenericLabel<ShelfShareStatus>(Enums.ShelfShareStatus.Listed, "Listed"),
                    new GenericLabel<ShelfShareStatus>(Enums.ShelfShareStatus.NotListed, "Not Listed"),
                    new GenericLabel<ShelfShareStatus>(Enums.ShelfShareStatus.NoProduct, "No Product")
                };

                SelectionInput input = new SelectionInput
                {
                    SelectionList = statusLabels.Select(x => x.Label).ToList(),
                    SelectedLabel = statusLabels.FirstOrDefault(x => x.Value == item.Status)?.Label
                };

                SelectionOutput output = await _navigation.Navigate<SelectionViewModel, SelectionInput, SelectionOutput>(input);
                if (output != null)
                {
                    // ElementAtOrDefault returns null for an index outside the three options, and
                    // the item is then left unchanged.
                    var selectedStatus = statusLabels.ElementAtOrDefault(output.SelectedIndex);
                    if (selectedStatus != null)
                    {
                        item.Status = selectedStatus.Value;
                        // Any new status clears the facing count text, so a count entered under
                        // the old status does not carry over.
                        item.FacingCountText = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Adds up the facing counts of the listed rows. TryParse leaves 0 for text it cannot
        /// parse, so rows with "3", "", "x" and "5" give 8. With no Products the result is 0.
        /// </summary>
        public void UpdateCurrentSalesQuantity()
        {
            var result = 0;

            if (Products != null)
            {
                foreach (var product in Products)
                {
                    int.TryParse(product.FacingCountText, out int quantity);

                    result = result + quantity;
                }
            }

            CurrentSalesQuantity = result;
        }

        public bool Save()
        {
            // Used on back navigation: stores changes and closes the screen when anything has been
            // saved.
            return Save(true);
        }

        /// <summary>
        /// Returns false without doing anything when there is no current project or the screen is
        /// read-only.
        /// </summary>
        private bool Save(bool closeScreen)
        {
            var projectId = _project.GetCurrentProjectId();

            if (!projectId.HasValue || IsReadOnly)
            {
                return false;
            }

            var shelfShareProductEntries = Products?
                .Where(q => q.IsChanged())
                .Select(q =>
                {
                    var entry = q.ToEntry();

                    entry.LastUpdated = DateTime.Now;

                    entry.IsUploadedToServer = false;

                    entry.GenerateId();
                    return entry;
                }).ToList();

            if (shelfShareProductEntries != null && shelfShareProductEntries.Any())
            {
                var currentEntries = new List<EntryGeneric>(shelfShareProductEntries);

                // All changed entries are stored locally, whether or not they are completed.
                _entry.UpsertEntries(projectId.Value, currentEntries);

                // Only completed entries are queued for upload, and the uploader is then notified
                // for the project.
                var shelfShareEntriesToSync = new List<EntryGeneric>(shelfShareProductEntries.Where(x => x.IsCompleted()));

                _entry.UpsertEntriesToQueue(projectId.Value, shelfShareEntriesToSync);

                _entry.NotifyUploader(projectId.Value);

                _hasSavedEntries = true;
            }

            // Search and Sort store their changes without closing the screen, so a later save on
            // back still closes it with progress for anything stored since it opened.
            if (closeScreen && _hasSavedEntries)
            {
                // Both counts are taken from the rows currently in Products.
                var totalCount = Products?.Count() ?? 0;
                var completedCount = Products?.Where(x => x.IsCompleted).Count() ?? 0;

                // Closing here returns the total and completed product counts to the caller.
                _navigation.Close(this, new ProgressParameter(totalCount, completedCount, false));

                return true;
            }

            // False tells OnBack that the screen was not closed here.
            return false;
        }
    }
}
