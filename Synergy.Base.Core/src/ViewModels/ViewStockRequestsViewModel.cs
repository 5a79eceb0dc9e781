/*
 * Lists stock requests for a chosen date as one row per detail line, with unread rows first. Each
 * load first shows cached rows, then fetches from the server, caches the result and rebuilds the
 * rows. Picking a new date through the prompt runs the same cached-then-server cycle through the
 * SelectedDate setter. IsLoading is set before each cycle and cleared only by the final
 * UpdateStockRequests call. Going back marks every loaded request as read and writes them back to
 * the store.
 */
using Acr.UserDialogs;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Syn;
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
    public class ViewStockRequestsViewModel : BaseViewModel
    {
        private readonly IUserDialogs _dialog;
        private readonly IProjectService _project;
        private readonly IAuthenticationService _authentication;
        private readonly IWorkTaskService _task;
        private DateTime _selectedDate;
        private ObservableCollection<ViewStockRequestItemViewModel> _stockRequests;
        private List<TransactionStockRequest> _requests;
        private ICommand _reloadCommand;
        private bool _isLoading;
        private bool _isRequestEmpty;
        private ICommand _dateSelectionCommand;

        public ViewStockRequestsViewModel(
            IAuthenticationService authentication,
            IUserDialogs dialog,
            IProjectService project,
            IWorkTaskService task)
        {
            _authentication = authentication;
            _dialog = dialog;
            _task = task;
            _project = project;
        }

        /// <summary>
        /// Both ids are looked up again on every access, so they follow the current profile and
        /// project.
        /// </summary>
        public long StaffId => _authentication.GetSignedInProfile().Id;

        public long? ProjectId => _project.GetCurrentProjectId();

        public DateTime SelectedDate
        {
            get => _selectedDate;
            // The callback runs only when the value actually changes; it refreshes the formatted
            // date and starts a reload for the new day.
            set => SetAndRaisePropertyIfChanged(ref _selectedDate, value, () =>
            {
                RaisePropertyChanged(() => SelectedDateString);
                DateChanged();
            });
        }

        public string SelectedDateString => SelectedDate.ToString("dd MMMM yyyy");

        public ObservableCollection<ViewStockRequestItemViewModel> StockRequests
        {
            get => _stockRequests;
            set => SetAndRaisePropertyIfChanged(ref _stockRequests, value);
        }

        public List<TransactionStockRequest> Requests
        {
            get => _requests;
            set => SetAndRaisePropertyIfChanged(ref _requests, value);
        }

        public ICommand ReloadCommand => CreateCommand(ref _reloadCommand, () => Reload());

        public bool IsLoading
        {
            get => _isLoading;
            set => SetAndRaisePropertyIfChanged(ref _isLoading, value);
        }

        public bool IsRequestEmpty
        {
            get => _isRequestEmpty;
            set => SetAndRaisePropertyIfChanged(ref _isRequestEmpty, value);
        }

        public ICommand DateSelectionCommand =>
            CreateCommand(ref _dateSelectionCommand, () => DateSelection());

        public override async Task Initialize()
        {
            await base.Initialize();
            Title = "Stock Request";
            // The default DateTime differs from today, so this assignment also triggers
            // DateChanged and its own load.
            SelectedDate = DateTime.Today;
            _authentication.GetSignedInProfile();

            IsLoading = true;
            // This first pass shows cached rows at once and leaves IsLoading set until the server
            // pass finishes.
            UpdateStockRequests(false);
            RunInBackground(async () => await UpdateStockRequestsFromServerAsync());
        }

        /// <summary>
        /// Flattens every request into one row per detail line; with no project selected the
        /// list is left empty.
        /// </summary>
        private void UpdateStockRequests(bool isLoadingDone = true)
        {
            Requests = ProjectId.HasValue
                ? _task.GetSupervisorStockRequest(ProjectId.Value, SelectedDate)
                : null;

            var stockRequestItems = new List<ViewStockRequestItemViewModel>();

            if (Requests != null && Requests.Any())
            {
                foreach (var request in Requests)
                {
                    foreach (var item in request.StockRequestDetails)
                    {
                        stockRequestItems.Add(
                            new ViewStockRequestItemViewModel(request, item));
                    }

                }
            }

            // OrderBy is a stable sort, so after the second sort unread rows (IsRead false) come
            // first, and each group stays newest first.
            stockRequestItems = stockRequestItems.OrderByDescending(r => r.TransactionDateTime).ToList();
            stockRequestItems = stockRequestItems.OrderBy(r => r.IsRead).ToList();

            // The collection is assigned on the UI thread, so the IsRequestEmpty check below uses
            // the local list rather than StockRequests.
            RunOnForeground(() => StockRequests = stockRequestItems.Any()
                                  ? new ObservableCollection<ViewStockRequestItemViewModel>(stockRequestItems)
                                  : new ObservableCollection<ViewStockRequestItemViewModel>());

            // A false value means this is the cache-only pass, so the spinner stays on and no
            // empty-state message is shown before server data arrives.
            if (isLoadingDone)
            {
                IsLoading = false;
                IsRequestEmpty = !stockRequestItems.Any();
            }
        }

        /// <summary>
        /// Shows the cached state and clears IsLoading when no project is selected.
        /// </summary>
        private async Task UpdateStockRequestsFromServerAsync()
        {
            var projectId = _project.GetCurrentProjectId();
            if (projectId == null)
            {
                // Without a project, UpdateStockRequests sets Requests to null and shows an empty
                // list.
                UpdateStockRequests();
                return;
            }

            // A false result keeps the cached rows on screen, clears IsLoading and shows an
            // error toast.
            if (await _task.FetchAndCacheStockRequestsAsync(projectId.Value, StaffId, SelectedDate))
            {
                UpdateStockRequests();
            }
            else
            {
                UpdateStockRequests();
                _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("No data was found. Please try again"));
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
        }

        public override bool OnBack()
        {
            // The write runs in the background, so navigation continues without waiting for it.
            MarkAllAsReadAndUpsert();
            return base.OnBack();
        }

        public override void CreateMenuItems()
        {
            AddMenuItem("Reload", "Reload", ReloadCommand);
            AddMenuItem("Date", "Calendar", DateSelectionCommand);
        }

        /// <summary>
        /// Sets IsRead on every request held in Requests, including ones from other days already
        /// loaded for this date, then upserts the whole list under the current project.
        /// </summary>
        public void MarkAllAsReadAndUpsert()
        {
            RunInBackground(() =>
            {
                foreach (var item in Requests)
                    item.IsRead = true;

                _task.UpsertSupervisorStockRequest(ProjectId.Value, Requests);
            });
        }

        /// <summary>
        /// Unlike DateChanged, there is no cached pass, so the current rows stay on screen until
        /// the fetch completes.
        /// </summary>
        private void Reload()
        {
            IsLoading = true;
            RunInBackground(async () => await UpdateStockRequestsFromServerAsync());
        }

        /// <summary>
        /// Shows the new date's cached rows at once, then waits for the server refresh.
        /// </summary>
        public async void DateChanged()
        {
            IsLoading = true;
            UpdateStockRequests(false);
            await UpdateStockRequestsFromServerAsync();
        }

        /// <summary>
        /// Does nothing while the view is hidden. A cancelled prompt keeps the date, and picking
        /// the same date raises no change, so no reload runs.
        /// </summary>
        public async void DateSelection()
        {
            if (!IsVisible)
                return;

            var result = await _dialog.DatePromptAsync("Schedule Date", SelectedDate, GetCancellationToken());

            if (result != null && result.Ok)
            {
                SelectedDate = result.SelectedDate;
            }
        }
    }
}
