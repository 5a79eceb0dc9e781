/*
 * Shows the scoring history for the current project and the outlet from the navigation parameter.
 * It fills the list from the local cache first, then refreshes it from the server. Initialize
 * shows the cached list but leaves IsLoading set. It then starts a background fetch that caches
 * the history and rebuilds the list, which clears IsLoading and sets either IsRequestError or
 * IsDataNotFound. Reload repeats that fetch, and AddScoring reloads after the scoring screen
 * reports a submission. All state changes that bind to the UI go through RunOnForeground.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.Navigation;
using Newtonsoft.Json;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.ViewModels
{
    public class ScoringsViewModel : BaseViewModel<ScoringParameter>
    {
        readonly IProjectService _project;
        readonly IMvxNavigationService _navigation;
        readonly IUserDialogs _dialog;
        readonly IWorkTaskService _task;

        ICommand _addScoringCommand;
        ICommand _reloadCommand;

        bool _isLoading;
        bool _isRequestError;
        bool _isDataNotFound;
        ObservableCollection<ScoringSummaryItemViewModel> _scorings;

        public ScoringsViewModel(IProjectService project, IMvxNavigationService navigation, IWorkTaskService task, IUserDialogs dialog)
        {
            _navigation = navigation;
            _project = project;
            _dialog = dialog;
            _task = task;
        }

        /// <summary>
        /// Read once in Initialize. When it is null, both the cache read and the server fetch are
        /// skipped.
        /// </summary>
        long? CurrentProjectId { get; set; }

        public ICommand AddScoringCommand => CreateCommand(ref _addScoringCommand, () =>
        {
            AddScoring();
        });

        public ICommand ReloadCommand => CreateCommand(ref _reloadCommand, () =>
        {
            Reload();
        });

        public bool IsLoading
        {
            get => _isLoading;
            set => this.SetAndRaisePropertyIfChanged(ref _isLoading, value);
        }

        public bool IsRequestError
        {
            get => _isRequestError;
            set => this.SetAndRaisePropertyIfChanged(ref _isRequestError, value);
        }

        public bool IsDataNotFound
        {
            get => _isDataNotFound;
            set => this.SetAndRaisePropertyIfChanged(ref _isDataNotFound, value);
        }

        public ObservableCollection<ScoringSummaryItemViewModel> Scorings
        {
            get => _scorings;
            set => this.SetAndRaisePropertyIfChanged(ref _scorings, value);
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            CurrentProjectId = _project.GetCurrentProjectId();
            Title = "Scorings";
            IsLoading = true;
            if (CurrentProjectId != null)
            {
                // Passing true keeps IsLoading set, so the cached rows appear while the server
                // refresh is still pending.
                UpdateScorings(true);
            }
            RunInBackground(async () =>
            {
                await UpdateScoringsFromServer();
            });
        }

        private async Task UpdateScoringsFromServer()
        {
            if (CurrentProjectId != null)
            {
                // The fetch is keyed on today's date, while UpdateScorings reads the cache for
                // InitialParameter.Date.
                var result = await _task.FetchAndCacheScoringHistoryAsync(CurrentProjectId.Value, InitialParameter.ProjectOutletId, DateTime.Today);
                if (result)
                {
                    UpdateScorings();
                }
                else
                {
                    // On failure the list already shown stays in place; only the flags change, on
                    // the UI thread.
                    _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("No questions were retrieved. Please try again."));
                    RunOnForeground(() => {
                        IsLoading = false;
                        IsRequestError = true;
                    });
                }
            }
        }

        private void UpdateScorings(bool isFirstTime = false)
        {
            // CurrentProjectId.Value throws when it is null, so every caller checks it first.
            var histories = _task.GetScoringHistory(CurrentProjectId.Value, InitialParameter.ProjectOutletId, InitialParameter.Date);
            var list = histories.Select(item =>
            {
                return new ScoringSummaryItemViewModel(this, item);
            }).ToList();
            RunOnForeground(() =>
            {
                // ToList never returns null, so empty history gives an empty collection rather
                // than a null one.
                Scorings = list != null && list.Any() ? new ObservableCollection<ScoringSummaryItemViewModel>(list) : new ObservableCollection<ScoringSummaryItemViewModel>();
                if (!isFirstTime)
                {
                    IsLoading = false;
                    IsRequestError = false;
                    // IsRequestError was just cleared, so this is true exactly when the rebuilt
                    // list has no items.
                    IsDataNotFound = !IsRequestError && (Scorings == null || !Scorings.Any());
                }
            });
        }

        /// <summary>
        /// IsLoading is cleared once the fetch completes, whether it succeeded or failed; on
        /// success UpdateScorings clears it as well.
        /// </summary>
        public async void Reload()
        {
            IsLoading = true;
            await UpdateScoringsFromServer();
            IsLoading = false;
        }

        private async void AddScoring()
        {
            // The editor returns true when a scoring was submitted; any other result leaves this
            // screen unchanged.
            var result = await _navigation.Navigate<ScoringViewModel, ScoringParameter, bool>(InitialParameter);
            if (result && ValueConfigHelper.IsAndroid)
            {
                await Task.Delay(200);
            }
            if (result)
            {
                _dialog.Toast(new ToastConfig("Scoring has been sent to upload")
                {
                    BackgroundColor = ValueConfigHelper.SuccessColor,
                    MessageTextColor = ValueConfigHelper.SuccessTextColor,
                    Action = new ToastAction
                    {
                        Text = "Ok",
                        TextColor = ValueConfigHelper.SuccessTextColor,
                    }
                });
                // The spinner shows during the one-second wait, and Reload then fetches the list
                // again so it can include the new scoring.
                IsLoading = true;
                await Task.Delay(1000);
                Reload();
            }
        }

        public override void CreateMenuItems()
        {
            // Exposes the same ReloadCommand as a menu entry.
            AddMenuItem("Reload", "Reload", ReloadCommand);
        }
    }
}
