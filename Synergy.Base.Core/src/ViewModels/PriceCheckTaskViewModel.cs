/*
 * Lists the products of a price-check work task, filtered by the search text and sorted by the
 * selected order, and records the price entered for each product. Initialize first fetches related
 * price-check transactions when auditing a previous access, then calls UpdateProducts.
 * UpdateProducts builds one item per product, reusing a stored entry or creating a new one, and
 * publishes the list on the foreground thread. In Audit mode only products that have a related
 * transaction are listed, each showing the earlier price and staff name. ConfirmPrice parses the
 * typed price, saves the entry when the price changes, and queues the entry for upload once it is
 * complete.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MvvmCross.Navigation;
using Synergy.Base.Core.Comparers;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using Synergy.Base.Core.Interfaces;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// List state such as Products, search text, sort order, mode, the current task and the outlet
    /// comes from ProductTaskViewModel, which receives the same services.
    /// </summary>
    public class PriceCheckTaskViewModel : ProductTaskViewModel
    {
        readonly IAuthenticationService _authentication;
        readonly IProjectService _project;
        readonly IWorkTaskService _task;
        readonly IEntryService _entry;

        public PriceCheckTaskViewModel(IMvxNavigationService navigation,
                                       IUserDialogs dialog,
                                       IAuthenticationService authentication,
                                       IProjectService project,
                                       IEntryService entry,
                                       IWorkTaskService task,
                                       ISettingService setting) : base(authentication, project, navigation, entry, dialog, setting)
        {
            _authentication = authentication;
            _project = project;
            _task = task;
            _entry = entry;
        }

        /// <summary>
        /// This is set only in Audit mode when a last access transaction exists; otherwise it may
        /// stay null, and UpdateProducts reads it with a null-conditional lookup.
        /// </summary>
        public List<TransactionPriceCheck> RelatedTasks { get; set; }

        public override async Task Initialize()
        {
            await base.Initialize();

            IsProductLoading = true;
            IsProductNotFound = false;

            // This is awaited before UpdateProducts because Audit-mode filtering reads
            // RelatedTasks.
            await UpdateAuditTransactions();

            UpdateProducts();
        }

        public override void CreateMenuItems()
        {
            AddMenuItem("Search", "Search", ToggleSearchCommand);
            AddMenuItem("Sort", SortCommand);
        }

        public async Task UpdateAuditTransactions()
        {
            if (LastAccessTransaction != null && Mode == OutletTasksMode.Audit)
            {
                // Each call replaces RelatedTasks with the fetched list.
                var results = await _task.FetchRelatedPriceCheckTransactionsAsync(LastAccessTransaction.TransactionId.Value);

                RelatedTasks = results;
            }
        }

        public override void UpdateProducts()
        {
            var projectId = _project.GetCurrentProjectId();
            var workTaskId = CurrentWorkTask.Id;
            var taskId = CurrentWorkTask.TaskId;
            var selectedDate = CurrentWorkTask.VisitDate;
            var projectOutletId = CurrentWorkTask.ProjectOutletId;
            var detailId = CurrentOutlet.ProjectOutletDetailId;
            var userId = _authentication.GetSignedInProfile().Id;

            // Search text and order are read once, so the whole rebuild uses one filter and one
            // sort even if either changes while it runs.
            var searchText = SearchText;
            var selectedOrder = ProductOrder;

            if (projectId != null)
            {
                var itemViewModels = new List<PriceCheckTaskProductItemViewModel>();

                var localTask = _task.GetLocalWorkTask(projectId.Value, Mode.ToString(), workTaskId);

                if (localTask != null && localTask.Products != null && localTask.Products.Any())
                {
                    var filteredProducts = localTask.Products;

                    if (!string.IsNullOrEmpty(searchText))
                    {
                        // The search text is lowercased and split on whitespace, so "Cola 330"
                        // becomes the terms "cola" and "330"; each product's Filter decides
                        // whether it matches those terms.
                        var filterTexts = StringHelper.SplitByWhitespace(searchText.ToLower());
                        filteredProducts = filteredProducts.Where(p => p.Filter(filterTexts)).ToList();
                    }

                    if (filteredProducts != null && filteredProducts.Any())
                    {
                        // Entries are fetched only when at least one product passes the filter.
                        var entries = _entry.GetEntries(projectId.Value, projectOutletId, taskId, CurrentWorkTask.TaskType, Mode.ToString(), selectedDate);

                        foreach (Product product in filteredProducts)
                        {
                            // Stored entries are matched on ProductId through IProductEntry, so
                            // every entry returned for this task must implement it.
                            var entry = entries?.FirstOrDefault(pe => ((IProductEntry)pe).ProductId == product.Id);
                            if (entry == null)
                            {
                                // A product without a stored entry gets a new PriceCheckEntry
                                // filled from the task and outlet, with a generated id. It is not
                                // saved here; it is stored only when ConfirmPrice records a
                                // changed price.
                                entry = new PriceCheckEntry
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
                                    ProductMasterItemId = product.MasterItemId
                                };

                                entry.GenerateId();
                            }

                            string auditInfo = null;

                            // In Audit mode a product is listed only if a related transaction has
                            // the same ItemId. That product's entry is then linked to the
                            // transaction through ToBeAuditedTransactionId.
                            if (Mode == OutletTasksMode.Audit)
                            {
                                var ltx = RelatedTasks?.FirstOrDefault(x => x.ItemId == product.ItemId);

                                if (ltx != null)
                                {
                                    // The "0.##" format drops trailing zeros: a price of 12.50
                                    // shows as "12.5" and 12.00 shows as "12", followed by the
                                    // staff name in parentheses.
                                    auditInfo = ltx.Price.ToString("0.##") + $" ({LastAccessTransaction.StaffName})";
                                    ((IAuditable)entry).ToBeAuditedTransactionId = ltx.TransactionId;

                                    itemViewModels.Add(new PriceCheckTaskProductItemViewModel(this, product, (PriceCheckEntry)entry, IsReadOnly, auditInfo));
                                }
                            }
                            else
                            {
                                itemViewModels.Add(new PriceCheckTaskProductItemViewModel(this, product, (PriceCheckEntry)entry, IsReadOnly, auditInfo));
                            }
                        }

                        // Only the filtered, entry-paired items are sorted, using the order
                        // captured at the start of the rebuild.
                        var comparer = new TaskProductItemViewModelComparer(selectedOrder);

                        itemViewModels = itemViewModels.OrderBy(ivm => ivm, comparer).ToList();
                    }
                }


                RunOnForeground(() =>
                {
                    // An empty list occurs when the task has no products, none match the search,
                    // or in Audit mode none have a related transaction; any of these sets
                    // IsProductNotFound.
                    Products = itemViewModels.Any() ? new ObservableCollection<ITaskProductItemViewModel>(itemViewModels) : new ObservableCollection<ITaskProductItemViewModel>();

                    IsProductLoading = false;
                    IsProductNotFound = Products == null || !Products.Any();
                });
            }
        }

        /// <summary>
        /// Confirms the price and updates the entry.
        /// </summary>
        /// <param name="product">Product item.</param>
        /// <param name="inputText">Input text.</param>
        public void ConfirmPrice(PriceCheckTaskProductItemViewModel product, string inputText)
        {
            // Nothing happens without a current project, without a product, or in read-only mode.
            var projectId = _project.GetCurrentProjectId();

            if (projectId == null || product == null || IsReadOnly)
            {
                return;
            }

            decimal? result = null;

            // Empty text, or text that decimal.TryParse rejects under the current culture (for
            // example "abc"), leaves result null, which clears the price.
            if (!string.IsNullOrEmpty(inputText))
            {
                if (decimal.TryParse(inputText, out decimal price))
                {
                    result = price;
                }
            }

            var priceCheckEntry = (PriceCheckEntry)product.Entry;

            var previousPrice = priceCheckEntry.ActualPrice;

            // Nothing is stored when the new value equals the old one, so confirming the same
            // price again, or clearing a price that is already empty, touches neither storage nor
            // IsQueuedForUpload.
            if (previousPrice != result)
            {
                product.IsCompleted = result.HasValue;

                // The product's RetailPrice is copied into the entry as the reference price at the
                // moment the price is entered.
                priceCheckEntry.ReferencePrice = product.Product.RetailPrice;
                priceCheckEntry.ActualPrice = result;
                priceCheckEntry.LastUpdated = System.DateTime.Now;
                priceCheckEntry.IsUploadedToServer = false;

                // The entry is always saved locally. It is also queued for upload only when it
                // reports itself complete, while IsQueuedForUpload is set for any change.
                _entry.UpsertEntry(projectId.Value, product.Entry);

                if (priceCheckEntry.IsCompleted())
                {
                    _entry.UpsertEntryToQueue(projectId.Value, product.Entry);
                }

                IsQueuedForUpload = true;
            }
        }

        public override ObservableCollection<ProductEntryItemViewModel> GetPopupProductEntryList(ITaskProductItemViewModel item)
        {
            // The popup holds a single row for this product, built from its entry cast to
            // PriceCheckEntry.
            return new ObservableCollection<ProductEntryItemViewModel>
            {
                new ProductEntryItemViewModel(IsReadOnly, CurrentWorkTask.TaskId, CurrentWorkTask.Name, item.Product, (PriceCheckEntry)item.Entry)
            };
        }
    }
}
