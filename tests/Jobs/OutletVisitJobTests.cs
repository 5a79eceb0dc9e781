using System;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using Synergy.Base.Core;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using Synergy.Base.Core.ViewModels;
using Synergy.Tests.Support;
using Xunit;

namespace Synergy.Tests.Jobs
{
    /// <summary>
    /// A merchandiser's outlet visit from the host's start: all outlets, the task list, check-in,
    /// check-out and the Upload Manager with the upload path behind them.
    /// The device's position is SYNERGY_LOCATION; what the server stand-in stored is read back from
    /// its data folder.
    /// </summary>
    public class OutletVisitJobTests
    {
        /// <summary>
        /// A SYNERGY_LOCATION value: latitude 3.1391, longitude 101.6868 and accuracy 8 m.
        /// CheckingInAtTheOutletRecordsThePositionAndUploadsIt expects all three numbers back
        /// unchanged in the stored check-in row.
        /// </summary>
        private const string AtMegaMart = "3.1391,101.6868,8";

        [Fact]
        public async Task AMerchandiserFindsAnUnplannedOutletByNameSharesItShowsItOnTheMapAndOpensItsTasks()
        {
            using var location = Location(AtMegaMart);
            using var app = await SignInAsync();

            app.Presenter.Execute("run SelectMenuCommand Menus[0]");
            var outlets = await app.WaitForAsync<OutletsViewModel>();
            // Both the count and the loading flag must settle before the search commands below act
            // on the list.
            await app.WaitUntilAsync(() => outlets.Outlets?.Count == 3 && !outlets.IsOutletLoading, what: "all the project's outlets");

            app.Presenter.Execute("run ToggleSearchCommand");
            app.Presenter.Execute("set SearchText zzz");
            // Each search is followed by a wait for the state it must produce, so the next command
            // acts on the filtered list. "zzz" matches nothing, and "pharm" leaves exactly one
            // outlet, which is not planned for today.
            await app.WaitUntilAsync(() => outlets.IsOutletNotFound, what: "no outlet found");
            app.Presenter.Execute("set SearchText pharm");
            await app.WaitUntilAsync(() => outlets.Outlets.Count == 1 && !outlets.IsOutletNotFound, what: "the pharmacy");
            Assert.Equal("City Pharmacy Ampang", outlets.Outlets[0].Name);
            Assert.False(outlets.Outlets[0].IsOutletForToday);

            app.Presenter.Execute("run ShareOutletAddressCommand Outlets[0]");
            // The shared position is the outlet's own, 3.1579,101.7123, not the device's
            // AtMegaMart position.
            await app.WaitUntilAsync(() => app.Output.Contains("[map] City Pharmacy Ampang 3.1579,101.7123"), what: "the maps app");
            app.Presenter.Execute("run ShowOnMapCommand Outlets[0]");
            await app.WaitUntilAsync(() => outlets.View == OutletsViews.Map, what: "the map view");
            Assert.Equal(203, outlets.SelectedOutlet.Id);

            app.Presenter.Execute("run SelectOutletCommand Outlets[0]");
            var tasks = await app.WaitForAsync<OutletTasksViewModel>();
            // Opening an unplanned outlet still gives its full list of 12 tasks, including an ad
            // hoc task.
            await app.WaitUntilAsync(() => tasks.Tasks?.Count == 12, what: "the pharmacy's tasks");
            Assert.Equal(203, tasks.SelectedOutlet.Id);
            Assert.Contains(tasks.Tasks, t => t.Name == "Monthly meeting" && t.TaskType == TaskTypes.AdhocTask);

            // The visit is unplanned: its check-in goes up without a planned date.
            await CheckInAsync(app, tasks);
            var row = await StoredAsync(app, "Task/TrxAttendances", r => (string)r["Type"] == "In");
            Assert.Equal(203, (int)row["Project_Outlet_Id"]);
            // Without a planned date, the stored Trx_Planned_Date starts with 1970-01-01. A
            // planned visit carries today's date instead (see
            // CheckingInAtTheOutletRecordsThePositionAndUploadsIt).
            Assert.StartsWith("1970-01-01", (string)row["Trx_Planned_Date"]);
        }

        [Fact]
        public async Task TheTaskListOpensAfterCheckInLocksAgainAfterCheckOutAndGivesItsProgressToTheDayPlan()
        {
            using var location = Location(AtMegaMart);
            using var app = await SignInAsync();
            var tasks = await OpenOutletAsync(app, "Mega Mart Central");

            Assert.Equal("Check In", tasks.Tasks.First().Name);
            Assert.Equal(new[] { "Check Out", "Feedback" }, tasks.Tasks.TakeLast(2).Select(t => t.Name));
            // Before check-in, every task after Check In is read-only.
            Assert.All(tasks.Tasks.Skip(1), t => Assert.True(t.IsReadOnly));
            // Check-out's index is looked up rather than fixed, because it sits near the end of a
            // list whose length depends on the outlet.
            app.Presenter.Execute($"run SelectTaskCommand Tasks[{tasks.Tasks.IndexOf(TaskOf(tasks, TaskTypes.CheckOut))}]");
            var checkOut = await app.WaitForAsync<CheckOutViewModel>();
            // Opening check-out before any check-in gives the NotCheckIn state with the check-out
            // button disabled.
            Assert.Equal(CheckOutViewStates.NotCheckIn, checkOut.ViewState);
            Assert.False(checkOut.IsCheckOutEnabled);
            app.Presenter.Execute("run CloseCommand");
            // Waiting for IsNavigating to clear as well as for the current screen makes sure the
            // close has finished before the next command runs.
            await app.WaitUntilAsync(() => app.Presenter.Current == tasks && !tasks.IsNavigating, what: "the task list");
            Assert.False(TaskOf(tasks, TaskTypes.CheckOut).IsCompleted);

            await CheckInAsync(app, tasks);
            Assert.True(TaskOf(tasks, TaskTypes.CheckIn).IsCompleted);
            Assert.All(tasks.Tasks, t => Assert.False(t.IsReadOnly));

            await CheckOutAsync(app, tasks, "Leaving early");
            Assert.True(TaskOf(tasks, TaskTypes.CheckOut).IsCompleted);
            // After check-out, every task except Check In is read-only again.
            Assert.All(tasks.Tasks.Where(t => t.TaskType != TaskTypes.CheckIn), t => Assert.True(t.IsReadOnly));

            app.Presenter.Execute("back");
            var home = await app.WaitForAsync<HomeMerchandiserViewModel>();
            var outlet = home.Outlets.Cast<HomeMerchandiserOutletItemViewModel>().Single(o => o.Name == "Mega Mart Central");
            // The two tasks counted as done are the check-in and the check-out completed above.
            await app.WaitUntilAsync(() => outlet.TaskCompletedCount == 2, what: "2 tasks done");
            Assert.Equal(10, outlet.TaskCount);
        }

        [Fact]
        public async Task TheTaskListTellsWhoLastDidEachTaskAtTheOutletToday()
        {
            using var location = Location(AtMegaMart);
            using var app = await SignInAsync();

            // The seed's merch2 counted out of stock and prices at the pharmacy this morning; the
            // history fetched on the first visit is shown from the next one on.
            for (var visit = 0; visit < 2; visit++)
            {
                app.Presenter.Execute("run SelectMenuCommand Menus[0]");
                var outlets = await app.WaitForAsync<OutletsViewModel>();
                await app.WaitUntilAsync(() => outlets.Outlets?.Count == 3 && !outlets.IsOutletLoading, what: "all outlets");
                // The pharmacy is picked by its id, 203, not by a fixed position in the list.
                app.Presenter.Execute($"run SelectOutletCommand Outlets[{outlets.Outlets.ToList().FindIndex(o => o.Id == 203)}]");
                var tasks = await app.WaitForAsync<OutletTasksViewModel>();
                await app.WaitUntilAsync(() => tasks.Tasks?.Count == 12 && !tasks.IsTaskLoading, what: "the pharmacy's tasks");
                if (visit == 1)
                {
                    Assert.StartsWith("Devi Merchandiser - ", TaskOf(tasks, TaskTypes.OutOfStockCheck).LastAccessInfo);
                    Assert.StartsWith("Devi Merchandiser - ", TaskOf(tasks, TaskTypes.PriceCheck).LastAccessInfo);
                    // A task nobody did today shows an empty string, not null.
                    Assert.Equal("", TaskOf(tasks, TaskTypes.AgeingCheck).LastAccessInfo);
                }

                // Two backs return to the home screen, so each loop starts again from Menus[0].
                app.Presenter.Execute("back");
                await app.WaitForAsync<OutletsViewModel>();
                app.Presenter.Execute("back");
                await app.WaitForAsync<HomeMerchandiserViewModel>();
            }
        }

        [Fact]
        public async Task CheckingInAtTheOutletRecordsThePositionAndUploadsIt()
        {
            using var location = Location(AtMegaMart);
            using var app = await SignInAsync();
            var tasks = await OpenOutletAsync(app, "Mega Mart Central");

            var checkIn = await CheckInAsync(app, tasks);

            Assert.Equal("Arrived at outlet Mega Mart Central?", checkIn.GreetingMessage);
            // 3.139 is the outlet's latitude. The stored row below instead carries the device's
            // 3.1391.
            Assert.Equal(3.139, checkIn.OutletLocation.Latitude);
            var row = await StoredAsync(app, "Task/TrxAttendances", r => (string)r["Type"] == "In");
            Assert.Equal(201, (int)row["Project_Outlet_Id"]);
            Assert.Equal(1001, (int)row["FF_Id"]);
            Assert.Equal(3.1391, (double)row["Geo_Lat"]);
            Assert.Equal(101.6868, (double)row["Geo_Long"]);
            Assert.Equal(8, (double)row["Accuracy"]);
            // A planned visit's check-in carries today's date, unlike the unplanned one in the
            // first test.
            Assert.StartsWith(DateTime.Today.ToString("yyyy-MM-dd"), (string)row["Trx_Planned_Date"]);
        }

        /// <summary>
        /// The app checks no radius: a position far from the outlet is recorded as it is; without
        /// a position the user may force a check-in at 0,0 with accuracy -1, or decline it.
        /// </summary>
        [Theory]
        [InlineData("3.2500,101.8000,5", null, 3.25, 101.8, 5.0, null)]
        [InlineData(null, "y", 0.0, 0.0, -1.0, "Device failed to acquire data/GPS based location")]
        [InlineData(null, "n", 0.0, 0.0, 0.0, null)]
        public async Task CheckInTakesAnyPositionAndWithoutOneOnlyWhenForced(string position, string answer, double latitude, double longitude, double accuracy, string remark)
        {
            // The sign-in uses a fix. The tested position is set only once the check-in screen is
            // open. The usings end in reverse order: location restores AtMegaMart first, then
            // signedIn restores the value from before the test.
            using var signedIn = Location(AtMegaMart);
            using var app = await SignInAsync();
            var tasks = await OpenOutletAsync(app, "Mega Mart Central");
            app.Presenter.Execute($"run SelectTaskCommand Tasks[0]");
            var checkIn = await app.WaitForAsync<CheckInViewModel>();

            // A null position removes the variable, so Geolocation returns no fix and the app has
            // to ask about a forced check-in.
            using var location = Location(position);
            // The answer is queued before the command that asks the question. With a fix, no
            // question is expected, so an empty answer is queued.
            app.Answer(answer ?? "");
            app.Presenter.Execute("run CheckInCommand");

            if (answer == "n")
            {
                await app.WaitUntilAsync(() => checkIn.ErrorMessage.Contains("Something went wrong"), what: "the declined check-in");
                Assert.Equal(CheckInViewStates.NotCheckIn, checkIn.ViewState);
                Assert.Contains("[confirm] Location Not Available", app.Output);
                // Project 101 is left with no global check-in entry, so the declined attempt
                // recorded nothing.
                Assert.Null(Mvx.IoCProvider.Resolve<IEntryService>().GetGlobalCheckInEntry(101));
                return;
            }

            await app.WaitUntilAsync(() => checkIn.ViewState == CheckInViewStates.CheckInSuccessful, what: "the check-in");
            app.Presenter.Execute("run CloseCommand");
            await app.WaitUntilAsync(() => app.Presenter.Current == tasks && TaskOf(tasks, TaskTypes.CheckIn).IsCompleted, what: "the task list");
            var row = await StoredAsync(app, "Task/TrxAttendances", r => (string)r["Type"] == "In");
            Assert.Equal(latitude, (double)row["Geo_Lat"]);
            Assert.Equal(longitude, (double)row["Geo_Long"]);
            Assert.Equal(accuracy, (double)row["Accuracy"]);
            // Only the forced check-in at 0,0 with accuracy -1 carries a remark. A real fix stores
            // null.
            Assert.Equal(remark, (string)row["Remarks"]);
        }

        /// <summary>
        /// Lines typed into the host's console ahead of the screen each act on the screen they
        /// follow: the promoter's outlet opens (after its loading message) before the next line
        /// picks its check-in. The line typed after the check-in's question answers it, and the
        /// next line waits for what the answer started.
        /// </summary>
        [Fact]
        public async Task LinesTypedAheadActOnTheScreenTheyFollowAndTheLineAfterAQuestionAnswersIt()
        {
            using var location = Location(null);
            using var app = await AppHost.StartAsync();
            // Signs in as the promoter, not through SignInAsync, whose home screen is the
            // merchandiser's.
            var home = await app.SignInAsync<HomePromoterViewModel>("promo1", "promo123");
            await app.WaitUntilAsync(() => home.Outlets?.Count == 1 && !home.IsLoading, what: "the promoter's outlet");
            // The keyboard is a pipe. It is closed before its reading end on every path, so that the
            // host's waiting read ends first.
            using var keys = new AnonymousPipeServerStream(PipeDirection.Out);
            using var input = new AnonymousPipeClientStream(PipeDirection.In, keys.ClientSafePipeHandle);
            using var keyboard = new StreamWriter(keys) { AutoFlush = true };
            // Every host read now comes from the pipe. Wrapping the reader with Synchronized lets
            // the test thread and the host share it.
            Console.SetIn(TextReader.Synchronized(new StreamReader(input)));
            // Three lines are typed before the host starts reading. Each must wait for the screen
            // that the line before it opens.
            keyboard.Write("run SelectOutletCommand Outlets[0][0]\nrun SelectTaskCommand Tasks[1]\nrun CheckInCommand\n");
            var running = app.Presenter.RunAsync();
            await app.WaitUntilAsync(() => app.Output.Contains("[confirm] Location Not Available"), what: "the question");
            await Task.Delay(1500);
            keyboard.Write("y\nshow\n");
            // Closing the writer ends the host's input, which lets RunAsync finish. Awaiting it
            // makes the output complete before it is searched.
            keyboard.Close();
            await running;

            // Only the output after the question is checked. It must reach CheckInSuccessful and
            // never show NotCheckIn, which shows that "y" answered the question rather than
            // running as a command.
            var answered = app.Output.Substring(app.Output.IndexOf("[confirm] Location Not Available"));
            Assert.Contains("ViewState: CheckInSuccessful", answered);
            Assert.DoesNotContain("ViewState: NotCheckIn", answered);
            // A promoter's attendance goes to its own path and is read without the FF_Id 1001
            // filter that Stored applies.
            var row = await app.StoredAsync("Promoter/TrxPromoterAttendances", r => (string)r["Type"] == "In");
            Assert.Equal("Device failed to acquire data/GPS based location", (string)row["Remarks"]);
        }

        /// <summary>
        /// One outlet at a time: another outlet's check-in is refused until check-out; each
        /// visit's check-in stays the outlet's own, so a finished visit still reads as checked in
        /// and out after the next one.
        /// </summary>
        [Fact]
        public async Task OnlyOneOutletIsCheckedInAtATimeAndEachVisitKeepsItsOwnCheckIn()
        {
            using var location = Location(AtMegaMart);
            using var app = await SignInAsync();
            var megaMart = await OpenOutletAsync(app, "Mega Mart Central");
            await CheckInAsync(app, megaMart);
            app.Presenter.Execute("back");
            var freshGrocer = await OpenOutletAsync(app, "Fresh Grocer Bangsar");

            // The empty answer dismisses the refusal message.
            app.Answer("");
            app.Presenter.Execute("run SelectTaskCommand Tasks[0]");
            await app.WaitUntilAsync(() => app.Output.Contains("currently checked in:\nMega Mart Central"), what: "the refusal");
            // The refusal leaves the user on Fresh Grocer's task list.
            Assert.Same(freshGrocer, app.Presenter.Current);

            app.Presenter.Execute("back");
            megaMart = await OpenOutletAsync(app, "Mega Mart Central");
            await CheckOutAsync(app, megaMart, "Next outlet");
            app.Presenter.Execute("back");
            freshGrocer = await OpenOutletAsync(app, "Fresh Grocer Bangsar");
            await CheckInAsync(app, freshGrocer);
            await CheckOutAsync(app, freshGrocer, "Done");
            app.Presenter.Execute("back");

            megaMart = await OpenOutletAsync(app, "Mega Mart Central");
            app.Presenter.Execute($"run SelectTaskCommand Tasks[{megaMart.Tasks.IndexOf(TaskOf(megaMart, TaskTypes.CheckOut))}]");
            var checkOut = await app.WaitForAsync<CheckOutViewModel>();
            // After both visits, Mega Mart's check-out screen still reads CheckedOut.
            Assert.Equal(CheckOutViewStates.CheckedOut, checkOut.ViewState);
            app.Presenter.Execute("back");
            await app.WaitForAsync<OutletTasksViewModel>();
            app.Presenter.Execute("run SelectTaskCommand Tasks[0]");
            var checkIn = await app.WaitForAsync<CheckInViewModel>();
            // Its check-in screen offers a second check-in, because its own first check-in is
            // kept.
            Assert.Equal("You already checked in at Mega Mart Central today. Do you want to check in again?", checkIn.GreetingMessage);

            // Both check-ins must have reached the server, one for outlet 202 and one for outlet
            // 201.
            await StoredAsync(app, "Task/TrxAttendances", r => (string)r["Type"] == "In" && (int)r["Project_Outlet_Id"] == 202);
            await StoredAsync(app, "Task/TrxAttendances", r => (string)r["Type"] == "In" && (int)r["Project_Outlet_Id"] == 201);
            await app.Presenter.SettleAsync();
        }

        [Fact]
        public async Task CheckingOutWithTasksLeftUndoneNeedsARemarkThatIsUploaded()
        {
            using var location = Location(AtMegaMart);
            using var app = await SignInAsync();
            var tasks = await OpenOutletAsync(app, "Mega Mart Central");
            await CheckInAsync(app, tasks);

            app.Presenter.Execute($"run SelectTaskCommand Tasks[{tasks.Tasks.IndexOf(TaskOf(tasks, TaskTypes.CheckOut))}]");
            var checkOut = await app.WaitForAsync<CheckOutViewModel>();
            // Tasks are still open, so the check-out screen asks for a remark.
            Assert.Equal(CheckOutViewStates.NotCheckOutAndTaskNotCompleted, checkOut.ViewState);
            Assert.Equal("You still have uncompleted task Mega Mart Central.", checkOut.GreetingMessage);

            app.Presenter.Execute("run CheckOutCommand");
            await app.WaitUntilAsync(() => app.Output.Contains("[alert] Notice: Please leave a remark to be able to check out"), what: "the remark notice");
            // A check-out without a remark only shows the notice and leaves the state unchanged.
            Assert.Equal(CheckOutViewStates.NotCheckOutAndTaskNotCompleted, checkOut.ViewState);

            app.Presenter.Execute("set Remark Shop closing early");
            app.Presenter.Execute("run CheckOutCommand");
            await app.WaitUntilAsync(() => checkOut.ViewState == CheckOutViewStates.CheckOutSuccessful, what: "the check-out");

            var row = await StoredAsync(app, "Task/TrxAttendances", r => (string)r["Type"] == "Out");
            Assert.Equal("Shop closing early", (string)row["Remarks"]);
            Assert.Equal(201, (int)row["Project_Outlet_Id"]);
            // A successful check-out clears project 101's global check-in entry.
            Assert.Null(Mvx.IoCProvider.Resolve<IEntryService>().GetGlobalCheckInEntry(101));
        }

        [Fact]
        public async Task CheckingOutAfterAllTasksAreDoneNeedsNoRemark()
        {
            using var location = Location(AtMegaMart);
            using var app = await SignInAsync();
            var tasks = await OpenOutletAsync(app, "Mega Mart Central");
            await CheckInAsync(app, tasks);

            // What the task screens store when each task is done.
            var workTasks = Mvx.IoCProvider.Resolve<IWorkTaskService>();
            // Marks every task except check-out as done, so that check-out opens in the
            // NotCheckOut state that needs no remark.
            foreach (var task in tasks.Tasks.Where(t => t.TaskType != TaskTypes.CheckOut))
            {
                workTasks.UpsertWorkProgress(101, OutletTasksMode.Normal, new WorkProgress(task.Id, 201, 1, 1, task.TaskDate));
            }

            app.Presenter.Execute($"run SelectTaskCommand Tasks[{tasks.Tasks.IndexOf(TaskOf(tasks, TaskTypes.CheckOut))}]");
            var checkOut = await app.WaitForAsync<CheckOutViewModel>();
            Assert.Equal(CheckOutViewStates.NotCheckOut, checkOut.ViewState);
            Assert.Equal("Completed all tasks at Mega Mart Central?", checkOut.GreetingMessage);

            app.Presenter.Execute("run CheckOutCommand");
            await app.WaitUntilAsync(() => checkOut.ViewState == CheckOutViewStates.CheckOutSuccessful, what: "the check-out");
            var row = await StoredAsync(app, "Task/TrxAttendances", r => (string)r["Type"] == "Out");
            // With nothing left undone, the check-out row goes up with null Remarks.
            Assert.Null((string)row["Remarks"]);
        }

        [Fact]
        public async Task TheUploadManagerHoldsTheVisitWhileTheServerIsUnreachableAndThenUploadsCheckInFirstAndPhotosBeforeTheirEntry()
        {
            using var location = Location(AtMegaMart);
            using var app = await SignInAsync();
            var tasks = await OpenOutletAsync(app, "Mega Mart Central");

            // The server drops out of reach: the speed check fails and nothing is sent.
            AppConfiguration.ApiAddress = "http://127.0.0.1:9";
            try
            {
                await CheckInAsync(app, tasks);

                // The home screen's daily clean-up of expired records may run now; it keeps the
                // check-in that is not uploaded yet.
                Mvx.IoCProvider.Resolve<IEntryService>().DeleteExpiredEntries(101, ValueConfigHelper.ExpirySpan);
                app.Presenter.Execute($"run SelectTaskCommand Tasks[{tasks.Tasks.IndexOf(TaskOf(tasks, TaskTypes.AdhocTask))}]");
                await app.WaitForAsync<PerformAdhocTaskViewModel>();
                app.Presenter.Execute("run AddImageCommand");
                var picker = await app.WaitForAsync<PhotoPickerViewModel>();
                app.Presenter.Execute("run CameraCommand");
                await app.WaitUntilAsync(() => picker.SelectedImageUrl != null, what: "the camera's photo");
                app.Presenter.Execute("run AcceptCommand");
                var adhoc = await app.WaitForAsync<PerformAdhocTaskViewModel>();
                await app.WaitUntilAsync(() => adhoc.Images?.Count == 1, what: "the photo");
                app.Presenter.Execute("set Remarks Tins moved");
                app.Presenter.Execute("back");
                await app.WaitForAsync<OutletTasksViewModel>();
                await CheckOutAsync(app, tasks, "Done for today");
                app.Presenter.Execute("back");
                await app.WaitForAsync<HomeMerchandiserViewModel>();

                app.Presenter.Execute($"run SelectMenuCommand Menus[4]");
                var uploads = await app.WaitForAsync<UploadManagerViewModel>();
                // The queue holds three entries, and nothing is sent while the speed check reports
                // no connection.
                await app.WaitUntilAsync(() => uploads.DownloadSpeedStatus == "No Internet Connection" && uploads.QueueEntries?.Count == 3, what: "the waiting work");
                // Both sides are sorted, so the queue's order does not matter here; the upload
                // order is checked after the retry.
                Assert.Equal(new[] { TaskTypes.CheckIn, TaskTypes.AdhocTask, TaskTypes.CheckOut }.OrderBy(t => t), uploads.QueueEntries.Select(q => q.TaskType).OrderBy(t => t));
                // Nothing from merch1 reached the server while it was out of reach.
                Assert.Empty(Stored(app, null));
            }
            finally
            {
                AppConfiguration.ApiAddress = app.ApiAddress;
            }

            // At this point the current screen is the Upload Manager that was opened above.
            var manager = (UploadManagerViewModel)app.Presenter.Current;
            app.Presenter.Execute("run RetrySpeedCheckCommand");
            // "No Internet Connection" also ends with "Connection", so the ConnectionStatus
            // condition is what shows that the server is back.
            await app.WaitUntilAsync(() => manager.DownloadSpeedStatus.EndsWith("Connection") && manager.ConnectionStatus != BandwidthStatus.Failed, what: "the server back");
            app.Presenter.Execute("run UploadQueueEntriesCommand");
            await app.WaitUntilAsync(() => manager.IsAllDataUploaded, what: "all uploaded");

            var rows = Stored(app, null);
            // Check-in and check-out go up before the ad hoc entry.
            Assert.Equal(new[] { "Task/TrxAttendances", "Task/TrxAttendances", "Task/TrxAdhocEventDetails" }, rows.Select(r => (string)r["_Url"]));
            Assert.Equal(new[] { "In", "Out" }, rows.Take(2).Select(r => (string)r["Type"]));
            Assert.Equal("Tins moved", (string)rows[2]["Remarks"]);
            var photo = (string)rows[2]["Photo"].AsArray().Single();
            Assert.True(File.Exists(app.ServerPhoto(photo)));
        }

        /// <summary>
        /// A row the server rejects stays in the queue flagged as failed while the rest of its
        /// batch is stored; the Upload Manager counts it and its retry sends it again.
        /// </summary>
        [Fact]
        public async Task RowsTheServerRejectsStayQueuedAsFailedUntilRetried()
        {
            using var location = Location(AtMegaMart);
            using var app = await SignInAsync();
            var tasks = await OpenOutletAsync(app, "Mega Mart Central");
            await CheckInAsync(app, tasks);
            app.Presenter.Execute("back");
            await app.WaitForAsync<HomeMerchandiserViewModel>();

            // Two check-outs in one batch, one for an outlet the server no longer has.
            var entries = Mvx.IoCProvider.Resolve<IEntryService>();
            foreach (var outletId in new[] { 299, 201 })
            {
                // The queue gets two check-outs directly, for outlet 299 and outlet 201. The
                // server stores the 201 row and rejects the 299 row.
                entries.UpsertEntryToQueue(101, new Synergy.Base.Core.Models.Entries.AttendantEntry
                {
                    Id = $"Out_{outletId}", TaskProjectId = 101, ProjectOutletId = outletId, UserId = 1001, TaskDate = DateTime.Today,
                    AttendantDateTime = DateTime.Now, AttendantType = AttendantTypes.CheckOut, EntryTaskType = TaskTypes.CheckOut,
                    TaskMode = OutletTasksMode.Normal, Latitude = 3.139, Longitude = 101.6869, Accuracy = 5
                });
            }

            app.Presenter.Execute($"run SelectMenuCommand Menus[4]");
            var uploads = await app.WaitForAsync<UploadManagerViewModel>();
            // Opening the Upload Manager starts the upload without any command. It ends with an
            // empty queue and one error.
            await app.WaitUntilAsync(() => uploads.ErrorCount == 1 && uploads.QueueEntries?.Count == 0, what: "one failed row");
            Assert.True(uploads.IsErrorVisible);
            Assert.False(uploads.IsAllDataUploaded);
            Assert.Single(Stored(app, "Task/TrxAttendances"), r => (string)r["Type"] == "Out");
            // The rejected row is kept as an error entry flagged FailedToUpload.
            Assert.True(Assert.Single(entries.GetAllErrorEntries(101)).FailedToUpload);

            // The retry sends the failed check-out again and ends its run.
            var (sent, done) = (0, false);
            // A strong subscription keeps the lambda alive for the rest of the test. A message
            // with no entries ends the run only after at least one check-out batch was seen, so an
            // earlier empty message does not count.
            using var token = Mvx.IoCProvider.Resolve<IMvxMessenger>().Subscribe<UploaderMessage>(m =>
            {
                sent += m.CurentlyUploadingEntries?.Key == TaskTypes.CheckOut ? 1 : 0;
                done = sent > 0 && m.CurentlyUploadingEntries == null;
            }, MvxReference.Strong);
            app.Presenter.Execute("run RetryUploadWithErrorEntriesCommand");
            await app.WaitUntilAsync(() => done, what: "the retry");
            Assert.False(uploads.IsErrorLoading);
            // The retry fails again, so the 299 check-out stays the only error and the server
            // still holds one check-out.
            Assert.Equal(299, Assert.Single(entries.GetAllErrorEntries(101)).ProjectOutletId);
            Assert.Single(Stored(app, "Task/TrxAttendances"), r => (string)r["Type"] == "Out");
        }

        private static async Task<AppHost> SignInAsync()
        {
            var app = await AppHost.StartAsync();
            var home = await app.SignInAsync<HomeMerchandiserViewModel>("merch1", "merch123");
            // merch1's home screen is expected to list two outlets for the day once loading ends.
            await app.WaitUntilAsync(() => home.Outlets?.Count == 2 && !home.IsLoading, what: "the day's outlets");
            return app;
        }

        private static async Task<OutletTasksViewModel> OpenOutletAsync(AppHost app, string name)
        {
            var home = await app.WaitForAsync<HomeMerchandiserViewModel>();
            // After a back, the home screen's list may still be filling, so both outlets are
            // awaited before one is picked by name.
            await app.WaitUntilAsync(() => home.Outlets?.Count == 2, what: "the day's outlets");
            app.Presenter.Execute($"run SelectOutletCommand Outlets[{home.Outlets.ToList().FindIndex(o => o.Name == name)}]");
            var tasks = await app.WaitForAsync<OutletTasksViewModel>();
            // The task list is ready once it has more than the three fixed tasks (Check In, Check
            // Out, Feedback) and loading has ended.
            await app.WaitUntilAsync(() => tasks.Tasks?.Count > 3 && !tasks.IsTaskLoading, what: $"the tasks at {name}");
            return tasks;
        }

        private static async Task<CheckInViewModel> CheckInAsync(AppHost app, OutletTasksViewModel tasks)
        {
            // Check In is always the first task (see
            // TheTaskListOpensAfterCheckInLocksAgainAfterCheckOutAndGivesItsProgressToTheDayPlan).
            app.Presenter.Execute("run SelectTaskCommand Tasks[0]");
            var checkIn = await app.WaitForAsync<CheckInViewModel>();
            app.Presenter.Execute("run CheckInCommand");
            await app.WaitUntilAsync(() => checkIn.ViewState == CheckInViewStates.CheckInSuccessful, what: "the check-in");
            app.Presenter.Execute("run CloseCommand");
            // Returns only once the close has finished and the list shows check-in as done, so
            // callers can act on the task list right away.
            await app.WaitUntilAsync(() => app.Presenter.Current == tasks && !tasks.IsNavigating && TaskOf(tasks, TaskTypes.CheckIn).IsCompleted, what: "the task list after check-in");
            return checkIn;
        }

        private static async Task CheckOutAsync(AppHost app, OutletTasksViewModel tasks, string remark)
        {
            app.Presenter.Execute($"run SelectTaskCommand Tasks[{tasks.Tasks.IndexOf(TaskOf(tasks, TaskTypes.CheckOut))}]");
            var checkOut = await app.WaitForAsync<CheckOutViewModel>();
            // A remark is set even when none is needed.
            // CheckingOutAfterAllTasksAreDoneNeedsNoRemark skips this helper to test that case.
            app.Presenter.Execute($"set Remark {remark}");
            app.Presenter.Execute("run CheckOutCommand");
            await app.WaitUntilAsync(() => checkOut.ViewState == CheckOutViewStates.CheckOutSuccessful, what: "the check-out");
            app.Presenter.Execute("run CloseCommand");
            await app.WaitUntilAsync(() => app.Presenter.Current == tasks && !tasks.IsNavigating && TaskOf(tasks, TaskTypes.CheckOut).IsCompleted, what: "the task list after check-out");
        }

        /// <summary>
        /// First throws if the outlet has no task of that type.
        /// </summary>
        private static OutletTaskItemViewModel TaskOf(OutletTasksViewModel tasks, TaskTypes type) => tasks.Tasks.First(t => t.TaskType == type);

        /// <summary>
        /// The rows merch1's app made the server stand-in store (at a path, or all), in the order it got them.
        /// </summary>
        private static JsonObject[] Stored(AppHost app, string url)
        {
            // Casting to int? turns a row without FF_Id into null, so such a row is dropped rather
            // than throwing.
            return app.Stored(url).Where(r => (int?)r["FF_Id"] == 1001).ToArray();
        }

        private static Task<JsonObject> StoredAsync(AppHost app, string url, Func<JsonObject, bool> match) => app.StoredAsync(url, r => (int?)r["FF_Id"] == 1001 && match(r));

        /// <summary>
        /// The device's position (null: no fix) until disposed.
        /// </summary>
        private static IDisposable Location(string position)
        {
            // The previous value is kept, and restoring it as null removes the variable again.
            var previous = Environment.GetEnvironmentVariable("SYNERGY_LOCATION");
            Environment.SetEnvironmentVariable("SYNERGY_LOCATION", position);
            return new Restore(() => Environment.SetEnvironmentVariable("SYNERGY_LOCATION", previous));
        }

        /// <summary>
        /// Runs its action on every Dispose. Location uses it to put the previous position back.
        /// </summary>
        private sealed class Restore : IDisposable
        {
            private readonly Action _action;

            public Restore(Action action) => _action = action;

            public void Dispose() => _action();
        }
    }
}
