using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Navigation;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// Redemption view model.
    /// </summary>
    public class RedemptionViewModel : BaseViewModel<WorkTaskParameter, ProgressParameter>
    {
		private readonly IMvxNavigationService _navigation;
		private readonly IUserDialogs _dialog;
		private readonly IAuthenticationService _authentication;
		private readonly IProjectService _project;
        private readonly IEntryService _entry;
		
        private ObservableCollection<RedemptionItemViewModel> _premiums;
        private ObservableCollection<RedemptionRecordsItemViewModel> _redemptionRecord;
		private bool _productNotFound;
		private bool _isChanged;

        private bool _noRecord;
        /// <summary>
        /// Created lazily by CreateCommand on first access to ReloadCommand.
        /// </summary>
        private ICommand _reloadCommand;

		/// <summary>
		/// Initializes a new instance of the <see cref="RedemptionViewModel"/> class.
		/// </summary>
		public RedemptionViewModel(
			IMvxNavigationService navigation,
			IUserDialogs dialog,
			IAuthenticationService authentication,
			IProjectService project,
            IEntryService entry)
        {
			_navigation = navigation;
			_dialog = dialog;
			_authentication = authentication;
			_project = project;
            _entry = entry;
			
        }

		/// <summary>
		/// Gets the title.
		/// </summary>
		/// <returns>The title.</returns>
		public override string Title => "Premium Giveaway";

		/// <summary>
		/// Gets or sets the current work task.
		/// </summary>
		public WorkTask CurrentWorkTask => InitialParameter.Task;

        /// <summary>
        /// Gets or sets the current user.
        /// </summary>
		public Profile CurrentUser => _authentication.GetSignedInProfile();

		/// <summary>
		/// Gets or sets the selected date.
		/// </summary>
		public DateTime SelectedDate => CurrentWorkTask.VisitDate;

        /// <summary>
        /// Gets or sets the outlet task mode.
        /// </summary>
        public OutletTasksMode OutletTaskMode => InitialParameter.Mode;

		/// <summary>
		/// Gets the task project.
		/// </summary>
		public long TaskProjectId => InitialParameter.Task.ProjectId;

        /// <summary>
        /// Gets the global project.
        /// </summary>
        public long? GlobalProjectId => _project.GetCurrentProjectId();

        /// <summary>
        /// Gets or sets the is read only.
        /// </summary>
        /// <value>The is read only.</value>
        public bool IsReadOnly => InitialParameter.IsReadOnly;

        /// <summary>
        /// Gets or sets the current outlet.
        /// </summary>
        public Outlet CurrentOutlet => InitialParameter.Outlet;

		/// <summary>
		/// Gets or sets the premiums.
		/// </summary>
        public ObservableCollection<RedemptionItemViewModel> Premiums
        {
            get => _premiums;
            set => SetAndRaisePropertyIfChanged(ref _premiums, value);
        }

        /// <summary>
        /// Gets or sets the redemption records.
        /// </summary>
        public ObservableCollection<RedemptionRecordsItemViewModel> RedemptionRecord
        {
            get => _redemptionRecord;
            set => SetAndRaisePropertyIfChanged(ref _redemptionRecord, value);
        }

		/// <summary>
		/// Gets the is product not found.
		/// </summary>
		/// <returns>A value indicating whether the product is found or not.</returns>
		public bool ProductNotFound
        {
            get => _productNotFound;
            set => SetAndRaisePropertyIfChanged(ref _productNotFound, value);
        }

        /// <summary>
        /// Is a record changed?
        /// </summary>
        /// <returns><c>true</c>, if record is changed, <c>false</c> otherwise.</returns>
        public bool IsChanged
        {
			get => _isChanged;
			set => SetAndRaisePropertyIfChanged(ref _isChanged, value);
        }

        public bool NoRecord
        {
            get => _noRecord;
            set => SetAndRaisePropertyIfChanged(ref _noRecord, value);
        }

		/// <summary>
		/// Gets the reload command.
		/// </summary>
		/// <returns>The reload command.</returns>
        public ICommand ReloadCommand => CreateCommand(ref _reloadCommand, () =>
        {
            Reload();
        });

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        /// <returns>The initialize.</returns>
        public override async Task Initialize()
        {
            await base.Initialize();
            // Loaded off the UI thread. UpdateProducts assigns the collections back on the
            // foreground.
            RunInBackground(() => { UpdateProducts(); });
        }

		public override void ViewAppeared()
		{
			base.ViewAppeared();
			if (IsReadOnly)
				_dialog.Toast(ValueConfigHelper.MustCheckInToastConfigFactory());
        }

        private void Reload()
        {
            UpdateProducts();
        }

        /// <summary>
        /// Called when back button is pressed.
        /// </summary>
        public override bool OnBack()
        {
            // Make upload notification.
            if (GlobalProjectId != null && IsChanged)
                _entry.NotifyUploader(GlobalProjectId.Value);

            // The screen closes only once records have loaded. Progress reports one unit against
            // the number of redemption records, plus whether anything was added this session.
            if (RedemptionRecord != null)
                _navigation.Close(this, new ProgressParameter(1, RedemptionRecord.Count(), IsChanged));
            
            // Back is always handled here, whether or not the screen was closed.
            return true;
        }

        /// <summary>
        /// Creates the menu items.
        /// </summary>
        /// <returns>The menu items.</returns>
        public override void CreateMenuItems()
        {
            AddMenuItem("Reload", "Reload", ReloadCommand);
        }

		/// <summary>
		/// Update products in both main view and record table (bottom part).
		/// </summary>
		public void UpdateProducts()
        {
            var globalProjectId = GlobalProjectId;

            if (globalProjectId == null)
                return;

            var redemptionItems = new List<RedemptionItemViewModel>();
            var redemptionRecords = new List<RedemptionRecordsItemViewModel>();
            var createdEntries = _entry.GetEntries(globalProjectId.Value, CurrentWorkTask.ProjectOutletId,
                CurrentWorkTask.TaskId, CurrentWorkTask.TaskType, InitialParameter.Mode.ToString(),
                CurrentWorkTask.VisitDate);

            // A null result becomes an empty list, so CheckPerItemTotal and the checks below
            // always get a list.
            createdEntries = createdEntries ?? new List<EntryGeneric>();

            if (createdEntries != null && createdEntries.Any())
            {
                foreach (var entry in createdEntries)
                {
                    // Each entry is cast to RedemptionEntry, and its ItemId must match a task
                    // product, because the product's name, description and image are read without
                    // a null check.
                    var product = CurrentWorkTask.Products.FirstOrDefault(
                        s => s.ItemId == ((RedemptionEntry) entry).ItemId);

                    redemptionRecords.Add(new RedemptionRecordsItemViewModel((RedemptionEntry) entry, product.Name,
                        product.Description, product.ImageUrl));
                }
            }
            else NoRecord = true;
            
            if (CurrentWorkTask != null && CurrentWorkTask.Products != null)
            {
                foreach (var item in CurrentWorkTask.Products)
                {
                    // The count of saved redemptions for this product. For example, three entries
                    // with its ItemId give 3.
                    var perItemTotal = CheckPerItemTotal(createdEntries, item);
                    redemptionItems.Add(new RedemptionItemViewModel(this, item, perItemTotal, IsReadOnly));
                }
            }

			RunOnForeground(() =>
			{
                Premiums = redemptionItems.Any()
                    ? new ObservableCollection<RedemptionItemViewModel>(redemptionItems)
                    : new ObservableCollection<RedemptionItemViewModel>();

                RedemptionRecord = (createdEntries != null && createdEntries.Any()) 
                    ? new ObservableCollection<RedemptionRecordsItemViewModel>(redemptionRecords)
                    : new ObservableCollection<RedemptionRecordsItemViewModel>();

                // These flags drive the empty-state views and are recomputed on every reload.
                ProductNotFound = Premiums == null || !Premiums.Any();
                NoRecord = RedemptionRecord == null || !RedemptionRecord.Any();
			});
        }

        /// <summary>
        /// Counts the created entries for the given product.
        /// </summary>
        /// <returns>The number of entries.</returns>
        /// <param name="createdEntries">Created entries.</param>
        /// <param name="product">Product.</param>
        public int CheckPerItemTotal(List<EntryGeneric> createdEntries, Product product)
        {
            // Every entry must be a RedemptionEntry. An empty list gives 0 without casting
            // anything.
            if (createdEntries != null && createdEntries.Count > 0)
            {
                return createdEntries.Where(e => ((RedemptionEntry) e).ItemId == product.ItemId)
                    .Count();
            }

            return 0;
        }

        /// <summary>
        /// Sends the entry.
        /// </summary>
        /// <param name="item">Item.</param>
        public void SendEntry(RedemptionItemViewModel item)
        {
            // Each call creates a separate redemption record tied to this item's receipt number.
            var entry = new RedemptionEntry {
                ActivationCampaignId = CurrentWorkTask.ActivationCampaignId,
                ActivationEventId = InitialParameter.ActivationEventId,
                TaskProjectId = CurrentWorkTask.ProjectId,
                EntryTaskType = CurrentWorkTask.TaskType,
                TaskId = CurrentWorkTask.TaskId,
                TaskDate = CurrentWorkTask.VisitDate,
                ProjectOutletId = CurrentWorkTask.ProjectOutletId,
                UserId = CurrentUser.Id,
                TaskMode = InitialParameter.Mode,
                ProjectOutletDetailId = CurrentOutlet.ProjectOutletDetailId,
                MLItemId = item.MLItemId,
                ItemId = item.ItemId,
                ReceiptNumber = item.ReceiptNumber,
                TransactionDate = DateTime.Now,
                PlannedDate = CurrentWorkTask.VisitDate,
                IsPlanned = CurrentOutlet.IsPlannedOutlet
            };
            
            entry.GenerateId();

            // Without a current project nothing is stored and IsChanged stays as it was.
            if (GlobalProjectId != null)
            {
                _entry.UpsertEntry(GlobalProjectId.Value, entry);
                _entry.UpsertEntryToQueue(GlobalProjectId.Value, entry);

                // Setting IsChanged makes OnBack wake the uploader. Reload runs on the calling
                // thread so the counts and records include the new entry.
                IsChanged = true;
                Reload();
            }
        }
    }
}
