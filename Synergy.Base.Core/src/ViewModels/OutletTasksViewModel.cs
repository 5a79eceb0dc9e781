/*
 * Shows the tasks planned for one outlet on one date and routes each tapped task to its own
 * screen. Tasks come first from the local cache and then from the server, through a per-screen
 * cooldown. UpdateTasks turns the task list into item view models, applies saved progress, sets
 * which items are read-only around check-in and check-out, and trims the list in audit mode.
 * Outside audit mode it also keeps the product-based entries in line with each task's products.
 * Progress that comes back from task screens is stored locally, and totals go back to the caller
 * on back or when the view disappears.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.Navigation;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.ViewModels;

public class OutletTasksViewModel : BaseViewModel<OutletTasksParameter, ProgressParameter>
{
	private readonly IMvxNavigationService _navigation;
	private readonly IUserDialogs _dialog;
	private readonly IProjectService _project;
	private readonly IWorkTaskService _task;
	private readonly IAuthenticationService _authentication;
	private readonly IStaffService _staff;
	private readonly IEntryService _entry;
	private readonly ICooldownService _cooldown;

	public OutletTasksViewModel(IMvxNavigationService navigation, IUserDialogs dialog,
		IProjectService project, IStaffService staff,
		IAuthenticationService authentication, IEntryService entry, IWorkTaskService task, ICooldownService cooldown)
	{
		_navigation = navigation;
		_dialog = dialog;
		_project = project;
		_staff = staff;
		_authentication = authentication;
		_task = task;
		_entry = entry;
		_cooldown = cooldown;
	}

	#region Properties

	/// <summary>
	/// Outlet, date and mode all come from the navigation parameter, so they are fixed for the life
	/// of this view model.
	/// </summary>
	public Outlet SelectedOutlet => InitialParameter.Outlet;
	private DateTime SelectedDate => InitialParameter.SelectedDate;
	/// <summary>
	/// Uses a two-digit day, the full month name and a four-digit year.
	/// </summary>
	public string SelectedDateString => SelectedDate.ToString("dd MMMM yyyy");
	public long? ProjectId => _project.GetCurrentProjectId();

	public bool IsAudit => InitialParameter.Mode == OutletTasksMode.Audit;
	private OutletTasksMode Mode => InitialParameter.Mode;

	/// <summary>
	/// Set in Initialize and read again from the signed-in profile on every UpdateTasks call.
	/// </summary>
	public UserRoles UserRole { get; set; }
	public Profile CurrentUser { get; set; }

	private bool _isTaskLoading;

	public bool IsTaskLoading
	{
		get => _isTaskLoading;
		set => SetAndRaisePropertyIfChanged(ref _isTaskLoading, value);
	}

	private ObservableCollection<OutletTaskItemViewModel> _tasks;

	public ObservableCollection<OutletTaskItemViewModel> Tasks
	{
		get => _tasks;
		set => SetAndRaisePropertyIfChanged(ref _tasks, value);
	}

	private bool _isTaskNotFound;

	public bool IsTaskNotFound
	{
		get => _isTaskNotFound;
		set => SetAndRaisePropertyIfChanged(ref _isTaskNotFound, value);
	}

	private int? _activationCampaignId;

	public int? ActivationCampaignId
	{
		get => _activationCampaignId;
		set => SetAndRaisePropertyIfChanged(ref _activationCampaignId, value);
	}

	private int? _activationEventId;

	public int? ActivationEventId
	{
		get => _activationEventId;
		set => SetAndRaisePropertyIfChanged(ref _activationEventId, value);
	}

	#endregion

	#region Commands

	private ICommand _reloadCommand;

	/// <summary>
	/// Commands are built lazily through CreateCommand and cached in their backing fields.
	/// </summary>
	public ICommand ReloadCommand => CreateCommand(ref _reloadCommand, () => { Reload(); });

	private ICommand _selectTaskCommand;

	public ICommand SelectTaskCommand => CreateCommand<OutletTaskItemViewModel>(ref _selectTaskCommand, (task) => { SelectTask(task); });

	#endregion

	#region Overrides
	/// <summary>
	/// Saves the outlet's overall progress to the local store each time the screen is left, so the
	/// progress survives even without a back press.
	/// </summary>
	public override void ViewDisappeared()
	{
		base.ViewDisappeared();

		if (!ProjectId.HasValue)
			return;

		if (Tasks != null && Tasks.Any())
		{
			// Feedback and stock-count tasks do not count toward outlet progress. For example,
			// with five tasks that include one feedback and one stock count, and two of the other
			// three done, the progress saved is 2 of 3.
			var regularTasks = Tasks.Where(x => x.TaskType != TaskTypes.Feedback
											   && x.TaskType != TaskTypes.StockCount);
			var totalTasks = regularTasks.Count();
			var completedTasks = regularTasks.Where(x => x.IsCompleted).Count();

			// The progress id joins the outlet id with the date's default string form. The
			// WorkProgress constructor takes the completed count before the total.
			var progress = new WorkProgress(SelectedOutlet.Id + SelectedDate.ToString(), SelectedOutlet.Id,
				completedTasks, totalTasks, SelectedDate);

			_task.UpsertWorkProgress(ProjectId.Value, Mode, progress);
		}
	}

	/// <summary>
	/// Closes with the same totals as ViewDisappeared, but note that ProgressParameter takes the
	/// total first. With no tasks it returns false and does not close.
	/// </summary>
	public override bool OnBack()
	{
		if (Tasks != null && Tasks.Any())
		{
			var regularTasks = Tasks.Where(x => x.TaskType != TaskTypes.Feedback
												&& x.TaskType != TaskTypes.StockCount);
			var totalTasks = regularTasks.Count();
			var completedTasks = regularTasks.Where(x => x.IsCompleted).Count();

			_navigation.Close(this, new ProgressParameter(totalTasks, completedTasks));
			return true;
		}

		return false;
	}

	/// <summary>
	/// Builds the key the cooldown service uses for this screen. A null campaign id adds nothing
	/// after the last underscore, for example "7_42_Normal_&lt;date&gt;_".
	/// </summary>
	public string GetUniqueIdForVm()
	{
		return $"{ProjectId}" +
			   $"_{SelectedOutlet.Id}" +
			   $"_{Mode}" +
			   $"_{SelectedDate}" +
			   $"_{ActivationCampaignId}";
	}

	/// <summary>
	/// Needs a current project, and for promoters a campaign id, because both are read with .Value.
	/// </summary>
	public async override Task Initialize()
	{
		await base.Initialize();

		CurrentUser = _authentication.GetSignedInProfile();
		UserRole = CurrentUser.Role;
		// Any mode not listed keeps the title it already had.
		Title = Mode switch
		{
			OutletTasksMode.Audit => $"{nameof(OutletTasksMode.Audit)}",
			OutletTasksMode.FillIn => "Task Fill In",
			OutletTasksMode.Normal => "Outlet Tasks",
			_ => Title
		};

		// Only promoters carry a campaign and event. For every other role both stay null, which
		// also changes the cache lookup and the server fetch.
		if (UserRole == UserRoles.Promoter)
		{
			ActivationCampaignId = InitialParameter.ActivationCampaignId;
			ActivationEventId = InitialParameter.ActivationEventId;
		}

		IsTaskNotFound = false;
		List<WorkTask> cachedTasks = null;
		if (UserRole == UserRoles.Promoter)
		{
			cachedTasks = _task.GetLocalWorkTasksPromoter(ProjectId.Value, SelectedOutlet.Id, ActivationCampaignId.Value, Mode.ToString(), SelectedDate);
		}
		else
		{
			cachedTasks = _task.GetLocalWorkTasks(ProjectId.Value, SelectedOutlet.Id, Mode.ToString(), SelectedDate);
		}

		// Cached tasks are passed as an initial load, so an empty cache does not show the
		// not-found state before the server has answered.
		UpdateTasks(cachedTasks, isInitialLoad: true);

		RunInBackground(async () =>
		{
			// When nothing was cached, the cooldown run is forced, so an empty screen always tries
			// the server.
			var isNeedRefresh = Tasks == null || !Tasks.Any();

			await _cooldown.Run(ProjectId.Value, GetUniqueIdForVm(), ValueConfigHelper.DataLoadCooldown, async () =>
			{
				await UpdateTasksFromServer();

				// The outlet transaction history is only refreshed outside audit mode. Audit mode
				// relies on history that is already cached.
				if (Mode != OutletTasksMode.Audit)
				{
					await _staff.FetchAndCacheTransactionHistoryInOutletAsync(ProjectId.Value, SelectedOutlet.Id, SelectedDate);
				}
			}, isNeedRefresh);
		});
	}

	public override void CreateMenuItems()
	{
		AddMenuItem("Reload", "Reload", ReloadCommand);
	}

	#endregion

	/// <summary>
	/// Unlike Initialize, Reload never forces the cooldown, so repeated reloads within
	/// ReloadCooldown may not reach the server.
	/// </summary>
	public void Reload()
	{
		IsTaskNotFound = false;

		RunInBackground(async () =>
		{
			await _cooldown.Run(ProjectId.Value, GetUniqueIdForVm(), ValueConfigHelper.ReloadCooldown, async () =>
			{
				await UpdateTasksFromServer();

				if (Mode != OutletTasksMode.Audit)
				{
					await _staff.FetchAndCacheTransactionHistoryInOutletAsync(ProjectId.Value, SelectedOutlet.Id, SelectedDate);
				}

			}, isForce: false);
		});
	}

	/// <summary>
	/// Sets the loading flag on the UI thread before the fetch and clears it after. A null result
	/// leaves the shown tasks as they are and only shows a toast.
	/// </summary>
	public async Task UpdateTasksFromServer()
	{
		if (!ProjectId.HasValue) return;

		RunOnForeground(() =>
		{
			IsTaskLoading = true;
		});

		var serverTasks = await _task.FetchAndCacheTasksAsync(ProjectId.Value, SelectedOutlet.Id, SelectedDate, Mode, ActivationCampaignId);

		if (serverTasks != null)
		{
			UpdateTasks(serverTasks, isInitialLoad: false);
		}
		else
		{
			ShowErrorToast("No tasks were retrieved. Please try again.");
		}

		RunOnForeground(() =>
		{
			IsTaskLoading = false;
		});
	}

	public void UpdateTasks(List<WorkTask> tasks, bool isInitialLoad = false)
	{
		// The profile is read again here because this method also runs from background refreshes.
		CurrentUser = _authentication.GetSignedInProfile();
		UserRole = CurrentUser.Role;

		if (!ProjectId.HasValue)
			return;

		// Audit mode reads the history that the outlet details screen fetched: the audited staff's
		// transactions are what its tasks are listed by.
		List<TransactionHistory> history = _staff.GeTransactionHistoryInOutlet(ProjectId.Value, SelectedOutlet.Id, SelectedDate);

		// Each item gets its last-access transaction from the cached history and is sorted by the
		// task's Sequence. A null task list becomes an empty one.
		var taskItemViewModels = tasks?
			.Select(x => new OutletTaskItemViewModel(this, x, GetLastAccessTransaction(history, x)))
			.OrderBy(x => x.WorkTask.Sequence)
			.ToList();

		taskItemViewModels ??= new List<OutletTaskItemViewModel>();

		var cachedWorkProgresses = _task.GetAllWorkProgresses(ProjectId.Value, SelectedOutlet.Id, Mode.ToString(), SelectedDate);
		cachedWorkProgresses ??= new List<WorkProgress>();

		// Saved progress is matched to items by id. If several saved records match one item, the
		// last one applied wins.
		foreach (var taskItemVm in taskItemViewModels)
		{
			foreach (var cachedProgress in cachedWorkProgresses)
			{
				if (taskItemVm.Id == cachedProgress.Id)
				{
					taskItemVm.UpdateWorkTaskProgress(cachedProgress);
				}
			}
		}

		if (taskItemViewModels != null && taskItemViewModels.Any())
		{
			var checkInTask = taskItemViewModels.FirstOrDefault(t => t.TaskType == TaskTypes.CheckIn);
			var checkOutTask = taskItemViewModels.FirstOrDefault(t => t.TaskType == TaskTypes.CheckOut);

			// Tasks are editable when there is no check-in task or it is done, and check-out is
			// not done. Otherwise every task except stock requests becomes read-only, and stock
			// requests keep the value they already had.
			if ((checkInTask == null || checkInTask.IsCompleted) && !(checkOutTask?.IsCompleted ?? false))
			{
				foreach (var task in taskItemViewModels)
					task.IsReadOnly = false;
			}
			else
			{
				foreach (var task in taskItemViewModels)
				{
					if (task.TaskType != TaskTypes.StockRequest)
						task.IsReadOnly = true;
				}
			}

			// Check-in always stays editable, even after check-out, so the user can still open it.
			if (checkInTask != null)
				checkInTask.IsReadOnly = false;

			//Keep only Check In, Check Out, and Feedback Task
			//As Note: Access Information per Task
			if (Mode == OutletTasksMode.Audit)
			{
				taskItemViewModels = taskItemViewModels
					.Where(x => ((x.TaskType == TaskTypes.CheckIn ||                                    //Display Checkin
								 x.TaskType == TaskTypes.CheckOut ||                                    //Display CheckOut
								 x.TaskType == TaskTypes.Feedback)                                      //Display Feedback
								 || x.IsLastAccessInfoAvailable)                                        //or tasks with transactions
								 && x.TaskType != TaskTypes.AdhocTask)                                //Hide Adhoc tasks
					.ToList();
			}
		}

		// Tasks and the entry upkeep below run on the UI thread. The entry steps read Tasks, so
		// they must come after it is assigned.
		RunOnForeground(() =>
		{
			Tasks = taskItemViewModels != null && taskItemViewModels.Any()
				? new ObservableCollection<OutletTaskItemViewModel>(taskItemViewModels)
				: new ObservableCollection<OutletTaskItemViewModel>();

			if (!isInitialLoad)
			{
				// The not-found state is only set after a server result, matching the initial-load
				// rule above.
				IsTaskNotFound = Tasks == null || !Tasks.Any();
			}

			// Product entries are only tidied and created outside audit mode.
			if (Mode != OutletTasksMode.Audit)
			{
				// This is a temporary fix for the issue where the tasks are not updating due to removed products.
				try
				{
					TaskEntriesCleanup();
				}
				catch (Exception ex)
				{
					Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
				}

				// Runs after the cleanup, and it reads entries again, so it sees the store after
				// the removal.
				CreateProductRelatedEntries();
			}
		}); // End of RunOnForeground
	}

	/// <summary>
	/// Gathers the out-of-stock, price, ageing and stock-count tasks and removes stored entries
	/// whose product is no longer in that task's product list.
	/// </summary>
	public void TaskEntriesCleanup()
	{
		var taskEntries = _entry.GetEntries(ProjectId.Value, SelectedOutlet.Id, Mode.ToString(), SelectedDate);

		if (taskEntries == null)
		{
			taskEntries = new List<EntryGeneric>();
		}

		var productRelatedTasks = Tasks
			.Where(x => x.TaskType == TaskTypes.OutOfStockCheck
						|| x.TaskType == TaskTypes.PriceCheck
						|| x.TaskType == TaskTypes.AgeingCheck
						|| x.TaskType == TaskTypes.StockCount)
			.Select(x => x.WorkTask)
			.ToList();

		if (productRelatedTasks == null)
		{
			productRelatedTasks = new List<WorkTask>();
		}

		List<EntryGeneric> collectionOfRemovedEntries = new();

		foreach (var task in productRelatedTasks)
		{
			var entriesForRemovedProducts = GetEntriesForRemovedProducts(task, taskEntries);
			collectionOfRemovedEntries.AddRange(entriesForRemovedProducts);
		}

		_entry.RemoveEntries(ProjectId.Value, collectionOfRemovedEntries);

		var taskEntriesAfterCleanup = _entry.GetEntries(ProjectId.Value);
	}

	/// <summary>
	/// Matches entries by task id, then keeps those whose ProductId matches no product Id in the
	/// task. For example, products {1, 2} and entries for products 1 and 3 return the entry for
	/// product 3. Every entry must implement IProductEntry.
	/// </summary>
	public List<EntryGeneric> GetEntriesForRemovedProducts(WorkTask workTask, List<EntryGeneric> entries)
	{
		var localEntriesForTask = entries
			.Where(x => x.TaskId == workTask.TaskId)
			.ToList();

		var removedProductEntries = localEntriesForTask
			.Where(x => workTask.Products.All(y => y.Id != ((IProductEntry)x).ProductId))
			.ToList();

		return removedProductEntries;
	}

	/// <summary>
	/// Adds one entry for each product of a product-based task that has no stored entry yet, and
	/// saves them all in one upsert. Any failure is logged to crash reporting and then ignored.
	/// </summary>
	public void CreateProductRelatedEntries()
	{
		if (Tasks == null || !Tasks.Any())
			return;

		try
		{
			var taskEntries = _entry.GetEntries(ProjectId.Value, SelectedOutlet.Id, Mode.ToString(), SelectedDate);

			var productRelatedTasks = Tasks
				.Where(x => x.TaskType == TaskTypes.OutOfStockCheck
							|| x.TaskType == TaskTypes.PriceCheck
							|| x.TaskType == TaskTypes.AgeingCheck
							|| x.TaskType == TaskTypes.StockCount)
				.Select(x => x.WorkTask)
				.ToList();

			var newEntries = new List<EntryGeneric>();

			foreach (var task in productRelatedTasks)
			{
				// Matching here is by product ItemId within the same task type. Removed-product
				// cleanup matches by ProductId instead.
				var noEntryProducts = GetProductsWithoutEntries(task.Products, taskEntries, task.TaskType);

				if (noEntryProducts != null && noEntryProducts.Any())
				{
					var entries = CreateEntries(noEntryProducts, task);
					newEntries.AddRange(entries);
				}
			}

			_entry.UpsertEntries(ProjectId.Value, newEntries);
		}
		catch (Exception ex)
		{
			Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
		}
	}

	#region Getters
	/// <summary>
	/// When no stored entry has this task type, the product list comes back unchanged, even if it
	/// is null. Otherwise it returns the products whose ItemId appears in none of those entries.
	/// </summary>
	public List<Product> GetProductsWithoutEntries(List<Product> products, List<EntryGeneric> entries, TaskTypes taskType)
	{
		var cachedEntries = entries?.Where(x => x.EntryTaskType == taskType)?.ToList();

		if (cachedEntries == null || !cachedEntries.Any())
		{
			return products;
		}

		if (products == null)
			return null;

		var newProducts = products.Where(p =>
			cachedEntries.All(e => ((IProductEntry)e).ProductItemId != p.ItemId)
		);

		if (newProducts == null)
			return null;

		return newProducts.ToList();
	}

	/// <summary>
	/// Picks the entry class from the task type. Each entry is stamped with the signed-in user's id
	/// and the current mode, and gets its id through GenerateId.
	/// </summary>
	public List<EntryGeneric> CreateEntries(List<Product> products, WorkTask task)
	{
		var entries = new List<EntryGeneric>();

		var userId = CurrentUser.Id;

		foreach (var product in products)
		{
			EntryGeneric entry = null;

			switch (task.TaskType)
			{
				case TaskTypes.OutOfStockCheck:
					entry = new OutOfStockEntry(task, SelectedOutlet, product, userId, Mode);
					break;
				case TaskTypes.PriceCheck:
					entry = new PriceCheckEntry(task, SelectedOutlet, product, userId, Mode);
					break;
				case TaskTypes.StockCount:
					entry = new InventoryEntry(task, SelectedOutlet, product, userId, Mode);
					break;
				case TaskTypes.AgeingCheck:
					entry = new AgeingEntry(task, SelectedOutlet, product, userId, Mode);
					break;
				default:
					break;
			}

			entry.GenerateId();
			entries.Add(entry);
		}

		return entries;
	}

	/// <summary>
	/// Check-in, check-out and feedback never get a last-access transaction. When several entries
	/// match, the first one is used.
	/// </summary>
	private TransactionHistory GetLastAccessTransaction(List<TransactionHistory> history, WorkTask task)
	{
		//Hide Check in and Check Out
		if (history != null && task.TaskType != TaskTypes.CheckIn 
							&& task.TaskType != TaskTypes.CheckOut 
							&& task.TaskType != TaskTypes.Feedback)
		{
			// Links a transaction to a task when the transaction's OutletTaskId equals the task's
			// TaskId.
			return history.FirstOrDefault(h => h.OutletTaskId == task.TaskId);
		}

		return null;
	}

	#endregion

	/// <summary>
	/// A zero-of-zero progress is ignored, so the stored progress is not reset. Any other value
	/// updates the item, copies the result onto its WorkTask, and saves it locally.
	/// </summary>
	public void UpdateProgress(OutletTaskItemViewModel taskItemVm, ProgressParameter progress)
	{
		//If Task is Resume
		if (progress.TotalCount == 0 && progress.CompletedCount == 0)
			return;

		taskItemVm.UpdateProgress(progress);
		taskItemVm.WorkTask.Progress = taskItemVm.GetWorkTaskProgress();

		//Upsert lang sa local
		//Mag update progress before makauli sa Outlet Task
		_task.UpsertWorkProgress(ProjectId.Value, Mode, taskItemVm.WorkTask.Progress);
	}

	#region Navigation

	private async Task<ProgressParameter> PerformCheckIn(OutletTaskItemViewModel taskItemVm, WorkTaskParameter workTaskParameter)
	{
		// Only one outlet may be checked in at a time across the project. If check-in is refused,
		// the user sees the outlet and date of the current check-in and no screen opens.
		var prevCheckInEntry = _entry.GetGlobalCheckInEntry(ProjectId.Value);

		if (!_entry.IsCheckinAllowed(prevCheckInEntry, taskItemVm.WorkTask, Mode))
		{
			await _dialog.AlertAsync($"You are not allowed to check in to this outlet because you are currently checked in:" +
				$"\n{prevCheckInEntry.OutletName} ({prevCheckInEntry.TaskDate.ToString("d MMM yyyy")})" +
				$"\nPlease check out from the outlet to be able to check in.", "Check In Notice");

			return null;
		}

		var navigationResult = await _navigation.Navigate<CheckInViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);

		// A completed check-in unlocks every task in the list.
		if (navigationResult != null)
		{
			if (navigationResult.IsCompleted())
			{
				foreach (var task in Tasks)
					task.IsReadOnly = false;
			}
		}

		return navigationResult;
	}

	/// <summary>
	/// Runs as async void from the command. IsNavigating blocks a second tap while a task screen is
	/// open. The loading dialog is shown only on Android and only while this view is visible.
	/// </summary>
	public async void SelectTask(OutletTaskItemViewModel taskItemVm)
	{
		if (taskItemVm == null)
			return;

		if (IsNavigating)
			return;

		IsNavigating = true;

		if (ValueConfigHelper.IsAndroid)
		{
			if (IsVisible)
				_dialog.ShowLoading();
		}

		ProgressParameter progress = null;

		var hasUpdates = false;

		// Built before the switch, so every branch receives the item's current read-only state.
		// Building it can also mark the outlet as planned.
		var workTaskParameter = GetWorkTaskParameter(taskItemVm);

		switch (taskItemVm.TaskType)
		{
			case TaskTypes.CheckIn:
				{
					progress = await PerformCheckIn(taskItemVm, workTaskParameter); ;
					break;
				}

			case TaskTypes.CheckOut:
				{
					// Saved progress is applied again before check-out, so the incomplete-task
					// check sees changes made on other screens.
					var workProgresses = _task.GetAllWorkProgresses(ProjectId.Value, SelectedOutlet.Id, Mode.ToString(), SelectedDate);
					workProgresses = workProgresses ?? new List<WorkProgress>();

					foreach (var taskVm in Tasks)
					{
						foreach (var cachedProgress in workProgresses)
						{
							if (taskVm.Id == cachedProgress.Id)
							{
								taskVm.UpdateWorkTaskProgress(cachedProgress);
							}
						}
					}

					//Compute If Has Incomplete Tasks
					workTaskParameter.HasIncompleteTasks = Tasks
						.Where(x => x.TaskType != TaskTypes.StockRequest
									&& x.TaskType != TaskTypes.CheckOut
									&& x.TaskType != TaskTypes.Feedback
									&& !x.IsCompleted)
						.Any();

					progress = await _navigation.Navigate<CheckOutViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);

					// After a completed check-out, everything except check-in becomes read-only.
					if (progress != null && progress.IsCompleted())
					{
						foreach (var task in Tasks)
						{
							if (task.TaskType != TaskTypes.CheckIn)
							{
								task.IsReadOnly = true;
							}
						}
					}

					break;
				}
			case TaskTypes.OutOfStockCheck:
				{
					// hasUpdates is set only for product-based screens, whose entries are shared
					// with the sibling tasks recalculated below.
					hasUpdates = true;
					progress = await _navigation.Navigate<OutOfStockTaskViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);
					break;
				}
			case TaskTypes.PriceCheck:
				{
					hasUpdates = true;
					progress = await _navigation.Navigate<PriceCheckTaskViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);
					break;
				}
			case TaskTypes.AgeingCheck:
				{
					hasUpdates = true;
					progress = await _navigation.Navigate<AgeingTaskViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);
					break;
				}
			case TaskTypes.StockCount:
			case TaskTypes.Checklist:
				{
					hasUpdates = true;
					progress = await _navigation.Navigate<StockCountTaskSummaryViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);
					break;
				}
			case TaskTypes.ShelfShareCheck:
			case TaskTypes.Sales:
				{
					progress = await _navigation.Navigate<ShareOfShelvesTaskViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);
					break;
				}
			case TaskTypes.PromoComplianceCheck:
			case TaskTypes.Survey:
				{
					progress = await _navigation.Navigate<PromoComplianceTaskViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);
					break;
				}
			case TaskTypes.PlanogramCheck:
				{
					progress = await _navigation.Navigate<PlanogramTaskViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);
					break;
				}
			case TaskTypes.AdhocTask:
				{
					progress = await _navigation.Navigate<PerformAdhocTaskViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);
					break;
				}
			case TaskTypes.Redemption:
				{
					progress = await _navigation.Navigate<RedemptionViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);
					break;
				}
			case TaskTypes.Engagement:
				{
					progress = await _navigation.Navigate<PromoterEngagementViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);
					break;
				}
			case TaskTypes.Instructional:
				{
					progress = await _navigation.Navigate<InstructionalTaskViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);
					break;
				}
			case TaskTypes.Feedback:
				{
					// Feedback takes its own parameter built from outlet, date, activation ids and
					// the task's project, not the work-task parameter.
					var parameter = new FeedbackParameter
					{
						OutletId = SelectedOutlet.Id,
						PlannedDate = SelectedDate,
						ActivationCampaignId = ActivationCampaignId,
						ActivationEventId = ActivationEventId,
						TaskProjectId = workTaskParameter.Task.ProjectId,
					};

					progress = await _navigation.Navigate<FeedbackViewModel, FeedbackParameter, ProgressParameter>(parameter);

					break;
				}
			case TaskTypes.StockRequest:
				{
					progress = await _navigation.Navigate<StockRequestViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);
					break;
				}
			case TaskTypes.ShelfOos:
				{
					hasUpdates = true;
					progress = await _navigation.Navigate<OutOfStockTaskViewModel, WorkTaskParameter, ProgressParameter>(workTaskParameter);
					break;
				}
		}

		// Cleared right after the awaited screen returns, before the progress is handled.
		IsNavigating = false;

		if (ValueConfigHelper.IsAndroid)
		{
			_dialog.HideLoading();
		}

		if (progress != null)
		{
			if (ValueConfigHelper.IsAndroid)
			{
				// A short pause on Android after the loading dialog is hidden, before the toast is
				// shown.
				await Task.Delay(200);
			}

			// The upload toast and sibling recalculation only happen when the task screen reports
			// a change. UpdateProgress runs for any non-null result.
			if (progress.HasChanged)
			{
				if (IsVisible)
				{
					_dialog.Toast(ValueConfigHelper.SuccessToastConfigFactory("Tasks have been queued for upload")
							.SetAction(x =>
							{
								x.SetText("Show")
									.SetTextColor(ValueConfigHelper.SuccessTextColor)
									.SetAction(async () =>
										await _navigation
											.Navigate<UploadManagerViewModel>());
							}));
				}

				if (hasUpdates && Mode != OutletTasksMode.Audit)
				{
					// Sibling progress is not recalculated in audit mode, because no entries are
					// created there.
					CalculateProductRelatedTaskProgress(taskItemVm.WorkTask.TaskId);
				}
			}
			UpdateProgress(taskItemVm, progress);
		}
	}

	/// <summary>
	/// Calculate product related task progress only if a child task has been completed.
	/// Excludes the current task from calculation since it has tracked its own progress.
	/// </summary>
	/// <param name="taskIdToSkip"></param>
	public void CalculateProductRelatedTaskProgress(int taskIdToSkip)
	{
		// Rebuilds progress for the other product-based tasks from their stored entries. For
		// example, a task with four entries, three of them complete, gets 3 of 4. A task with no
		// entries gets 0 of 0, which UpdateProgress ignores.
		var productRelatedTasks = Tasks?
			.Where(x => x.TaskType == TaskTypes.OutOfStockCheck
						|| x.TaskType == TaskTypes.PriceCheck
						|| x.TaskType == TaskTypes.AgeingCheck
						|| x.TaskType == TaskTypes.StockCount)
			.ToList();

		productRelatedTasks = productRelatedTasks ?? new List<OutletTaskItemViewModel>();

		var taskEntries = _entry.GetEntries(ProjectId.Value, SelectedOutlet.Id, Mode.ToString(), SelectedDate);

		// With no stored entries there is nothing to count, so existing progress is left as it is.
		if (taskEntries == null || taskEntries?.Any() == false)
		{
			return;
		}

		foreach (var taskItemVm in productRelatedTasks)
		{
			if (taskIdToSkip != taskItemVm.WorkTask.TaskId)
			{
				var entriesForTask = taskEntries.Where(x => x.TaskId == taskItemVm.WorkTask.TaskId).ToList();

				var totalCount = entriesForTask.Count();

				// Every entry counted here must implement IComplete.
				var completedCount = entriesForTask.Where(x => ((IComplete)x).IsCompleted()).Count();

				UpdateProgress(taskItemVm, new ProgressParameter(totalCount, completedCount));
			}
		}
	}

	#endregion

	#region View Model Provider

	/// <summary>
	/// For any role other than merchandiser, this sets IsPlannedOutlet on the outlet object shared
	/// with the navigation parameter, so the change stays for later tasks too.
	/// </summary>
	private WorkTaskParameter GetWorkTaskParameter(OutletTaskItemViewModel itemViewModel)
	{
		if (UserRole != UserRoles.Merchandiser)
		{
			SelectedOutlet.IsPlannedOutlet = true;
		}

		return new WorkTaskParameter(itemViewModel.WorkTask, SelectedOutlet, itemViewModel.IsReadOnly,
			Mode, itemViewModel.LastAccessTransaction, ActivationCampaignId, ActivationEventId, ProjectId);
	}

	#endregion
}
