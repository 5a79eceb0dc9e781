/*
 * Drives an out-of-stock product task screen by building one row per product of the current work
 * task. Each row pairs the product with its saved stock entry, or with a new unsaved entry when
 * none is saved. The user can set each product's stock status, or mark every listed row without a
 * status as in stock. Initialize loads related out-of-stock transactions for audit mode before
 * UpdateProducts builds the rows, because audit rows depend on them. Status changes go to local
 * entry storage and the upload queue through the entry service, and IsQueuedForUpload is raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Synergy.Base.Core.Comparers;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using Acr.UserDialogs;
using System.Threading.Tasks;
using MvvmCross.Navigation;
using System.Collections.ObjectModel;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// Most screen state (Mode, CurrentWorkTask, CurrentOutlet, Products, IsReadOnly) comes from
    /// the base class; this class adds stock status handling and the audit-mode link to related
    /// transactions.
    /// </summary>
    public class OutOfStockTaskViewModel : ProductTaskViewModel
    {
        /// <summary>
        /// The work-task service is held only here, because the base constructor takes the other
        /// services but not this one.
        /// </summary>
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly IWorkTaskService _task;
        private readonly IEntryService _entry;

        public OutOfStockTaskViewModel(
            IMvxNavigationService navigation,
            IUserDialogs dialog,
            IAuthenticationService authentication,
            IProjectService project,
            IEntryService entry,
            IWorkTaskService task,
            ISettingService setting
        ) : base(authentication, project, navigation, entry, dialog, setting)
        {
            _authentication = authentication;
            _project = project;
            _task = task;
            _entry = entry;
        }

        // Properties
        protected OosMode CurrentOosMode => (OosMode)CurrentWorkTask.OosProjectTaskTypeMode;
        /// <summary>
        /// Set only in audit mode when a last-access transaction exists, and null otherwise; every
        /// lookup uses ?., so null simply means no product has a related transaction.
        /// </summary>
        public List<TransactionOutOfStock> RelatedTasks { get; set; }

        // Commands
        private ICommand _markAllRemainingAsInStockCommand;
        /// <summary>
        /// CreateCommand keeps the command in the backing field, so the same instance is returned
        /// on each access.
        /// </summary>
        public ICommand MarkAllRemainingAsInStockCommand => CreateCommand(ref _markAllRemainingAsInStockCommand, () => MarkAllRemainingAsInStock());

        /// <summary>
        /// The related transactions must be awaited before UpdateProducts runs, since audit mode
        /// keeps only the products that have a matching transaction.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();
            IsProductLoading = true;
            IsProductNotFound = false;
            await UpdateAuditTransactions();
            UpdateProducts();
        }

        public override void CreateMenuItems()
        {
            AddMenuItem("Search", "Search", ToggleSearchCommand);
            AddMenuItem("Sort", SortCommand);
            AddMenuItem("Mark All Remaining As In Stock", MarkAllRemainingAsInStockCommand);
        }

        /// <summary>
        /// Replaces RelatedTasks with the transactions related to the last-access transaction;
        /// outside audit mode, or without such a transaction, it leaves RelatedTasks unchanged.
        /// </summary>
        public async Task UpdateAuditTransactions()
        {
            if (LastAccessTransaction != null && Mode == OutletTasksMode.Audit)
            {
                var relatedTasks = await _task.FetchRelatedOutOfStockTransactionsAsync(LastAccessTransaction.TransactionId.Value);
                RelatedTasks = relatedTasks;
            }
        }

        public override void ToggleSearch(bool? isShow = default)
        {
            base.ToggleSearch(isShow);
        }

        /// <summary>
        /// Rebuilds the row list from the locally stored work task; without a current project id it
        /// returns before touching Products or the loading flags.
        /// </summary>
        public override void UpdateProducts()
        {
            var profile = _authentication.GetSignedInProfile();
            var projId = _project.GetCurrentProjectId();
            if (projId == null)
            {
                return;
            }

            List<OutOfStockTaskProductItemViewModel> pivmList = new List<OutOfStockTaskProductItemViewModel>();
            WorkTask task = _task.GetLocalWorkTask(projId.Value, Mode.ToString(), CurrentWorkTask.Id);

            if (task != null && task.Products != null && task.Products.Any())
            {
                var productList = task.Products;
                // The search text is lowercased and split on whitespace, and each product's Filter
                // decides whether it matches those terms.
                if (!string.IsNullOrEmpty(SearchText))
                {
                    var filterTexts = StringHelper.SplitByWhitespace(SearchText.ToLower());
                    productList = productList.Where(p => p.Filter(filterTexts)).ToList();
                }

                if (productList != null && productList.Any())
                {
                    // Get Saved OutOfStock Entries from local database
                    var savedOosEntries = _entry.GetEntries(projId.Value,
                        CurrentWorkTask.ProjectOutletId,
                        CurrentWorkTask.TaskId, CurrentWorkTask.TaskType,
                        Mode.ToString(),
                        CurrentWorkTask.VisitDate);

                    foreach (Product product in productList)
                    {
                        // Reuses the first saved entry whose ProductId matches; when no entries
                        // are saved the result is null and a new entry is built below.
                        EntryGeneric oosEntryGeneric =
                            savedOosEntries?.FirstOrDefault(pe => ((IProductEntry)pe).ProductId == product.Id);

                        if (oosEntryGeneric == null)
                        {
                            // Promoters get a shelf entry that also carries the activation
                            // campaign and event ids, and other roles get a plain out-of-stock
                            // entry. New entries are not stored here; they reach storage only when
                            // a status is set.
                            if (UserRole == UserRoles.Promoter)
                            {
                                oosEntryGeneric = new ShelfOutOfStockEntry
                                {
                                    ActivationCampaignId = CurrentWorkTask.ActivationCampaignId,
                                    ActivationEventId = InitialParameter.ActivationEventId,
                                    TaskProjectId = CurrentWorkTask.ProjectId,
                                    EntryTaskType = CurrentWorkTask.TaskType,
                                    TaskId = CurrentWorkTask.TaskId,
                                    TaskDate = CurrentWorkTask.VisitDate,
                                    ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                                    IsPlanned = CurrentOutlet.IsPlannedOutlet,
                                    UserId = profile.Id,
                                    TaskMode = Mode,
                                    ProductItemId = product.ItemId,
                                    ProjectOutletDetailId = CurrentOutlet.ProjectOutletDetailId,
                                    ProductId = product.Id,
                                    ProductMasterItemId = product.MasterItemId,
                                    OosMode = (OosMode)CurrentWorkTask.OosProjectTaskTypeMode
                                };
                                // Gives the new entry its identifier, so later upserts of the same
                                // row work on one record.
                                oosEntryGeneric.GenerateId();
                            }
                            else
                            {
                                oosEntryGeneric = new OutOfStockEntry
                                {
                                    TaskProjectId = CurrentWorkTask.ProjectId,
                                    EntryTaskType = CurrentWorkTask.TaskType,
                                    TaskId = CurrentWorkTask.TaskId,
                                    TaskDate = CurrentWorkTask.VisitDate,
                                    ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                                    IsPlanned = CurrentOutlet.IsPlannedOutlet,
                                    UserId = profile.Id,
                                    TaskMode = Mode,
                                    ProductItemId = product.ItemId,
                                    ProjectOutletDetailId = CurrentOutlet.ProjectOutletDetailId,
                                    ProductId = product.Id,
                                    ProductMasterItemId = product.MasterItemId,
                                    OosMode = (OosMode)CurrentWorkTask.OosProjectTaskTypeMode
                                };
                                oosEntryGeneric.GenerateId();
                            }
                        }

                        // Logs stays null outside audit mode, so normal rows carry no log text.
                        string logs = null;
                        if (Mode == OutletTasksMode.Audit)
                        {
                            // Matches by product ItemId. In audit mode a product without a related
                            // transaction gets no row at all, so the list shows only products
                            // under audit.
                            var relatedTask = this.RelatedTasks?.FirstOrDefault(x => x.ItemId == product.ItemId);
                            if (relatedTask != null)
                            {
                                // Log text is the transaction status followed by the staff name in
                                // brackets, as in "<status> (<staff name>)".
                                logs = relatedTask.Status + " (" + LastAccessTransaction.StaffName + ")";
                                ((IAuditable)oosEntryGeneric).ToBeAuditedTransactionId = relatedTask.TransactionId;
                                pivmList.Add(new OutOfStockTaskProductItemViewModel(this, product, (OutOfStockEntryGeneric)oosEntryGeneric, IsReadOnly, logs, CurrentOosMode));
                            }
                        }
                        else
                        {
                            pivmList.Add(new OutOfStockTaskProductItemViewModel(this, product, (OutOfStockEntryGeneric)oosEntryGeneric, IsReadOnly, logs, CurrentOosMode));
                        }
                    }
                    // Rows are ordered by the screen's current ProductOrder through the shared
                    // task-row comparer.
                    IComparer<ITaskProductItemViewModel> tpivmComparer = new TaskProductItemViewModelComparer(ProductOrder);
                    pivmList = pivmList.OrderBy<OutOfStockTaskProductItemViewModel, ITaskProductItemViewModel>(ivm => ivm, tpivmComparer).ToList();
                }
            }

            // The collection is replaced on the foreground, so this method can be called from a
            // background task. An empty result sets IsProductNotFound.
            RunOnForeground(() =>
            {
                Products = pivmList.Any() ? new ObservableCollection<ITaskProductItemViewModel>(pivmList) : new ObservableCollection<ITaskProductItemViewModel>();
                IsProductLoading = false;
                IsProductNotFound = Products == null || !Products.Any();
            });
        }

        /// <summary>
        /// Marks every row in Products that has no status yet as in stock. Only listed rows are
        /// affected, so with an active search only the matching products change.
        /// </summary>
        public void MarkAllRemainingAsInStock()
        {
            var projectId = _project.GetCurrentProjectId();

            if (IsReadOnly || projectId == null)
            {
                return;
            }

            // Closes any open product detail before the rows are changed and rebuilt.
            DismissProductDetails(false);
            RunInBackground(() =>
            {
                // Chooses rows by the row view model's Status, not by the entry's StockStatus.
                var filteredEntries = Products.Where(x => !((OutOfStockTaskProductItemViewModel)x).Status.HasValue)
                            ?.Select(x => x.Entry)?.ToList();

                foreach (EntryGeneric entry in filteredEntries)
                {
                    var oosEntry = (OutOfStockEntryGeneric)entry;

                    // Update OOS Entries
                    oosEntry.StockStatus = StockStatus.InStock;
                    // A fresh timestamp and a cleared upload flag mark each entry as changed and
                    // not yet sent.
                    oosEntry.LastUpdated = DateTime.Now;
                    oosEntry.IsUploadedToServer = false;

                    // For Audit Task we need to update the related transaction data
                    if (Mode == OutletTasksMode.Audit)
                        {
                            // Links the entry to the related transaction through the entry's
                            // ProductItemId, the same key used when the audit rows were built.
                            var relatedTask = RelatedTasks?.FirstOrDefault(x => x.ItemId == ((OutOfStockEntry)entry).ProductItemId);
                            if (relatedTask != null) 
                            {
                                ((OutOfStockEntry)oosEntry).ToBeAuditedTransactionId = relatedTask.TransactionId;
                            }
                        }
                    }

                // When no row lacked a status, nothing is written, the upload flag is left as it
                // was, and the rows are not rebuilt.
                if (filteredEntries != null && filteredEntries.Any())
                {
                    // Entries go to local storage and then to the upload queue, and the list is
                    // rebuilt so the new statuses show.
                    _entry.UpsertEntries(projectId.Value, filteredEntries);

                    _entry.UpsertEntriesToQueue(projectId.Value, filteredEntries);
                    IsQueuedForUpload = true;
                    UpdateProducts();
                }
            });

        }

        /// <summary>
        /// Tapping the status a row already has clears it, and any other status replaces it. For
        /// example, an in-stock row toggled with in-stock becomes unset, and toggled with
        /// out-of-stock becomes out-of-stock.
        /// </summary>
        public void StockStatusToggle(OutOfStockTaskProductItemViewModel oosItemVm, StockStatus status)
        {
            var projectId = _project.GetCurrentProjectId();
            if (oosItemVm == null || IsReadOnly || projectId == null)
            {
                return;
            }

            if (oosItemVm != null && !IsReadOnly && projectId != null)
            {
                if (oosItemVm.Status.HasValue && oosItemVm.Status.Value == status)
                {
                    oosItemVm.Status = null;
                    ((OutOfStockEntryGeneric)oosItemVm.Entry).StockStatus = null;
                    ((OutOfStockEntryGeneric)oosItemVm.Entry).LastUpdated = DateTime.Now;
                    ((OutOfStockEntryGeneric)oosItemVm.Entry).IsUploadedToServer = false;
                }
                else
                {
                    oosItemVm.Status = status;
                    ((OutOfStockEntryGeneric)oosItemVm.Entry).StockStatus = status;
                    ((OutOfStockEntryGeneric)oosItemVm.Entry).LastUpdated = DateTime.Now;
                    ((OutOfStockEntryGeneric)oosItemVm.Entry).IsUploadedToServer = false;
                }

                // The entry is saved locally in both cases, including when the status was just
                // cleared.
                _entry.UpsertEntry(projectId.Value, oosItemVm.Entry);

                // Only a set status is queued for upload; a cleared status stays local and the
                // upload flag is not raised.
                if (oosItemVm.Status.HasValue)
                {
                    _entry.UpsertEntryToQueue(projectId.Value, oosItemVm.Entry);
                    IsQueuedForUpload = true;
                }
            }
        }

        /// <summary>
        /// The popup holds a single entry row for the chosen product, built from the row's own
        /// entry and the current task's id and name.
        /// </summary>
        public override ObservableCollection<ProductEntryItemViewModel> GetPopupProductEntryList(ITaskProductItemViewModel item)
        {
            return new ObservableCollection<ProductEntryItemViewModel>()
            {
                new ProductEntryItemViewModel(IsReadOnly, CurrentWorkTask.TaskId, CurrentWorkTask.Name, item.Product,
                    (OutOfStockEntryGeneric)item.Entry)
            };
        }
    }
}
