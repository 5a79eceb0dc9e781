/*
 * Lists ad hoc tasks, trainings or meetings for the current project, the selected date and an
 * optional outlet. Each load shows cached tasks first through UpdateAdhocTasks, then calls
 * UpdateAdhocTasksFromServerAsync, which fetches and caches from the server and, on success, reads
 * the cache again. A task is marked completed when a completed ad hoc entry for that date shares
 * its AdhocEventId. The loading, not-found and error flags drive the screen's state. Changing the
 * date, the Reload menu item and returning from the create or perform screens all start a refresh.
 * Supervisors can create tasks and open details, while merchandisers open the perform screen.
 */
using System.Collections.ObjectModel;
using System;
using System.Windows.Input;
using System.Linq;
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
    public class ViewAdhocTasksViewModel : BaseViewModel<ViewAdhocTaskParameter>
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IProjectService _project;
        private readonly IAdhocTaskService _adhocTask;
        private readonly IAuthenticationService _authentication;
        private readonly IWorkTaskService _task;
        private readonly IEntryService _entry;
        private DateTime _selectedDate;
        private ObservableCollection<ViewAdhocTaskItemViewModel> _adhocTasks;
        private ICommand _reloadCommand;
        private ICommand _createAdHocTaskCommand;
        private ICommand _viewAdhocTaskDetailCommand;
        private ICommand _dateSelectionCommand;
        private UserRoles _currentUserRole;
        private bool _isAdhocTasksLoading;
        private bool _isAdhocNotFound;
        private bool _isAdhocError;

        public ViewAdhocTasksViewModel(
            IMvxNavigationService navigation,
            IAuthenticationService authentication,
            IUserDialogs dialog,
            IProjectService project,
            IWorkTaskService task,
            IAdhocTaskService adhocTask,
            IEntryService entry)
        {
            _navigation = navigation;
            _authentication = authentication;
            _dialog = dialog;
            _task = task;
            _project = project;
            _adhocTask = adhocTask;
            _entry = entry;
        }

        public AdhocTaskTypes SelectedAdhocTaskType => InitialParameter.SelectedAdhocTaskType;


        public bool IsSelectableAdhocTaskType => InitialParameter.IsSelectableAdhocTaskType;


        public Outlet Outlet => InitialParameter.Outlet;


        public DateTime SelectedDate
        {
            get => _selectedDate;
            // After SelectedDateString is raised, DateChanged reloads the list. Because of this,
            // assigning the date in Initialize can also start a load.
            set => SetAndRaisePropertyIfChanged(ref _selectedDate, value, () =>
            {
                RaisePropertyChanged(() => SelectedDateString);
                DateChanged();
            });

        }

        public ObservableCollection<ViewAdhocTaskItemViewModel> AdhocTasks
        {
            get => _adhocTasks;
            set => SetAndRaisePropertyIfChanged(ref _adhocTasks, value);
        }

        /// <summary>
        /// Two-digit day, full month name and four-digit year, for example "05 March" followed by
        /// the year.
        /// </summary>
        public string SelectedDateString => SelectedDate.ToString("dd MMMM yyyy");

        public ICommand ReloadCommand => CreateCommand(ref _reloadCommand, () =>
        {
            Reload();
            return;
        });

        public ICommand CreateAdHocTaskCommand => CreateCommand(ref _createAdHocTaskCommand, CreateAdHocTask);

        public ICommand ViewAdhocTaskDetailCommand => CreateCommand<ViewAdhocTaskItemViewModel>(ref _viewAdhocTaskDetailCommand, AdhocTask =>
        {
            ViewAdhocTaskDetail(AdhocTask);
        });

        public ICommand DateSelectionCommand => CreateCommand(ref _dateSelectionCommand, () => 
        {
            DateSelection();
        });

        /// <summary>
        /// Reads the role stored in Initialize. Until then the role holds its enum default.
        /// </summary>
        public bool IsCreateAvailable => _currentUserRole == UserRoles.Supervisor;

        public bool IsAdhocTasksLoading
        {
            get => _isAdhocTasksLoading;
            set => SetAndRaisePropertyIfChanged(ref _isAdhocTasksLoading, value);
        }

        public bool IsAdhocNotFound
        {
            get => _isAdhocNotFound;
            set => SetAndRaisePropertyIfChanged(ref _isAdhocNotFound, value);
        }

        public bool IsAdhocError
        {
            get => _isAdhocError;
            set => SetAndRaisePropertyIfChanged(ref _isAdhocError, value);
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            IsAdhocTasksLoading = true;

            Title = GetTitle(SelectedAdhocTaskType);
            SelectedDate = InitialParameter.SelectedDate;

            var profile = _authentication.GetSignedInProfile();
            _currentUserRole = profile.Role;

            // The cast turns the async lambda into an async void Action. Cached tasks appear first
            // and the server refresh follows.
            RunOnForeground((Action)(async () =>
            {
                UpdateAdhocTasks(true);
                await UpdateAdhocTasksFromServerAsync();
            }));
        }


        /// <summary>
        /// Passing false, as DateChanged does, leaves IsAdhocTasksLoading on because a server fetch
        /// still follows. Nothing happens when there is no current project.
        /// </summary>
        private void UpdateAdhocTasks(bool isLoadingDone = true)
        {
            var projectId = _project.GetCurrentProjectId();
            if (projectId != null)
            {
                // The task type is sent as its enum name. With no outlet, the outlet id is null.
                var adhocTasks = _adhocTask.GetAdhocTasks(projectId.Value, SelectedDate, Outlet?.Id, this.SelectedAdhocTaskType.ToString());
                // Every entry returned for TaskTypes.AdhocTask is cast to AdhocEntry, so each one
                // must be of that type. Only completed entries are kept for the completion check.
                var adhocEntries = _entry.GetEntries(projectId.Value, TaskTypes.AdhocTask, SelectedDate)?.Where(x => ((AdhocEntry)x).IsAdhocTaskCompleted()).ToList();
                var adhocTaskModels = adhocTasks?.Select(adhocTask => new ViewAdhocTaskItemViewModel(adhocTask, IsAdhocCompleted(adhocTask, adhocEntries))).ToList();
                RunOnForeground(() =>
                {
                    // A null or empty result becomes an empty collection, so after this runs
                    // AdhocTasks is never null.
                    AdhocTasks = adhocTaskModels is { } && adhocTaskModels.Any() ? new ObservableCollection<ViewAdhocTaskItemViewModel>(adhocTaskModels) : new ObservableCollection<ViewAdhocTaskItemViewModel>();
                });
                if (isLoadingDone)
                {
                    IsAdhocTasksLoading = false;
                    // Not-found is shown only when no error is flagged. For example, an empty list
                    // with IsAdhocError true leaves IsAdhocNotFound false.
                    IsAdhocNotFound = !IsAdhocError && (AdhocTasks == null || !AdhocTasks.Any());
                }
            }
        }

        private bool IsAdhocCompleted(AdhocTask adhocTask, System.Collections.Generic.List<EntryGeneric> adhocEntries)
        {
            // A task is completed when any kept entry has the same AdhocEventId. A null entry list
            // always gives false.
            return adhocEntries != null && adhocEntries.Where(x => ((AdhocEntry)x).AdhocEventId == adhocTask.AdhocEventId).FirstOrDefault() != null;
        }

        private async Task UpdateAdhocTasksFromServerAsync()
        {
            long? projectId = _project.GetCurrentProjectId();
            if (projectId != null)
            {
                // When the fetch succeeds, the cache is read again, which also clears loading.
                // When it fails, the current list stays, a toast is shown and the error flag is
                // set.
                var successfulRetrieval = await _adhocTask.FetchAndCacheAdhocTasksAsync(projectId.Value, SelectedDate);
                if (successfulRetrieval)
                {
                    UpdateAdhocTasks();
                }
                else
                {
                    _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("No adhoc tasks were retrieved. Please try again."));
                    RunOnForeground(() =>
                    {
                        IsAdhocTasksLoading = false;
                        IsAdhocError = true;
                    });
                }
            }
        }

        public virtual async void CreateAdHocTask()
        {
            // The create screen gets the same type-selection option, task type and outlet. Its
            // bool result is not used.
            await _navigation.Navigate<CreateAdhocTaskViewModel, ViewAdhocTaskParameter, bool>(new ViewAdhocTaskParameter
            {
                IsSelectableAdhocTaskType = InitialParameter.IsSelectableAdhocTaskType,
                SelectedAdhocTaskType = SelectedAdhocTaskType,
                Outlet = Outlet
            });

            // Reloads from the server whenever the create screen returns, whatever its result.
            Reload();
        }

        private async void ViewAdhocTaskDetail(ViewAdhocTaskItemViewModel adhocTaskItemViewModel)
        {
            // Supervisors open the read-only detail screen and merchandisers open the perform
            // screen. Any other role does nothing.
            if (_currentUserRole == UserRoles.Supervisor)
            {
                await _navigation.Navigate<ViewAdhocTaskDetailViewModel, AdhocTask>(adhocTaskItemViewModel.AdhocTask);
            }
            else if (_currentUserRole == UserRoles.Merchandiser)
            {
                var projectId = _project.GetCurrentProjectId();
                // projectId.Value requires a current project. The perform screen receives the task
                // together with the selected date.
                await _navigation.Navigate<PerformAdhocTaskViewModel, WorkTaskParameter, ProgressParameter>(
                    new WorkTaskParameter(projectId.Value, adhocTaskItemViewModel.AdhocTask, SelectedDate));

                // Reloading after the perform screen returns refreshes each task's completion
                // mark.
                Reload();
            }
        }

        public override void CreateMenuItems()
        {
            AddMenuItem("Date", "Calendar", DateSelectionCommand);
            AddMenuItem("Reload", "Reload", ReloadCommand);
        }

        public async void DateSelection()
        {
            // The date prompt is shown only while this view is visible.
            if (!IsVisible) 
            {
                return;
            }

            DatePromptResult result = await _dialog.DatePromptAsync("Schedule Date", SelectedDate, GetCancellationToken());
            // A null or cancelled result leaves the date unchanged. An accepted date goes through
            // the setter, which triggers DateChanged.
            if (result is object && result.Ok)
            {
                SelectedDate = result.SelectedDate;
            }
        }

        private void Reload()
        {
            var projectId = _project.GetCurrentProjectId();
            RunOnForeground(async () =>
            {
                // The error flag is cleared before the fetch so a previous failure no longer
                // shows. IsAdhocNotFound is recalculated only after a successful fetch.
                this.IsAdhocTasksLoading = true;
                this.IsAdhocError = false;
                await UpdateAdhocTasksFromServerAsync();
            });
        }

        public string GetTitle(AdhocTaskTypes type)
        {
            // Training gives "Trainings" and Meeting gives "Meetings". Every other type gives
            // "Adhoc Tasks".
            switch (type)
            {
                case AdhocTaskTypes.Training:
                    return "Trainings";
                case AdhocTaskTypes.Meeting:
                    return "Meetings";
                default:
                    return "Adhoc Tasks";
            }
        }

        public async void DateChanged()
        {
            // Clears the previous date's items in place so they are not shown under the new date
            // while loading.
            if (AdhocTasks is {} && AdhocTasks.Any())
            {
                AdhocTasks.Clear();
            }
            this.IsAdhocTasksLoading = true;
            this.IsAdhocNotFound = false;
            this.IsAdhocError = false;
            // Passing false keeps the loading state on between the cached read and the server
            // refresh.
            UpdateAdhocTasks(false);
            await UpdateAdhocTasksFromServerAsync();
        }
    }
}
