/*
 * Lists the stock-count products of the current work task. Each product is paired with its saved
 * entry or with a newly built one, and in audit mode with the inventory transaction fetched for
 * the last accessed transaction. Initialize sets the loading flags, loads those related
 * transactions and then builds the list. UpdateProducts runs again after unsaved products are
 * marked as zero and after the checked-count screen reports a change. RelatedTransactions is state
 * shared by UpdateProducts and MarkRemaining, which both look up a transaction in it by item id.
 * It must therefore be filled before either of them runs in audit mode.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

using Acr.UserDialogs;
using MvvmCross.Navigation;

using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Comparers;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Utilities;

using System.Threading.Tasks;

namespace Synergy.Base.Core.ViewModels
{
	public class StockCountTaskSummaryViewModel
		: ProductTaskViewModel
	{
		readonly IAuthenticationService _authentication;
		readonly IProjectService _project;
		readonly IWorkTaskService _task;
		readonly IEntryService _entry;

		readonly IMvxNavigationService _navigation;
		readonly IUserDialogs _dialog;

		public StockCountTaskSummaryViewModel (
			IMvxNavigationService navigation,
			IUserDialogs dialog,
			IAuthenticationService authentication,
			IProjectService project,
			IWorkTaskService task,
			IEntryService entry,
			ISettingService setting)
			: base (authentication, project, navigation, entry, dialog, setting)
		{
			_authentication = authentication;
			_project = project;
			_task = task;
			_entry = entry;

			_dialog = dialog;
			_navigation = navigation;
		}

		/// <summary>
		/// Stays null until UpdateAuditTransactions runs in audit mode with a last accessed
		/// transaction. Lookups use null-conditional access, so while it is null no product finds a
		/// matching transaction.
		/// </summary>
		public List<TransactionInventory> RelatedTransactions { get; set; }

		ICommand _markRemainingCommand;
		public ICommand MarkRemainingCommand {
			get {
				return CreateCommand (ref _markRemainingCommand, () => {
					MarkRemaining ();
				});
			}
		}

		ICommand _showCheckedStockCountCommand;
		public ICommand ShowCheckedStockCountCommand {
			get {
				return CreateCommand (ref _showCheckedStockCountCommand, () => {
					ShowCheckedStockCount ();
				});
			}
		}

		public override async Task Initialize ()
		{
			await base.Initialize ();

			IsProductLoading = true;
			IsProductNotFound = false;

			// Transactions are loaded before the product list is built, because in audit mode a
			// product without a matching transaction is left out of the list.
			await UpdateAuditTransactions ();
			UpdateProducts ();
		}

		public override void CreateMenuItems ()
		{
			AddMenuItem ("Checked", "ScanCheck", ShowCheckedStockCountCommand);
			AddMenuItem ("Search", "Search", ToggleSearchCommand);
			AddMenuItem ("Sort", SortCommand);
			AddMenuItem ("Mark remaining as 0", MarkRemainingCommand);
		}

		/// <summary>
		/// Gives each listed product that has no count entries a single count of 0 and marks it as
		/// changed and not yet uploaded. It then writes those entries locally, queues them and
		/// rebuilds the list. It does nothing when the view is read-only or no project is current.
		/// </summary>
		void MarkRemaining ()
		{
			var projectId = _project.GetCurrentProjectId ();

			if (IsReadOnly || !projectId.HasValue) {
				return;
			}

			// Closes any open product details before the entries behind the list are changed and
			// the list is rebuilt.
			DismissProductDetails ();

			RunInBackground (() => {
				// Only a null CountEntries counts as unmarked. For products whose lists are null,
				// empty and [5], only the first gets a 0 count, because an empty list is not null.
				var entriesToSave = Products
					.Select (x => x.Entry)
					.Cast<StockCountEntryGeneric> ()
					.Where (y => y.CountEntries == null)
					.ToList ();

				foreach (var entry in entriesToSave) {
					entry.CountEntries = new List<ProductStockCountEntry> {
						new ProductStockCountEntry {
							Count = 0,
							CreatedAt = DateTime.Now,						
						}
					};
					entry.LastUpdated = DateTime.Now;
					entry.IsUploadedToServer = false;

					// In audit mode the zero count is tied to the transaction with the same item
					// id. The entry is cast to InventoryEntry to set that link.
					if (Mode == OutletTasksMode.Audit) {
						var relatedTransaction = RelatedTransactions?.FirstOrDefault (x => x.ItemId == entry.ProductItemId);

						if (relatedTransaction != null) {
							((InventoryEntry)entry).ToBeAuditedTransactionId = relatedTransaction.TransactionId;
						}
					}
				}

				// ToList never returns null, so the real test is Any. When nothing needed marking,
				// nothing is saved, queued or refreshed.
				if (entriesToSave != null && entriesToSave.Any ()) {
					var entries = new List<EntryGeneric> (entriesToSave);
					// The same list is stored as local entries first and then added to the upload
					// queue.
					_entry.UpsertEntries (projectId.Value, entries);
					_entry.UpsertEntriesToQueue (projectId.Value, entries);

					IsQueuedForUpload = true;

					UpdateProducts ();
				}
			});
		}

		public async Task UpdateAuditTransactions ()
		{
			// Fetches only in audit mode when a last accessed transaction exists; otherwise
			// RelatedTransactions keeps its previous value.
			if (LastAccessTransaction != null && Mode == OutletTasksMode.Audit) {
				var relatedTransactions = await _task.FetchRelatedInventoryTransactionsAsync (LastAccessTransaction.TransactionId.Value);

				RelatedTransactions = relatedTransactions;
			}
		}

		/// <summary>
		/// Builds one item view model for each product of the locally stored work task, after
		/// filtering by the search text. Each item is paired with an existing entry by product id,
		/// or with a new unsaved one, and the list is sorted by ProductOrder.
		/// </summary>
		public override void UpdateProducts ()
		{
			var projectId = _project.GetCurrentProjectId ();
			var workTaskId = CurrentWorkTask.Id;
			var taskId = CurrentWorkTask.TaskId;
			var visitDate = CurrentWorkTask.VisitDate;
			var outletId = CurrentWorkTask.ProjectOutletId;
			var checkListId = CurrentOutlet.ProjectOutletDetailId;
			var profile = _authentication.GetSignedInProfile ();
			var searchText = SearchText;
			var filterOption = ProductOrder;

			if (projectId.HasValue) {
				var itemViewModels = new List<StockCountTaskSummaryProductItemViewModel> ();

				var workTask = _task.GetLocalWorkTask (projectId.Value, Mode.ToString (), workTaskId);

				if (workTask != null && workTask.Products != null && workTask.Products.Any ()) {
					var taskProducts = workTask.Products;

					// Filter products by search text
					if (!string.IsNullOrEmpty (searchText)) {
						// The search text is lowercased and split on whitespace, and each
						// product's Filter gets every term.
						var filterTexts = StringHelper.SplitByWhitespace (searchText.ToLower ());

						taskProducts = taskProducts.Where (p => p.Filter (filterTexts)).ToList ();
					}

					if (taskProducts != null && taskProducts.Any ()) {
						var entries = _entry.GetEntries (projectId.Value, outletId, taskId, CurrentWorkTask.TaskType, Mode.ToString (), visitDate);

						foreach (var product in taskProducts) {
							// Entries are matched on ProductId through IProductEntry; when several
							// match, the first one is used.
							var entryGeneric = entries?.FirstOrDefault (pe => ((IProductEntry)pe).ProductId == product.Id);

							if (entryGeneric == null) {
								// Promoters get a ChecklistEntry that also carries the activation
								// campaign and event ids, and other roles get an InventoryEntry.
								// Either one only receives an id from GenerateId here and is not
								// saved.
								if (UserRole == UserRoles.Promoter) {
									entryGeneric = new ChecklistEntry {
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
									};

									entryGeneric.GenerateId ();
								} else {
									entryGeneric = new InventoryEntry {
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
									};

									entryGeneric.GenerateId ();
								}
							}

							string entryText = null;

							// In audit mode a product is listed only when a related transaction
							// exists. Its text is the shelf quantity cast to int, followed by the
							// staff name of the last accessed transaction in parentheses; a
							// quantity of 12 gives "12 (" then the name and ")".
							if (Mode == OutletTasksMode.Audit) {
								var relatedTransaction = RelatedTransactions?.FirstOrDefault (x => x.ItemId == product.ItemId);

								if (relatedTransaction != null) {
									entryText = $"{(int)relatedTransaction.ShelfQuantity} ({LastAccessTransaction.StaffName})";

									((IAuditable)entryGeneric).ToBeAuditedTransactionId = relatedTransaction.TransactionId;

									itemViewModels.Add (new StockCountTaskSummaryProductItemViewModel (this, product, (StockCountEntryGeneric)entryGeneric, IsReadOnly, entryText));
								}
							} else {
								itemViewModels.Add (new StockCountTaskSummaryProductItemViewModel (this, product, (StockCountEntryGeneric)entryGeneric, IsReadOnly, entryText));
							}
						}

						// Sorting uses the order option captured before filtering, so a change to
						// ProductOrder during the build does not mix two orders.
						var comparer = new TaskProductItemViewModelComparer (filterOption);

						itemViewModels = itemViewModels.OrderBy (ivm => ivm as ITaskProductItemViewModel, comparer).ToList ();
					}
				}

				RunOnForeground (() => {
					// With no items a new empty collection is set, which makes IsProductNotFound
					// true. When there is no current project this block never runs, and
					// IsProductLoading keeps its earlier value.
					Products = itemViewModels.Any () ? new ObservableCollection<ITaskProductItemViewModel> (itemViewModels) : new ObservableCollection<ITaskProductItemViewModel> ();

					IsProductLoading = false;
					IsProductNotFound = Products == null || !Products.Any ();
				});
			}
		}

		/// <summary>
		/// Returns one popup row per existing count, each bound to its index in CountEntries. When
		/// there are no counts, it returns a single row at index 0 so a first count can be entered.
		/// </summary>
		public override ObservableCollection<ProductEntryItemViewModel> GetPopupProductEntryList (ITaskProductItemViewModel item)
		{
			var productEntryList = new ObservableCollection<ProductEntryItemViewModel> ();

			var stockCountEntry = (StockCountEntryGeneric)item.Entry;

			if (stockCountEntry.CountEntries != null && stockCountEntry.CountEntries.Any ()) {
				for (int i = 0; i < stockCountEntry.CountEntries.Count; i++) {
					productEntryList.Add (new ProductEntryItemViewModel (IsReadOnly, CurrentWorkTask.TaskId, CurrentWorkTask.Name,
																			item.Product, stockCountEntry, i));
				}
			} else {
				productEntryList.Add (new ProductEntryItemViewModel (IsReadOnly, CurrentWorkTask.TaskId, CurrentWorkTask.Name,
																		item.Product, stockCountEntry, 0));
			}

			return productEntryList;
		}

		/// <summary>
		/// Hides the scanner and then opens the checked-count screen with the initial parameter,
		/// waiting for its bool result. Only a true result shows a toast whose Show action opens
		/// the upload manager, notifies the uploader for the current project and rebuilds the list.
		/// </summary>
		public async void ShowCheckedStockCount ()
		{
			if (IsBarcodeScannerVisible) {
				IsBarcodeScannerVisible = false;
			}

			var updated = await _navigation.Navigate<StockCountTaskCheckedViewModel, WorkTaskParameter, bool> (InitialParameter);

			if (updated) {
				_dialog.Toast (

					ValueConfigHelper.SuccessToastConfigFactory ("Tasks have been queued for upload")
						.SetAction (x => {
							x.SetText ("Show")
								.SetTextColor (ValueConfigHelper.SuccessTextColor)
								.SetAction (async () => await _navigation.Navigate<UploadManagerViewModel> ());
						})

				);

				var projectId = _project.GetCurrentProjectId ();

				if (projectId.HasValue) {
					_entry.NotifyUploader (projectId.Value);
				}

				UpdateProducts ();
			}
		}
	}
}
