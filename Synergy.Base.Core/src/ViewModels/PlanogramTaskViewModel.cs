/*
 * Shows the planogram items of one work task and opens a details screen for each, returning a
 * progress summary when the screen closes. Initialize marks the list as loading and calls
 * UpdateItems. UpdateItems reads the locally stored task for the current project, pairs each
 * planogram item with any saved entry by ItemId, and publishes the list on the foreground thread.
 * When a details screen returns a result, SelectItem flags the task as changed, shows an upload
 * toast and rebuilds the list in the background. OnBack counts total and completed items and hands
 * them, with IsChanged, back to the caller.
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
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.ViewModels
{
    /// <summary>
    /// Task, outlet, date, mode and read-only state all come from the WorkTaskParameter received on
    /// navigation, so InitialParameter must be set before any of the properties below are read.
    /// </summary>
    public class PlanogramTaskViewModel : BaseViewModel<WorkTaskParameter, ProgressParameter>
    {
        readonly IMvxNavigationService _navigation;
        readonly IUserDialogs _dialog;
        readonly IProjectService _project;
        readonly IWorkTaskService _task;
        readonly IEntryService _entry;

        public PlanogramTaskViewModel(IMvxNavigationService navigation,
                                      IUserDialogs dialog,
                                      IProjectService project,
                                      IEntryService entry,
                                      IWorkTaskService task)
        {
            _navigation = navigation;
            _dialog = dialog;
            _project = project;
            _task = task;
            _entry = entry;
        }

        #region Properties
        public override string Title => CurrentWorkTask.Name;

        private WorkTask CurrentWorkTask => InitialParameter.Task;

        private DateTime SelectedDate => CurrentWorkTask.VisitDate;

        /// <summary>
        /// The date is written as a two-digit day, the full month name in the current culture, and
        /// a four-digit year.
        /// </summary>
        public string SelectedDateString => SelectedDate.ToString("dd MMMM yyyy");

        private TransactionHistory LastAccessTransaction => InitialParameter.LastAccessTransaction;

        public bool IsReadOnly => InitialParameter.IsReadOnly;

        private OutletTasksMode Mode => InitialParameter.Mode;

        ObservableCollection<PlanogramTaskItemViewModel> _items;
        public ObservableCollection<PlanogramTaskItemViewModel> Items
        {
            get => _items;
            private set => SetAndRaisePropertyIfChanged(ref _items, value);
        }

        private bool _isItemNotFound;
        public bool IsItemNotFound
        {
            get => _isItemNotFound;
            set => SetAndRaisePropertyIfChanged(ref _isItemNotFound, value);
        }

        ICommand _selectItemCommand;
        public ICommand SelectItemCommand => CreateCommand<PlanogramTaskItemViewModel>(ref _selectItemCommand, image => SelectItem(image));

        #endregion

        bool _isPlanogramLoading;
        public bool IsPlanogramLoading
        {
            get => _isPlanogramLoading;
            set => SetAndRaisePropertyIfChanged(ref _isPlanogramLoading, value);
        }

        bool _isChanged;
        public bool IsChanged
        {
            get => _isChanged;
            set => SetAndRaisePropertyIfChanged(ref _isChanged, value);
        }

        #region Overridden Methods

        public override async Task Initialize()
        {
            await base.Initialize();

            // This is set before UpdateItems so the view shows a loading state; UpdateItems clears
            // it only when isLoadingDone is true, which is the default.
            IsPlanogramLoading = true;

            UpdateItems();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // A read-only task shows the check-in reminder toast every time the view appears, not
            // just the first time.
            if (IsReadOnly)
            {
                _dialog.Toast(ValueConfigHelper.MustCheckInToastConfigFactory());
            }
        }
        #endregion

        public override bool OnBack()
        {
            var totalItems = Items.Count();
            var completed = Items.Where(x => x.IsCompleted).Count();

            // The ProgressParameter becomes the result that the navigating screen awaits; true is
            // returned after closing.
            _navigation.Close(this, new ProgressParameter(totalItems, completed, IsChanged));

            return true;
        }

        /// <summary>
        /// The list is built on the calling thread, and only the assignment to Items runs on the
        /// foreground. With no current project id nothing is assigned and the loading flag stays
        /// set. With isLoadingDone false, Items is replaced but the loading and not-found flags are
        /// left alone.
        /// </summary>
        public void UpdateItems(bool isLoadingDone = true)
        {
            var projectId = _project.GetCurrentProjectId();
            var workTaskId = CurrentWorkTask.Id;
            var taskId = CurrentWorkTask.TaskId;
            var selectedDate = CurrentWorkTask.VisitDate;
            var projectOutletId = CurrentWorkTask.ProjectOutletId;

            if (projectId != null)
            {
                var itemViewModels = new List<PlanogramTaskItemViewModel>();

                var localTask = _task.GetLocalWorkTask(projectId.Value, Mode.ToString(), workTaskId);

                // A missing task, a missing planogram or an empty item list all produce an empty
                // list, which then sets IsItemNotFound.
                if (localTask != null && localTask.Planogram != null && localTask.Planogram.Items != null && localTask.Planogram.Items.Any())
                {
                    var entries = _entry.GetEntries(projectId.Value, projectOutletId, taskId, CurrentWorkTask.TaskType, Mode.ToString(), selectedDate);

                    foreach (PlanogramItem item in localTask.Planogram.Items)
                    {
                        // Every entry returned for this task is cast to PlanogramEntry. An item
                        // with no saved entry gets a null entry.
                        var entry = entries?.FirstOrDefault(pe => ((PlanogramEntry)pe).ItemId == item.ItemId);

                        itemViewModels.Add(new PlanogramTaskItemViewModel(this, IsReadOnly, item, (PlanogramEntry)entry));
                    }
                }

                RunOnForeground(() =>
                {
                    // A new collection is assigned on every call, so bound views see a replaced
                    // list rather than incremental changes.
                    Items = itemViewModels.Any() ? new ObservableCollection<PlanogramTaskItemViewModel>(itemViewModels) : new ObservableCollection<PlanogramTaskItemViewModel>();

                    if (isLoadingDone)
                    {
                        IsPlanogramLoading = false;
                        IsItemNotFound = Items == null || !Items.Any();
                    }

                });
            }
        }

        #region Command Implementation

        public async void SelectItem(PlanogramTaskItemViewModel item)
        {
            if (item != null && item.Item != null)
            {
                var param = new PlanogramTaskDetailsParameter
                {
                    Task = InitialParameter.Task,
                    Outlet = InitialParameter.Outlet,
                    IsReadOnly = InitialParameter.IsReadOnly,
                    Item = item.Item,
                    Mode = Mode,
                    LastAccessTransaction = LastAccessTransaction,
                };
                // This waits until the details screen closes. A null result leaves the list and
                // IsChanged unchanged.
                var results = await _navigation.Navigate<PlanogramTaskDetailsViewModel, PlanogramTaskDetailsParameter, ProgressParameter>(param);

                if (results != null)
                {
                    IsChanged = true;

                    if (ValueConfigHelper.IsAndroid)
                    {
                        await Task.Delay(200);
                    }

                    // The toast's "Show" action opens the upload manager.
                    _dialog.Toast(ValueConfigHelper.SuccessToastConfigFactory($"Task has been queued for upload").SetAction(x => x.SetText("Show").SetTextColor(ValueConfigHelper.SuccessTextColor).SetAction(async () => await _navigation.Navigate<UploadManagerViewModel>())));

                    // The rebuild runs off the UI thread so that changes made on the details
                    // screen appear in the list; UpdateItems then hands the new collection back to
                    // the foreground.
                    RunInBackground(() =>
                    {
                        UpdateItems();
                    });
                }
            }
        }
        #endregion
    }
}
