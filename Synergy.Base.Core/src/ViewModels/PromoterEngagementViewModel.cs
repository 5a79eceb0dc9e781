using Acr.UserDialogs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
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
    /// Promoter engagement view model.
    /// </summary>
    public class PromoterEngagementViewModel : BaseViewModel<WorkTaskParameter, ProgressParameter>
    {
		private readonly IMvxNavigationService _navigation;
		private readonly IUserDialogs _dialog;
        private readonly IAuthenticationService _authentication;
		private readonly IProjectService _project;
		private readonly IEntryService _entry;

		private ObservableCollection<PromoterEngagementItemViewModel> _engagementItems;
        private bool _isEngagementItemsEmpty;
	    private bool _isEngagementItemsLoading;
		private bool _isChanged;

		/// <summary>
		/// Initializes a new instance of the <see cref="PromoterEngagementViewModel"/> class.
		/// </summary>
		public PromoterEngagementViewModel(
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
        public override string Title => "Promoter Engagement";

		/// <summary>
		/// Gets or sets the current work task.
		/// </summary>
		public Models.WorkTask CurrentWorkTask => InitialParameter.Task;

		/// <summary>
		/// Gets or sets the selected date.
		/// </summary>
		public DateTime SelectedDate => CurrentWorkTask.VisitDate;

		/// <summary>
		/// Gets the selected date string.
		/// </summary>
		public string SelectedDateString => SelectedDate.ToString("dd MMMM yyyy");

		/// <summary>
		/// Gets or sets the outlet.
		/// </summary>
		public Models.Outlet Outlet => InitialParameter.Outlet;

		/// <summary>
		/// Gets or sets the current user.
		/// </summary>
		public Models.Profile CurrentUser => _authentication.GetSignedInProfile();

		/// <summary>
		/// Gets the task project.
		/// </summary>
		public long TaskProjectId => InitialParameter.Task.ProjectId;

		/// <summary>
		/// Gets the global project.
		/// </summary>
		public long? GlobalProjectId => _project.GetCurrentProjectId();

		/// <summary>
		/// Gets or sets the engagement items.
		/// </summary>
		public ObservableCollection<PromoterEngagementItemViewModel> EngagementItems
        {
            get => _engagementItems;
            set
            {
                SetAndRaisePropertyIfChanged(ref _engagementItems, value);
                RaisePropertyChanged(() => IsEngagementItemsEmpty);
            }
        }

        /// <summary>
        /// Gets or sets the Is Engagement items empty.
        /// </summary>
        public bool IsEngagementItemsEmpty
        {
            get => _isEngagementItemsEmpty;
            set => SetAndRaisePropertyIfChanged(ref _isEngagementItemsEmpty, value);
        }

		/// <summary>
		/// Gets or sets the Is Engagement items loading.
		/// </summary>
		public bool IsEngagementItemsLoading
		{
			get => _isEngagementItemsLoading;
			set => SetAndRaisePropertyIfChanged(ref _isEngagementItemsLoading, value);
		}

		/// <summary>
		/// Gets or sets the is read only.
		/// </summary>
		public bool IsReadOnly => InitialParameter.IsReadOnly;

        /// <summary>
        /// Is a record changed?
        /// </summary>
        /// <returns>A value indicating whether the record is changed or not.</returns>
        public bool IsChanged
        {
            get => _isChanged; 
			set => SetAndRaisePropertyIfChanged(ref _isChanged, value);
        }

        /// <summary>
        /// Snapshot of the loaded values, joined with no separator, that Save compares against to
        /// decide whether anything was edited.
        /// </summary>
        public string InitialEntryValuesString { get; set; }

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        /// <returns>The initialize.</returns>
        public override async Task Initialize()
        {
            await base.Initialize();

            // Loading stays on here because UpdateProducts(false) does not clear it, so
            // IsEngagementItemsLoading and IsEngagementItemsEmpty keep their current values after
            // this initial load.
            IsEngagementItemsLoading = true;
            UpdateProducts(false);
        }

		public override void ViewAppeared()
		{
			base.ViewAppeared();
            if (IsReadOnly)
                _dialog.Toast(ValueConfigHelper.MustCheckInToastConfigFactory());
        }

        /// <summary>
        /// Back navigation relies on Save, which closes the screen with a progress result only when
        /// edited values were stored; otherwise it returns false.
        /// </summary>
        public override bool OnBack()
        {
            return Save();
        }

		/// <summary>
		/// Update the engagement items from the saved entries or the task products.
		/// <param name="isLoadingDone"> Turn off loading state.</param>
		/// </summary>
		public void UpdateProducts(bool isLoadingDone = true)
		{
            var globalProjectId = GlobalProjectId;

		    // With no current project nothing is loaded, so EngagementItems stays as it was and
		    // the loading flag is not cleared.
		    if (globalProjectId == null)
		        return;

			var tempTask = CurrentWorkTask;
			var engagementItems = new List<PromoterEngagementItemViewModel>();
			var entries = _entry.GetEntries(
                globalProjectId.Value, 
                CurrentWorkTask.ProjectOutletId, CurrentWorkTask.TaskId, CurrentWorkTask.TaskType, InitialParameter.Mode.ToString(), CurrentWorkTask.VisitDate);

			if (entries != null && entries.Any())
			{
                // Only the most recent saved entry is shown. The cast assumes every entry returned
                // for this task is an EngagementEntry.
                var lastEntry = (EngagementEntry)entries.Last();
                foreach (var item in lastEntry.EngagementDetails)
                {
                    var engagementItemViewModel = new PromoterEngagementItemViewModel(item, item.EngagementValue, InitialParameter.IsReadOnly);

                    // Saved details carry no image, so it is copied from the task product with the
                    // same ItemId. If several products match, the last one wins.
                    foreach (var product in tempTask.Products)
                    {
                        if (product.ItemId == engagementItemViewModel.ItemId)
                        {
                            engagementItemViewModel.ImageUrl = product.ImageUrl;
                        }
                    }

                    engagementItems.Add(engagementItemViewModel);
                }

			}
            else
            {
                // With no saved entry, each task product gets a row with a null value, meaning
                // nothing has been entered yet.
                foreach (var item in tempTask.Products)
                {
                    engagementItems.Add(new PromoterEngagementItemViewModel(item, null, InitialParameter.IsReadOnly));
                }
            }

			// The collection and the snapshot are assigned on the UI thread, so bindings see them
			// together.
			RunOnForeground(() =>
			{
                EngagementItems = (engagementItems != null && engagementItems.Any())
                    ? new ObservableCollection<PromoterEngagementItemViewModel>(engagementItems)
                    : new ObservableCollection<PromoterEngagementItemViewModel>();

                var currentItemVars = EngagementItems?.Select(x => x.EngagementValue).ToList();

                // Null values join as empty text, so a row never filled in adds nothing to the
                // snapshot.
                InitialEntryValuesString = currentItemVars == null ? "" : string.Join("", currentItemVars);

                // The empty and loading flags change only when the caller asks to finish loading.
                if (isLoadingDone)
                {
                    IsEngagementItemsLoading = false;
                    IsEngagementItemsEmpty = EngagementItems == null || !EngagementItems.Any();
                }


			});
		}

		private bool EngagementsContainsValue()
		{
			if (EngagementItems == null || !EngagementItems.Any())
				return false;

			// True once at least one row has a non-null value.
			return EngagementItems.Any(x => x.EngagementValue != null);
		}

        /// <summary>
        /// Save the specified promoter engagement.
        /// </summary>
        /// <returns>A value indicating whether the save is successful.</returns>
		public bool Save()
        {
			// ListId.Value throws InvalidOperationException when the task has no ListId.
			// EngagementItems must already be loaded.
			var entry = new EngagementEntry
			{
				ActivationCampaignId = CurrentWorkTask.ActivationCampaignId,
                ActivationEventId = InitialParameter.ActivationEventId,
                TaskProjectId = CurrentWorkTask.ProjectId,
                EntryTaskType = CurrentWorkTask.TaskType,
				TaskId = CurrentWorkTask.TaskId,
				TaskDate = CurrentWorkTask.VisitDate,
				ProjectOutletId = CurrentWorkTask.ProjectOutletId,
				UserId = CurrentUser.Id,
				TaskMode = InitialParameter.Mode,
				ProjectOutletDetailId = Outlet.ProjectOutletDetailId,
				ListId = CurrentWorkTask.ListId.Value,
				TransactionDate = DateTime.Now,
				PlannedDate = CurrentWorkTask.VisitDate,
				IsPlanned = Outlet.IsPlannedOutlet,
				EngagementDetails = EngagementItems.Select(x => new TransactionEngagementDetails {
					MLItemId = x.MLItemId,
					ItemId = x.ItemId,
					EngagementValue = x.EngagementValue,
					Type = x.ItemName
				}).ToList()
			};

			entry.GenerateId();

		    // Built the same way as InitialEntryValuesString so the two strings can be compared
		    // directly.
		    var currentItemVars = EngagementItems?.Select(x => x.EngagementValue).ToList();

		    var currentEntryValuesString = currentItemVars == null ? "" : string.Join("", currentItemVars);

			IsChanged = InitialEntryValuesString != currentEntryValuesString;
			if (GlobalProjectId != null && IsChanged)
            {
                // An edit that leaves every value null is not stored, and back returns false.
                if (EngagementsContainsValue())
                {
                    // Stored locally first, then queued, then the uploader is woken, so the upload
                    // finds the queued entry.
                    _entry.UpsertEntry(GlobalProjectId.Value, entry);
                    _entry.UpsertEntryToQueue(GlobalProjectId.Value, entry);

                    _entry.NotifyUploader(GlobalProjectId.Value);

                    // One engagement form counts as one unit of task progress, reported as
                    // complete.
                    _navigation.Close(this, new ProgressParameter(1, 1, true));

                    return true;    
                }
            }

            return false;
        }
    }
}
