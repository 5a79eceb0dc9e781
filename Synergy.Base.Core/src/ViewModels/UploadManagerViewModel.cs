/*
 * Shows the current project's upload queue grouped by task type, a count of entries that failed to
 * upload, and a measured connection quality. Initialize starts a speed check, asks the uploader to
 * process the queue and loads the list. Each UploaderMessage received from the messenger reloads
 * the list, so the screen follows the uploader's state. The subscription is taken in the
 * constructor and released in ViewDestroy. Service calls run inside RunInBackground, and bound
 * properties are set inside RunOnForeground.
 */
using MvvmCross.ViewModels;
using Synergy.Base.Core.ItemViewModels;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Synergy.Base.Core.Services;
using System.Linq;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Enums;
using System.Drawing;
using Synergy.Base.Core.Parameters;
using MvvmCross.Plugin.Messenger;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.ViewModels
{
    public class UploadManagerViewModel : BaseViewModel
    {
        private readonly IProjectService _project;
        private readonly IUploaderService _uploader;
        private readonly IMvxMessenger _messenger;
        private readonly ISpeedTestService _speedTest;
        private readonly IFetchService _fetch;

        /// <summary>
        /// MvxMessenger keeps a subscription only while its token is held, so this field keeps
        /// reloads coming; disposing it in ViewDestroy stops them once the view is gone.
        /// </summary>
        private readonly MvxSubscriptionToken _uploaderToken;

        private ObservableCollection<UploadManagerItemViewModel> _queueEntries;
        private bool _isAllDataUploaded;
        private bool _isSpeedCheckInProgress;
        private string _downloadSpeedStatus;
        private Color _speedCheckStatusColor;
        private BandwidthStatus _connectionStatus;
        private int _errorCount;
        private bool _isErrorVisible;
        private bool _isErrorLoading;

        private ICommand _reloadCommand;
        private ICommand _uploadQueueEntriesCommand;
        private ICommand _retrySpeedCheckCommand;
        private ICommand _retryUploadWithErrorEntriesCommand;

        public UploadManagerViewModel(IProjectService project,
            IUploaderService uploader,
            IMvxMessenger messenger,
            ISpeedTestService speedTest,
            IFetchService fetch)
        {
            _project = project;
            _uploader = uploader;
            _messenger = messenger;
            _speedTest = speedTest;
            _fetch = fetch;

            _uploaderToken = _messenger.Subscribe<UploaderMessage>(OnUploaderMessageReceived);
        }

        public override string Title => "Upload Manager";

        public ObservableCollection<UploadManagerItemViewModel> QueueEntries
        {
            get => _queueEntries;
            private set => SetAndRaisePropertyIfChanged(ref _queueEntries, value);
        }

        public bool IsAllDataUploaded
        {
            get => _isAllDataUploaded;
            private set => SetAndRaisePropertyIfChanged(ref _isAllDataUploaded, value);
        }

        public bool IsSpeedCheckInProgress
        {
            get => _isSpeedCheckInProgress;
            private set => SetAndRaisePropertyIfChanged(ref _isSpeedCheckInProgress, value);
        }

        public string DownloadSpeedStatus
        {
            get => _downloadSpeedStatus;
            private set => SetAndRaisePropertyIfChanged(ref _downloadSpeedStatus, value);
        }

        public Color SpeedCheckStatusColor
        {
            get => _speedCheckStatusColor;
            private set => SetAndRaisePropertyIfChanged(ref _speedCheckStatusColor, value);
        }

        public BandwidthStatus ConnectionStatus
        {
            get => _connectionStatus;
            private set => SetAndRaisePropertyIfChanged(ref _connectionStatus, value);
        }

        public int ErrorCount
        {
            get => _errorCount;
            private set => SetAndRaisePropertyIfChanged(ref _errorCount, value);
        }

        public bool IsErrorVisible
        {
            get => _isErrorVisible;
            private set => SetAndRaisePropertyIfChanged(ref _isErrorVisible, value);
        }

        public bool IsErrorLoading
        {
            get => _isErrorLoading;
            private set => SetAndRaisePropertyIfChanged(ref _isErrorLoading, value);
        }

        public ICommand ReloadCommand => CreateCommand(ref _reloadCommand, () => { LoadAllPendingTasks(); });
        public ICommand UploadQueueEntriesCommand => CreateCommand(ref _uploadQueueEntriesCommand, () => { UploadQueueEntries(); });
        public ICommand RetrySpeedCheckCommand => CreateCommand(ref _retrySpeedCheckCommand, () => { CheckDownloadSpeedStatus(); });
        public ICommand RetryUploadWithErrorEntriesCommand => CreateCommand(ref _retryUploadWithErrorEntriesCommand, () => { RetryUploadWithErrorEntries(); });

        public override void CreateMenuItems()
        {
            AddMenuItem("Reload", "Reload", ReloadCommand);
            AddMenuItem("Upload", UploadQueueEntriesCommand);
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Neither the speed check nor the upload is awaited, so the list is loaded right away
            // from the queue as it stands; later reloads come from UploaderMessage.
            CheckDownloadSpeedStatus();
            UploadQueueEntries();
            LoadAllPendingTasks();
        }

        private void OnUploaderMessageReceived(UploaderMessage obj)
        {
            LoadAllPendingTasks();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            _uploaderToken.Dispose();
        }

        public void CheckDownloadSpeedStatus()
        {
            // Stops a second check from starting while one is running; the flag is cleared only
            // once a result has been mapped on the foreground.
            if (IsSpeedCheckInProgress)
                return;

            IsSpeedCheckInProgress = true;
            DownloadSpeedStatus = "Connecting to server...";
            SpeedCheckStatusColor = Color.Gray;

            RunInBackground(async () =>
            {
                var url = _fetch.GetSpeedCheckUrl();
                double speed = await _speedTest.GetDownloadSpeedAsync(url);

                RunOnForeground(() =>
                {
                    // The service turns the measured speed into a BandwidthStatus, and each of the
                    // four statuses handled below sets its own text and color.
                    ConnectionStatus = _speedTest.GetBandwidthStatus(speed);
                    switch (ConnectionStatus)
                    {
                        case BandwidthStatus.Failed:
                            DownloadSpeedStatus = "No Internet Connection";
                            SpeedCheckStatusColor = Color.Tomato;
                            break;
                        case BandwidthStatus.Poor:
                            DownloadSpeedStatus = "Poor Connection";
                            SpeedCheckStatusColor = Color.Orange;
                            break;
                        case BandwidthStatus.Average:
                            DownloadSpeedStatus = "Average Connection";
                            SpeedCheckStatusColor = ValueConfigHelper.ConnectedBackgroundColor;
                            break;
                        case BandwidthStatus.Good:
                            DownloadSpeedStatus = "Good Connection";
                            SpeedCheckStatusColor = Color.Green;
                            break;
                    }
                    IsSpeedCheckInProgress = false;
                });
            });
        }

        public void LoadAllPendingTasks()
        {
            // Cleared first so the all-uploaded state is not shown while the new list loads in the
            // background.
            IsAllDataUploaded = false;
            RunInBackground(() =>
            {
                var queueEntries = _uploader.GetCurrentEntryQueue();
                // Entries still pending are grouped into one item per EntryTaskType and the order
                // is reversed, e.g. pending TradeReturn entries followed by another type give two
                // items with the other type first.
                var queueEntriesWithoutFailed = queueEntries?.Where(x => x.FailedToUpload == false).GroupBy(x => x.EntryTaskType)?
                    .Select(x => new UploadManagerItemViewModel(x)).Reverse().ToList();

                var firstQueue = queueEntriesWithoutFailed?.FirstOrDefault();
                // Only the first item after reversing is marked as uploading.
                if (firstQueue != null)
                    firstQueue.IsUploading = true;

                // Failed entries are kept out of the grouped list and are only counted for the
                // error banner.
                var failedEntries = queueEntries?.Where(x => x.FailedToUpload == true).ToList();

                RunOnForeground(() =>
                {
                    // A null or empty queue yields an empty collection, so QueueEntries is never
                    // null after a load.
                    QueueEntries = queueEntries != null && queueEntries.Any() ? new ObservableCollection<UploadManagerItemViewModel>(queueEntriesWithoutFailed) : new ObservableCollection<UploadManagerItemViewModel>();
                    ErrorCount = failedEntries?.Count() ?? 0;
                    IsErrorVisible = ErrorCount > 0;
                    IsErrorLoading = false;
                    // True only when there are no failed and no pending entries; e.g. one failed
                    // entry with nothing pending gives ErrorCount 1, a visible error and false
                    // here.
                    IsAllDataUploaded = !IsErrorVisible && !QueueEntries.Any();
                });
            });
        }

        public void UploadQueueEntries()
        {
            var projectId = _project.GetCurrentProjectId();
            if (projectId != null)
            {
                // Starts an upload of the current project's queue with true as the second
                // argument; nothing happens when no project is set.
                _uploader.UploadQueueEntriesInBackground(projectId.Value, true);
            }
        }

        private void RetryUploadWithErrorEntries()
        {
            var projectId = _project.GetCurrentProjectId();
            if (projectId != null)
            {
                // This is cleared when the list next finishes loading.
                IsErrorLoading = true;
                // Differs from UploadQueueEntries only in passing false as the second argument,
                // and it also sets the error loading flag.
                _uploader.UploadQueueEntriesInBackground(projectId.Value, false);
            }
        }
    }
}
