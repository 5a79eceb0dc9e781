/*
 * Runs the entry service against real storage in a throwaway folder. Environment variables point
 * the app's data and documents folders there. The IoC container gets a dispatcher that runs work
 * at once and a real messenger before the core app is initialized. The test then stores one
 * check-in and checks four things: it reads back under its exact key, it waits once in the upload
 * queue, the uploader message carries its project, and a per-project database file appears on
 * disk.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;
using Synergy.Base.Core;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Xunit;

namespace Synergy.Tests
{
    public class EntryServiceTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, and Dispose
        /// removes it with everything inside.
        /// </summary>
        private readonly string _dataFolder = Directory.CreateTempSubdirectory("synergy-tests-").FullName;

        public EntryServiceTests()
        {
            // The app's files and its LiteDB files (kept in the documents folder) go to a fresh folder.
            var documents = Directory.CreateDirectory(Path.Combine(_dataFolder, "documents")).FullName;
            // Both variables are set here so they are in place before the test initializes the
            // app; the final file check expects the project database under documents/7.
            Environment.SetEnvironmentVariable("SYNERGY_DATA", _dataFolder);
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", documents);
        }

        public void Dispose() => Directory.Delete(_dataFolder, true);

        [Fact]
        public void CheckInSavedThroughEntryServiceIsReadBackAndQueuedForUpload()
        {
            // Registrations must come before App().Initialize so the services it sets up can
            // resolve the dispatcher and messenger.
            var ioc = MvxIoCProvider.Initialize();
            ioc.RegisterSingleton<IMvxMainThreadAsyncDispatcher>(new InlineDispatcher());
            var messenger = new MvxMessengerHub();
            ioc.RegisterSingleton<IMvxMessenger>(messenger);
            new Base.Core.App().Initialize();
            var entries = ioc.Resolve<IEntryService>();

            long? notifiedProject = null;
            // MvvmCross subscriptions are weak by default, so the token is held for the whole
            // test; disposing it at the end unsubscribes.
            using var subscription = messenger.Subscribe<EntryMessage>(m => notifiedProject = m.ProjectId);

            // As CheckInViewModel stores a check-in: the single check-in row, the main table, the queue, then the uploader is told.
            var visitDate = DateTime.Today;
            // TaskProjectId 7 matches the project id passed to every service call below.
            var checkIn = new AttendantEntry
            {
                TaskProjectId = 7, ProjectOutletId = 42, UserId = 3, TaskDate = visitDate, AttendantDateTime = DateTime.Now,
                AttendantType = AttendantTypes.CheckIn, TaskMode = OutletTasksMode.Normal, EntryTaskType = TaskTypes.CheckIn,
                Latitude = 3.1, Longitude = 101.6, Remark = "on time", OutletName = "Big Mart",
            };
            entries.UpsertAttendanceToSingleCheckinTable(7, checkIn);
            entries.UpsertEntry(7, checkIn);
            entries.UpsertEntryToQueue(7, checkIn);
            // The later check that the message carried project 7 depends on this call.
            entries.NotifyUploader(7);

            var saved = Assert.IsType<AttendantEntry>(entries.GetEntry(7, 42, TaskTypes.CheckIn, OutletTasksMode.Normal, visitDate));
            Assert.Equal("on time", saved.Remark);
            // The same project, outlet, type and date in Audit mode finds nothing, so the mode is
            // part of the lookup key.
            Assert.Null(entries.GetEntry(7, 42, TaskTypes.CheckIn, OutletTasksMode.Audit, visitDate));
            Assert.Equal(42, entries.GetGlobalCheckInEntry(7).ProjectOutletId);

            // Assert.Single also shows that upserting into the queue left exactly one row for this
            // check-in.
            var queued = Assert.Single(entries.GetAllEntriesFromQueue(7));
            var uploadable = queued.GetUploadable();
            Assert.Equal(EntryGeneric.AttendantUrl, uploadable.Url);
            // A CheckIn attendance is turned into the transaction text "In" for upload.
            Assert.Equal("In", Assert.IsType<SynTransactionAttendance>(uploadable.SynTransaction).AttendanceType);
            Assert.Equal(7, notifiedProject);
            Assert.True(File.Exists(Path.Combine(_dataFolder, "documents", "7", "LiteCache.db")));
        }

        private class InlineDispatcher : IMvxMainThreadAsyncDispatcher
        {
            /// <summary>
            /// Runs the action at once on the caller's thread and returns a completed task, so
            /// main-thread work has finished before the next line runs.
            /// </summary>
            public Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true, bool forceAsync = false)
            {
                action();
                return Task.CompletedTask;
            }
        }
    }
}
