/*
 * Shows the products of the current work task for an ageing count, each paired with its saved
 * entry or with a new AgeingEntry holding one empty count per ageing condition. In Audit mode,
 * Initialize first fetches related ageing transactions, because UpdateProducts reads RelatedTasks
 * to keep only products with a matching transaction and to link each entry to it.
 * MarkAllRemainingAsZeroQuantity fills uncounted values with 0, saves and queues the entries, then
 * rebuilds the list. GetPopupProductEntryList turns one product's counts into per-condition rows,
 * showing the audited quantity in Audit mode.
 */
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Synergy.Base.Core.Comparers;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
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
    public class AgeingTaskViewModel : ProductTaskViewModel
    {
        private readonly IAuthenticationService _authentication;
        private readonly IProjectService _project;
        private readonly ISettingService _setting;
        private readonly IWorkTaskService _task;
        private readonly IEntryService _entry;

        public AgeingTaskViewModel(
            IMvxNavigationService navigation,
            Acr.UserDialogs.IUserDialogs dialog,
            IAuthenticationService authentication,
            IProjectService project,
            ISettingService setting,
            IWorkTaskService task,
            IEntryService entry
            )
            : base(authentication, project, navigation, entry, dialog, setting)
        {
            _authentication = authentication;
            _project = project;
            _setting = setting;
            _task = task;
            _entry = entry;
        }

        /// <summary>
        /// Stays null unless Audit mode has a last-access transaction; in Audit mode a null list
        /// makes every lookup miss, so no product is listed.
        /// </summary>
        public List<TransactionAging> RelatedTasks { get; set; }

        private ICommand _markAllRemainingAsZeroQuantityCommand;
        public ICommand MarkAllRemainingAsZeroQuantityCommand => CreateCommand(ref _markAllRemainingAsZeroQuantityCommand, () => MarkAllRemainingAsZeroQuantity());

        public override async Task Initialize()
        {
            await base.Initialize();
            // The loading flags are set before the awaited fetch. UpdateProducts has to come after
            // UpdateAuditTransactions because it reads RelatedTasks.
            IsProductLoading = true;
            IsProductNotFound = false;

            await UpdateAuditTransactions();
            UpdateProducts();
        }

        public override void CreateMenuItems()
        {
            AddMenuItem("Search", "Search", ToggleSearchCommand);
            AddMenuItem("Sort", SortCommand);
            AddMenuItem("Mark All Remaining As 0 Quantity", MarkAllRemainingAsZeroQuantityCommand);
        }

        public async Task UpdateAuditTransactions()
        {
            // Needs both a last-access transaction and Audit mode; otherwise RelatedTasks keeps
            // its previous value.
            if (LastAccessTransaction != null && Mode == OutletTasksMode.Audit)
            {
                RelatedTasks = await GetLastAccessTransactionFromServer(LastAccessTransaction);                
            }
        }

        public override void ToggleSearch(bool? isShow = null)
        {
            base.ToggleSearch(isShow);
        }

        #region Load Product

        public override void UpdateProducts()
        {
            var projectId = _project.GetCurrentProjectId();
            var taskInstanceId = CurrentWorkTask.Id;
            var taskId = CurrentWorkTask.TaskId;
            var taskDate = CurrentWorkTask.VisitDate;
            var outletId = CurrentWorkTask.ProjectOutletId;
            var detailId = CurrentOutlet.ProjectOutletDetailId;
            var userId = _authentication.GetSignedInProfile().Id;
            var searchText = SearchText;
            var productOrder = ProductOrder;

            // Without a current project, the method returns before assigning Products or clearing
            // IsProductLoading.
            if (!projectId.HasValue)
            {
                return;
            }

            List<AgingTaskProductItemViewModel> itemViewModels = new List<AgingTaskProductItemViewModel>();

            var workTask = _task.GetLocalWorkTask(projectId.Value, Mode.ToString(), taskInstanceId);

            if (workTask?.Products != null && workTask.Products.Any())
            {
                var products = workTask.Products;
                if (!string.IsNullOrEmpty(searchText))
                {
                    // Search text is lower-cased and split on whitespace, so Choco Milk becomes
                    // choco and milk, and each product's Filter decides whether those tokens
                    // match.
                    var filterTexts = searchText.ToLower().SplitByWhitespace();
                    products = products.Where(p => p.Filter(filterTexts)).ToList();
                }
                if (products != null && products.Any())
                {
                    // Entries are loaded once for the task and date, then matched to each product
                    // by ProductId; each entry has to implement IProductEntry, or the cast throws.
                    var entries = _entry.GetEntries(projectId.Value, outletId, taskId, CurrentWorkTask.TaskType, Mode.ToString(), taskDate);

                    foreach (var product in products)
                    {
                        EntryGeneric entry = (entries != null ? entries.FirstOrDefault(pe => ((IProductEntry)pe).ProductId == product.Id) : null);
                        if (entry == null)
                        {
                            // A new entry gets one count per ageing condition with Count null,
                            // meaning not yet counted; a product with conditions of durations 30
                            // and 60 gets two null counts.
                            List<ProductAgingCountEntry> agingCountEntries = new List<ProductAgingCountEntry>();
                            if (product.AgingConditions != null)
                            {
                                foreach (var aging in product.AgingConditions)
                                {
                                    agingCountEntries.Add(new ProductAgingCountEntry()
                                    {
                                        AgingId = aging.Id,
                                        Duration = aging.Duration,
                                        Count = null
                                    });
                                }
                            }
                            entry = new AgeingEntry()
                            {
                                TaskProjectId = CurrentWorkTask.ProjectId,
                                EntryTaskType = CurrentWorkTask.TaskType,
                                TaskId = CurrentWorkTask.TaskId,
                                TaskDate = CurrentWorkTask.VisitDate,
                                ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                                IsPlanned = CurrentOutlet.IsPlannedOutlet,
                                UserId = userId,
                                TaskMode = Mode,
                                ProductItemId = product.ItemId,
                                ProjectOutletDetailId = CurrentOutlet.ProjectOutletDetailId,
                                ProductId = product.Id,
                                ProductMasterItemId = product.MasterItemId,
                                CountEntries = agingCountEntries
                            };
                            entry.GenerateId();
                        }

                        // In Audit mode, only products whose ItemId has a related transaction are
                        // listed, and the entry records that transaction's id. A saved entry has
                        // to be an AgeingEntry, or the casts throw.
                        if (Mode == OutletTasksMode.Audit)
                        {
                            var relatedTransaction = RelatedTasks?.FirstOrDefault(x => x.ItemId == product.ItemId);
                            if (relatedTransaction != null)
                            {
                                ((IAuditable)entry).ToBeAuditedTransactionId = relatedTransaction.TransactionId;
                                itemViewModels.Add(new AgingTaskProductItemViewModel(this, product, (AgeingEntry)entry, IsReadOnly));
                            }
                        }
                        else
                        {
                            itemViewModels.Add(new AgingTaskProductItemViewModel(this, product, (AgeingEntry)entry, IsReadOnly));
                        }
                    }                    

                    // The comparer orders the rows by the ProductOrder captured at the start.
                    var comparer = new TaskProductItemViewModelComparer(productOrder);
                    itemViewModels = itemViewModels.OrderBy(ivm => (ITaskProductItemViewModel)ivm, comparer).ToList();
                }
            }

            // Products is replaced on the UI thread because this method also runs from the
            // background job in MarkAllRemainingAsZeroQuantity; an empty result sets
            // IsProductNotFound.
            RunOnForeground(() =>
            {
                Products = itemViewModels.Any() ? new ObservableCollection<ITaskProductItemViewModel>(itemViewModels) : new ObservableCollection<ITaskProductItemViewModel>();
                IsProductLoading = false;
                IsProductNotFound = Products == null || !Products.Any();
            });
        }

        /// <summary>
        /// Returns null outside Audit mode or without history. The fetch uses
        /// LastAccessTransaction's id, and history only decides whether the call is made.
        /// </summary>
        async Task<List<TransactionAging>> GetLastAccessTransactionFromServer(TransactionHistory history)
        {
            List<TransactionAging> transaction = null;
            if (history != null && Mode == OutletTasksMode.Audit)
            {
                transaction = await _task.FetchRelatedAgingTransactionsAsync(LastAccessTransaction.TransactionId.Value);
            }

            return transaction;
        }
        #endregion

        public void MarkAllRemainingAsZeroQuantity()
        {
            var projectId = _project.GetCurrentProjectId();
            // Read-only tasks and a missing project make the command do nothing; product details
            // are dismissed before the background work starts.
            if (IsReadOnly || !projectId.HasValue)
            {
                return;
            }

            DismissProductDetails(false);

            RunInBackground(() =>
            {
                // Only entries with at least one null count are taken, and only their null counts
                // become 0, so counts [5, null, null] end as [5, 0, 0].
                List<AgeingEntry> entries = Products
                    .Select(x => (AgeingEntry)x.Entry)
                    .Where(y => y.CountEntries.Any(z => !z.Count.HasValue))
                    .ToList();

                foreach(var entry in entries)
                {
                    foreach(var ca in entry.CountEntries)
                    {
                        if (!ca.Count.HasValue){
                            ca.Count = 0;
                        }                        
                    }

                    // Audit entries are linked again to their related transaction by ProductItemId
                    // before saving.
                    if (Mode == OutletTasksMode.Audit)
                    {
                        var relatedTransaction = RelatedTasks?.FirstOrDefault(x => x.ItemId == entry.ProductItemId);
                        if (relatedTransaction != null)
                        {
                            entry.ToBeAuditedTransactionId = relatedTransaction.TransactionId;
                        }
                    }
                                     
                }

                if (entries != null && entries.Any())
                {
                    var allEntries = new List<EntryGeneric>(entries);
                    // The same entries are written to the local store and to the upload queue.
                    // UpdateProducts then rebuilds the list by reloading entries through the entry
                    // service.
                    _entry.UpsertEntries(projectId.Value, allEntries);
                    _entry.UpsertEntriesToQueue(projectId.Value, allEntries);
                    IsQueuedForUpload = true;
                    UpdateProducts();
                }
            });
        }

        public override ObservableCollection<ProductEntryItemViewModel> GetPopupProductEntryList(ITaskProductItemViewModel item)
        {
            ObservableCollection<ProductEntryItemViewModel> result = new ObservableCollection<ProductEntryItemViewModel>();
            // The item's entry has to be an AgeingEntry, or the cast throws.
            AgeingEntry entry = (AgeingEntry)item.Entry;

            // Returns null, not an empty collection, when the entry has no count list.
            if (entry.CountEntries == null)
            {
                return null;
            }

            TransactionAging relatedTransaction = null;

            if (Mode == OutletTasksMode.Audit)
            {
                // The audited transaction is found by the id stored on the entry, not by item.
                relatedTransaction = RelatedTasks?.FirstOrDefault(x => x.TransactionId == entry.ToBeAuditedTransactionId);
            }


            // Rows follow ascending Duration, so durations 60 and 30 appear as 30 then 60; the
            // loop index i is passed along with each row.
            List<ProductAgingCountEntry> agingConditions = entry.CountEntries?.OrderBy(c => c.Duration).ToList();
            for (int i = 0; i < agingConditions.Count; i++)
            {
                string displayText = null;                
                if (Mode == OutletTasksMode.Audit && relatedTransaction != null)
                {
                    // A detail matches when its QuestionId equals the condition's AgingId. Its
                    // Quantity is shown with the last-access staff name, so a quantity of 12 is
                    // followed by that name in parentheses.
                    var detail = relatedTransaction.Details.FirstOrDefault(x => x.QuestionId == agingConditions[i].AgingId);
                    if (detail != null)
                    {
                        displayText = $"{detail.Quantity} " + $"({LastAccessTransaction.StaffName})";
                    }                    
                }

                result.Add(new ProductEntryItemViewModel(IsReadOnly, CurrentWorkTask.TaskId, CurrentWorkTask.Name, SelectedDate, item.Product, entry, i, _setting.AgingDateTimeSetting, displayText));
            }

            return result;
        }

    }
}
