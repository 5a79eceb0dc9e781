/*
 * Uploads a project's queued entries and their photos to the server in the background. An upload
 * is started by an EntryMessage from the messenger or by connectivity returning to Internet; a
 * download speed test runs first, then any running upload is cancelled and a new pass starts with
 * a fresh token. A pass uploads check-in entries first, then the other entries in batches grouped
 * by task type and mode, then pending photos, then whatever is still queued. Progress goes out as
 * UploaderMessage. One shared CancellationTokenSource is swapped under a lock, so only the newest
 * pass keeps a live token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Plugin.Messenger;
using Newtonsoft.Json;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Utilities;
using Xamarin.Essentials;

namespace Synergy.Base.Core.Services
{
	public class UploaderService : BaseService, IUploaderService
	{
		private readonly IFetchService _fetch;
		private readonly ISettingService _setting;
		private readonly IPhotoService _photo;
		private readonly IEntryService _entry;
		private readonly IProjectService _project;
		private readonly IMvxMessenger _messenger;
		private readonly ISpeedTestService _speedTest;
		private readonly ICooldownService _cooldown;
		private readonly IAuthenticationService _authentication;
		private readonly MvxSubscriptionToken _token;
		/// <summary>
		/// Replaced only by RestartCancellationToken, so a token handed to an earlier pass stays
		/// cancelled after each restart.
		/// </summary>
		private CancellationTokenSource _cts;
		private readonly object _ctsLock = new object();
        /// <summary>
        /// Read once in the constructor and not changed afterwards. While it is null, the queue
        /// getters return null and a connectivity change can only cancel.
        /// </summary>
        private long? GlobalProjectId { get; set; }
        /// <summary>
        /// Milliseconds awaited before each type or mode group, which gives the loops a point to
        /// yield and check cancellation.
        /// </summary>
        int delay = 1;

        public UploaderService(IFetchService fetch, ISettingService setting, IPhotoService photo, IEntryService entry,
			IProjectService project, IMvxMessenger messenger, ISpeedTestService speedTest, ICooldownService cooldown, IAuthenticationService authentication)
		{
			_fetch = fetch;
			_setting = setting;
			_photo = photo;
			_entry = entry;
			_project = project;
			_messenger = messenger;
			_speedTest = speedTest;
            _authentication = authentication;
			_cooldown = cooldown;
			GlobalProjectId = _project.GetCurrentProjectId();

			// Created before the message and connectivity handlers are attached, because both
			// reach _cts through RestartCancellationToken.
			_cts = new CancellationTokenSource();
			// The MvvmCross messenger holds subscriptions weakly by default, so the token is kept
			// in a field to keep the subscription alive.
			_token = messenger.Subscribe<EntryMessage>(OnEntryMessageReceived);
			Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
		}

		/// <summary>
		/// Set by UploadEntriesAsync to the type group now being sent, and reset to null when a run
		/// ends.
		/// </summary>
		public IGrouping<TaskTypes, EntryGeneric> CurentlyUploadingEntries { get; private set; }

        public IGrouping<TaskTypes, EntryGeneric> PreviousUploadedEntries { get; private set; }

        /// <summary>
        /// Losing Internet access, or having no current project, only cancels any upload in
        /// progress.
        /// </summary>
        private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
			if (e.NetworkAccess == NetworkAccess.Internet && GlobalProjectId.HasValue) {
				UploadQueueEntriesInBackground(GlobalProjectId.Value);
			} else {
				RestartCancellationToken();
			}
		}

		/// <summary>
		/// Cancels and disposes the old source, then installs a new one and returns its token. The
		/// lock keeps two callers from disposing the same source or losing a replacement.
		/// </summary>
		private CancellationToken RestartCancellationToken()
		{
			lock (_ctsLock) {
				_cts.Cancel();
				_cts.Dispose();
				_cts = new CancellationTokenSource();
				return _cts.Token;
			}
		}

		private void OnEntryMessageReceived(EntryMessage obj)
		{
			UploadQueueEntriesInBackground(obj.ProjectId);
		}

		/// <summary>
		/// Returns null, not an empty list, when there is no current project.
		/// </summary>
		public List<EntryGeneric> GetCurrentEntryQueue()
        {
            if (GlobalProjectId != null)
            {
                return _entry.GetAllEntriesFromQueue((long)GlobalProjectId);
            }

            return null;
        }

		public List<EntryGeneric> GetErrorEntries()
		{
			if (GlobalProjectId != null) {
				return _entry.GetAllErrorEntries((long)GlobalProjectId);
			}

			return null;
		}

		/// <summary>
		/// Only a Failed bandwidth status counts as unreachable, so a slow connection still
		/// uploads.
		/// </summary>
		private async Task<bool> IsServerReachable()
		{
			string speedCheckUrl = _fetch.GetSpeedCheckUrl();
            double speed = await _speedTest.GetDownloadSpeedAsync(speedCheckUrl);

            var status = _speedTest.GetBandwidthStatus(speed);
            if (status == BandwidthStatus.Failed)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns at once and does the work on the thread pool; callers get no task to await. With
        /// skipFailedEntries true, entries already marked FailedToUpload are left out of the batch
        /// uploads.
        /// </summary>
        public void UploadQueueEntriesInBackground(long projectId, bool skipFailedEntries = true)
        {
			Task.Run(async () => {
				
				// A measured bandwidth of Failed counts as an unreachable server. Any upload in
				// progress is cancelled, and nothing new is started.
				if (!await IsServerReachable())
                {
					RestartCancellationToken();
					return;
                }

				// Checked again after the speed test, because connectivity can change during that
				// await.
				if (Connectivity.NetworkAccess == NetworkAccess.Internet) {
					CancellationToken token = RestartCancellationToken();
					// Passing the token means the inner task never starts if a newer restart
					// cancels it before it is scheduled.
					Task.Run(async () => {
						await UploadQueueEntriesAsync(projectId, token, skipFailedEntries);
					}, token);
				}
			});
        }

        private async Task UploadQueueEntriesAsync(long projectId, CancellationToken token, bool skipFailedEntries = true)
        {
			if (!token.IsCancellationRequested) {
				// Check-ins are sent on their own before everything else.
				var queueEntries = _entry.GetAllEntriesFromQueue(projectId);
                var checkInEntries = queueEntries.Where(x => x.EntryTaskType == TaskTypes.CheckIn).ToList();
                await UploadEntriesAsync(projectId, checkInEntries, token);

                // Read again because successful check-ins have now been removed from the queue.
                // List.Reverse then flips the order in place.
                queueEntries = _entry.GetAllEntriesFromQueue(projectId);
                queueEntries?.Reverse();

                // Counts all queued entries, before failed ones are filtered out.
                TrackAnalytics(projectId, queueEntries.Count);
                if (skipFailedEntries)
                {
					queueEntries = queueEntries.Where(x => !x.FailedToUpload).ToList();
                }

                var erroredEntries = _entry.GetAllErrorEntries(projectId);

                // Taken before the upload, because entries with pending photos are not sent by
                // PrepareAndUploadAsync and need their photos uploaded first.
                var photoEntries = queueEntries
					.Where(x => x is IPhotoUploadable)
					.ToList();

                await UploadEntriesAsync(projectId, queueEntries, token);
                await UploadPhotosInEntriesAsync(projectId, photoEntries, token);

				// Final pass: entries held back for their photos can now be sent once
				// UploadPhotosInEntriesAsync has updated them.
				queueEntries = _entry.GetAllEntriesFromQueue(projectId);
				if (skipFailedEntries)
				{
					queueEntries = queueEntries.Where(x => !x.FailedToUpload).ToList();
				}

				await UploadEntriesAsync(projectId, queueEntries, token);
			}
		}

		private void TrackAnalytics(long projectId, int entryCount)
		{
			// Above 500 queued entries, an analytics event is sent at most once a day per project.
			// The event's property key is the signed-in username and its value is the count.
			if (entryCount > 500) {
				_cooldown.Run(projectId, "TrackEntryAnomaly", TimeSpan.FromDays(1), 
							()=> {
								var signedInProfile = _authentication.GetSignedInProfile();
								Analytics.TrackEvent("Entry Anomaly", new Dictionary<string, string> { { signedInProfile.Username, entryCount.ToString() } });
							}, false);
			}
		}

		/// <summary>
		/// Walks task type groups, then task mode groups within each, sending each mode group
		/// through PrepareAndUploadAsync. A failure in one mode group is reported to Crashes and
		/// the remaining groups go on.
		/// </summary>
		private async Task UploadEntriesAsync(long projectId, List<EntryGeneric> queueEntries, CancellationToken token)
		{
			PreviousUploadedEntries = null;
			CurentlyUploadingEntries = null;

            // GroupBy keeps groups in the order their first entry appears in the list.
            var entriesGroupedByType = queueEntries.GroupBy(x => x.EntryTaskType).ToList();

            foreach (var entry in entriesGroupedByType)
            {
				await Task.Delay(delay);
				if (token.IsCancellationRequested)
                {
					break;
                }

				// Moves the last group to Previous before setting the new one, so each
				// UploaderMessage carries both.
				PreviousUploadedEntries = CurentlyUploadingEntries;
				CurentlyUploadingEntries = entry;
				_messenger.Publish(new UploaderMessage(this, CurentlyUploadingEntries, PreviousUploadedEntries));

                var entiresGroupedByMode = entry.GroupBy(x => x.TaskMode).ToList();

                foreach (var entriesInMode in entiresGroupedByMode)
                {
					await Task.Delay(delay);
					if (token.IsCancellationRequested) {
						// This break leaves only the mode loop; the type loop stops on its next
						// cancellation check.
						break;
					}

					try {
						await PrepareAndUploadAsync(projectId, entriesInMode.ToList(), token);
					} catch (Exception e) {
						var properties = new Dictionary<string, string>{
							{ "Task Type", entry.Key.ToString() },
							{ "Task Mode", entriesInMode.Key.ToString() }
						};
						Crashes.TrackError(e, properties);
					}
				}
			}

			// Publishing with Current set to null tells subscribers the run is over, whether it
			// finished or was cancelled.
			CurentlyUploadingEntries = null;
			_messenger.Publish(new UploaderMessage(this, CurentlyUploadingEntries, PreviousUploadedEntries));
		}

		public async Task PrepareAndUploadAsync(long projectId, List<EntryGeneric> entries, CancellationToken token)
        {
            // Entries whose photos are still pending are held back and left in the queue.
            var entriesWithPhotos = entries.Where(x => x is IPhotoUploadable photoUploadable && photoUploadable.HasPendingToUploadPhotos()).ToList();

            List<EntryGeneric> completeEntries = entries.Except(entriesWithPhotos).ToList();

            if (completeEntries != null && completeEntries.Any())
            {
                int batchSize = ValueConfigHelper.UploaderBatchSize;
                double total = Convert.ToDouble(batchSize);
                // Batch count is rounded up. For example, 250 entries with a batch size of 100
                // gives 2.5, so 3 batches of 100, 100 and 50.
                double count = completeEntries.Count / total;
                double cycles = Math.Ceiling(count);

                for (int i = 0; i < cycles; i++)
                {
                    var batchEntries = completeEntries.Skip(batchSize * i).Take(batchSize).ToList();
                    await UploadAndUpdateCacheAsync(projectId, batchEntries, token);
                }
            }
        }

        private async Task UploadAndUpdateCacheAsync(long projectId, List<EntryGeneric> batchEntries, CancellationToken token)
        {
            // Cancellation is checked only before posting. Once the server has answered, the
            // results are written using CancellationToken.None, so the local cache still matches
            // the server.
            if (token.IsCancellationRequested)
            {
                return;
            }

            UploadableJson uploadable = PrepareUploadable(batchEntries);
            var errorIndexes = await _fetch.PostTransactionAsync(uploadable);
            // A null result changes nothing, so the whole batch stays queued and is retried on a
            // later pass.
            if (errorIndexes != null)
            {
                if (errorIndexes.Any())
                {
                    // Must run before UpdateToSuccess, because it removes the failed entries from
                    // batchEntries and leaves only the successful ones.
                    HandleErrorEntries(projectId, errorIndexes, batchEntries, CancellationToken.None);
                }

                UpdateToSuccess(projectId, batchEntries, CancellationToken.None);
            }
        }

        /// <summary>
        /// Error indexes point at positions in the batch as it was posted. Failed entries are
        /// therefore collected first and removed afterwards, so the indexes stay valid while they
        /// are read.
        /// </summary>
        private void HandleErrorEntries(long projectId, List<int> errorIndexes, List<EntryGeneric> completeEntries, CancellationToken token)
        {
            List<EntryGeneric> errorEntries = new List<EntryGeneric>();
            foreach (var errorIndex in errorIndexes)
            {
                var errorEntry = completeEntries[errorIndex];
                errorEntry.FailedToUpload = true;
                errorEntries.Add(errorEntry);
            }

            foreach (var errorEntry in errorEntries)
            {
                completeEntries.Remove(errorEntry);
            }

            if (token.IsCancellationRequested)
            {
                return;
            }

            // Failed entries go back into the queue with FailedToUpload set, so passes with
            // skipFailedEntries true skip them.
            _entry.UpsertEntriesToQueue(projectId, errorEntries);
        }

        private void UpdateToSuccess(long projectId, List<EntryGeneric> entries, CancellationToken token)
        {
            // Entries implementing IUploadAndForget are neither marked successful nor stored, but
            // they are still removed from the queue.
            var successEntries = entries.Where(x => !(x is IUploadAndForget)).ToList();
            foreach (var successEntry in successEntries)
            {
                successEntry.UpdateUploadStatusToSuccess();
            }

            if (token.IsCancellationRequested)
            {
                return;
            }

            _entry.UpsertEntries(projectId, successEntries);
            _entry.RemoveEntriesFromQueue(projectId, entries.ToList());
        }

        private UploadableJson PrepareUploadable(List<EntryGeneric> entries)
        {
            // Every entry in the batch comes from one task type and mode group, and the first
            // entry's URL is used for the whole batch. Callers never pass an empty list, because
            // the batch count comes from the entry count.
            string url = entries.First().GetUploadable().Url;
            string transaction = JsonConvert.SerializeObject(entries.Select(x => x.GetUploadable().SynTransaction).ToList());
            UploadableJson uploadableJson = new UploadableJson(url, transaction);

            return uploadableJson;
        }

        /// <summary>
        /// Uploads each photo not yet marked uploaded, checking cancellation at every loop level.
        /// Each photo has its own try/catch, so one failure is reported and the rest continue.
        /// </summary>
        private async Task UploadPhotosInEntriesAsync(long projectId, List<EntryGeneric> photoEntries, CancellationToken token)
        {
            foreach (var item in photoEntries)
            {
				if (token.IsCancellationRequested) {
					break;
                }

                var photoUploadableList = ((IPhotoUploadable)item).GetPhotoUploadables();
                foreach (var uploadable in photoUploadableList)
                {
                    if (uploadable.PhotoUrls != null && uploadable.PhotoUrls.Any())
                    {
						if (token.IsCancellationRequested) {
							break;
						}

						foreach (var photoUrl in uploadable.PhotoUrls)
                        {
							if (token.IsCancellationRequested) {
								break;
							}

							if (!photoUrl.IsUploaded)
                            {
                                try
                                {
                                    if (System.IO.File.Exists(photoUrl.LocalUrl))
                                    {
                                        SynPhoto synPhoto = _photo.PrepareSynPhotoForUpload(uploadable.Name, photoUrl);

                                        if (synPhoto != null)
                                        {
                                            // Upload synPhoto 
                                            var serverImageUrl = await _fetch.UploadPhotoAsync(synPhoto, item.TaskProjectId, uploadable.ProjectTaskTypeId, uploadable.PojectOutletDetailId);

											// An empty server URL leaves the photo not uploaded,
											// so it is tried again on the next pass.
											if (!string.IsNullOrEmpty(serverImageUrl))
                                            {
                                                // Replace local photo url with uploaded server url
                                                // And update IsUploaded to true
                                                UpdatePhotoEntryToSuccess(projectId, serverImageUrl, photoUrl, item, uploadable);
                                            }
                                        }
                                        else
                                        {
                                            // Missing photos
                                            // update IsUploaded to true no matter what
                                            UpdateMissingPhotoEntriesToSuccess(projectId, photoUrl, item, uploadable);
                                        }
                                    }
                                    else
                                    {
                                        // Missing photos
                                        // update IsUploaded to true no matter what
                                        UpdateMissingPhotoEntriesToSuccess(projectId, photoUrl, item, uploadable);
                                    }
                                }
                                catch (Exception e)
                                {
                                    var properties = new Dictionary<string, string>{
                                        { "Task Type", item.EntryTaskType.ToString() },
                                        { "Task Mode", item.TaskMode.ToString() }
                                    };
                                    Crashes.TrackError(e, properties);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks a photo whose file is missing, or that could not be prepared, as uploaded, so it
        /// is not tried on every later pass. The entry is then written to both the queue and the
        /// stored entries.
        /// </summary>
        private void UpdateMissingPhotoEntriesToSuccess(long projectId, PhotoUrl photoUrl, EntryGeneric item, PhotoUploadable uploadable)
        {
            photoUrl.IsUploaded = true;
            ((IPhotoUploadable)item).UpdatePhotosSection(uploadable);
            _entry.UpsertEntryToQueue(projectId, item);
            _entry.UpsertEntry(projectId, item);
        }

        /// <summary>
        /// Updates the photo URL from the image base URL and the server URL, then writes the entry
        /// to both the queue and the stored entries, so later passes see the photo as done.
        /// </summary>
        private void UpdatePhotoEntryToSuccess(long projectId, string serverImageUrl, PhotoUrl photoUrl, EntryGeneric item, PhotoUploadable uploadable)
        {
            photoUrl.UpdateToSuccess(_setting.ImageBaseUrl, serverImageUrl);
            ((IPhotoUploadable)item).UpdatePhotosSection(uploadable);
            _entry.UpsertEntryToQueue(projectId, item);
            _entry.UpsertEntry(projectId, item);
        }
    }
}
