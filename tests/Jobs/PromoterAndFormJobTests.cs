using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ViewModels;
using Synergy.Tests.Support;
using Xunit;

namespace Synergy.Tests.Jobs
{
    /// <summary>
    /// The promoter's outlet tasks (premium giveaway, engagement counts, stock request), feedback
    /// from the menu and from a task list, emergency leave and trade return: each from the host's
    /// start, typed on the screens a user passes, up to what the server stand-in stored.
    /// </summary>
    public class PromoterAndFormJobTests
    {
        [Fact]
        public async Task APromoterGivesTwoPremiumsAgainstReceiptsAndTheServerStoresBoth()
        {
            // Every test starts its own host, and using var disposes it when the test method
            // returns.
            using var app = await AppHost.StartAsync();
            // Check-in comes first, so every task on the returned list can be opened.
            var tasks = await CheckedInPromoterAsync(app);

            Open(app, tasks, TaskTypes.Redemption);
            // The screen appears before its data, so the premium list is awaited separately.
            var giveaway = await app.WaitForAsync<RedemptionViewModel>();
            await app.WaitUntilAsync(() => giveaway.Premiums?.Count == 1, what: "the premiums");

            // No receipt number: nothing is recorded.
            app.Presenter.Execute("run Premiums[0].SendCommand");
            // The send with no receipt number left the record empty.
            Assert.Empty(giveaway.RedemptionRecord);
            // Each receipt is set before its send runs, so the send reads that receipt.
            foreach (var receipt in new[] { "R-1001", "R-1002" })
            {
                app.Presenter.Execute($"set Premiums[0].ReceiptNumber {receipt}");
                app.Presenter.Execute("run Premiums[0].SendCommand");
            }

            // Two sends give a total of 2. The record is compared sorted, so the order in which
            // the entries were kept doesn't matter.
            Assert.Equal("Total Redeemed: 2", giveaway.Premiums[0].TotalRedeemed);
            Assert.Equal(new[] { "R-1001", "R-1002" }, giveaway.RedemptionRecord.Select(r => r.ReceiptNumber).OrderBy(r => r));

            // The server is only checked after back and after the task list shows Redemption done.
            // The wait allows the upload to lag behind that.
            app.Presenter.Execute("back");
            await BackOnTasksAsync(app, TaskTypes.Redemption);
            await app.WaitUntilAsync(() => app.Stored("Promoter/TrxRedemption").Count == 2, what: "the giveaways on the server");
            var stored = app.Stored("Promoter/TrxRedemption");
            Assert.Equal(new[] { "R-1001", "R-1002" }, stored.Select(r => (string)r["Receipt_Number"]).OrderBy(r => r));
            // Every stored row must carry the same item, activation event and FF_Id, compared as
            // one tuple: 5, 601 and 1003.
            Assert.All(stored, r => Assert.Equal((5, 601, 1003), ((int)r["Item_Id"], (int)r["Activation_Event_Id"], (int)r["FF_Id"])));
        }

        [Fact]
        public async Task APromoterCountsEngagementsAndTheServerStoresTheCountsPerItem()
        {
            using var app = await AppHost.StartAsync();
            var tasks = await CheckedInPromoterAsync(app);

            Open(app, tasks, TaskTypes.Engagement);
            var engagement = await app.WaitForAsync<PromoterEngagementViewModel>();
            // There are four items, one detail each in the stored row below.
            await app.WaitUntilAsync(() => engagement.EngagementItems?.Count == 4, what: "the engagement items");
            // Worked counts: item 0 gets +10, +1 and +1, giving 12. Item 1 gets +1, giving 1. Item
            // 2 gets +1 and then -10, which stops at 0. Item 3 only gets -10 from no count and
            // stays null. This gives the stored values 12, 1, 0 and null.
            foreach (var line in new[]
            {
                "run EngagementItems[0].IncreaseTenEngagementCommand", "run EngagementItems[0].IncreaseEngagementCommand",
                "run EngagementItems[0].IncreaseEngagementCommand", "run EngagementItems[1].IncreaseEngagementCommand",
                "run EngagementItems[2].IncreaseEngagementCommand", "run EngagementItems[2].DecreaseTenEngagementCommand",
                "run EngagementItems[3].DecreaseTenEngagementCommand"
            })
            {
                app.Presenter.Execute(line);
            }

            app.Presenter.Execute("back");
            await BackOnTasksAsync(app, TaskTypes.Engagement);
            await app.WaitUntilAsync(() => app.Stored("Promoter/TrxEngagement").Any(), what: "the engagement on the server");
            // Single: one engagement row holds a detail per item, in item order.
            var details = app.Stored("Promoter/TrxEngagement").Single()["Trx_Engagement_Details"].AsArray();
            Assert.Equal(new int?[] { 12, 1, 0, null }, details.Select(d => (int?)d["Value"]));
            // The first detail's Type is the item's name as the server gave it.
            Assert.Equal("Choco Malt Drink 400g", (string)details[0]["Type"]);
        }

        [Fact]
        public async Task APromoterRequestsTheSelectedItemsAndTheLastRequestIsRememberedAfterARestart()
        {
            using var app = await AppHost.StartAsync();
            var tasks = await CheckedInPromoterAsync(app);

            Open(app, tasks, TaskTypes.StockRequest);
            var request = await app.WaitForAsync<StockRequestViewModel>();
            await app.WaitUntilAsync(() => request.Items?.Count == 4, what: "the items");
            // This is the text shown before any request has been made.
            Assert.Equal("No Requests Made Yet", request.LastRequestTime);

            // With nothing selected, confirming only raises the alert and sends nothing.
            app.Presenter.Execute("run ConfirmCommand");
            await app.WaitUntilAsync(() => app.Output.Contains("[alert] Notice: Please select at least one item"), what: "the alert");
            // Items[2] is selected and then toggled off by its second select. Only Items[0] with
            // 12 and Items[3] with 5 go out, stored as item ids 1 and 4.
            foreach (var line in new[]
            {
                "run SelectItemCommand Items[0]", "set Items[0].Quantity 12", "run SelectItemCommand Items[2]",
                "run SelectItemCommand Items[3]", "set Items[3].Quantity 5", "run SelectItemCommand Items[2]", "run ConfirmCommand"
            })
            {
                app.Presenter.Execute(line);
            }

            await BackOnTasksAsync(app, TaskTypes.StockRequest);
            // Rows are picked by FF_Id 1003, the id this promoter's rows carry, so Single only
            // looks at those.
            await app.WaitUntilAsync(() => app.Stored("Promoter/TrxStockRequests").Any(r => (int)r["FF_Id"] == 1003), what: "the request on the server");
            var details = app.Stored("Promoter/TrxStockRequests").Single(r => (int)r["FF_Id"] == 1003)["Trx_StockRequest_Details"].AsArray();
            Assert.Equal(new[] { (1, 12), (4, 5) }, details.Select(d => ((int)d["Item_Id"], (int)d["Request"])));

            // No sign-in follows the restart: PromoterTasksAsync waits for the promoter home
            // directly, and check-in isn't repeated.
            await app.RestartAsync();
            tasks = await PromoterTasksAsync(app);
            Open(app, tasks, TaskTypes.StockRequest);
            request = await app.WaitForAsync<StockRequestViewModel>();
            await app.WaitUntilAsync(() => request.Items?.Count == 4, what: "the items");
            // Only the date in d MMM yyyy form and the space after it are compared, so the clock
            // time of the request doesn't matter.
            Assert.StartsWith(DateTime.Today.ToString("d MMM yyyy "), request.LastRequestTime);
        }

        [Fact]
        public async Task AMerchandiserSendsFeedbackFromTheMenuWithATypeFromTheServerAnOutletAndTwoPhotos()
        {
            using var app = await AppHost.StartAsync();
            // The merchandiser route: no check-in, feedback is reached from the home menu.
            var home = await app.SignInAsync<HomeMerchandiserViewModel>("merch1", "merch123");
            // The outlet pickers list the day's outlets that the home screen loads.
            await app.WaitUntilAsync(() => home.Outlets?.Count == 2 && !home.IsLoading, what: "the day's outlets");
            // The menu entry is found by label, so its position in the menu doesn't matter.
            app.Presenter.Execute($"run SelectMenuCommand Menus[{home.Menus.ToList().FindIndex(m => m.Label == "Feedback")}]");
            var feedback = await app.WaitForAsync<FeedbackViewModel>();
            // Before any choice is made, the outlet reads N/A. IsLoading covers the fetch of the
            // feedback types.
            await app.WaitUntilAsync(() => !feedback.IsLoading && feedback.SelectedOutletName == "N/A", what: "the feedback types");

            app.Presenter.Execute("run ChangeFeedbackTypeCommand");
            var types = await app.WaitForAsync<SelectionViewModel>();
            // Five types come from the server. The one picked is found by label, not by position.
            await app.WaitUntilAsync(() => types.Labels?.Count == 5, what: "the types from the server");
            app.Presenter.Execute($"run SelectCommand Labels[{types.Labels.ToList().FindIndex(l => l.Label == "Stock issue")}]");
            // Choosing closes the picker and writes the label back to the feedback form.
            await app.WaitUntilAsync(() => feedback.SelectedFeedbackType == "Stock issue", what: "the type");

            app.Presenter.Execute("run ChangeOutletCommand");
            var outlets = await app.WaitForAsync<SelectionViewModel>();
            // The picker lists three labels, although the home screen holds two outlets. Labels[2]
            // is Mega Mart Central.
            await app.WaitUntilAsync(() => outlets.Labels?.Count == 3, what: "the outlets");
            app.Presenter.Execute("run SelectCommand Labels[2]");
            await app.WaitUntilAsync(() => feedback.SelectedOutletName == "Mega Mart Central", what: "the outlet");

            // Each photo waits on the form's image count, so the second starts only after the
            // first is held.
            await TakePhotoAsync(app, () => feedback.Images.Count == 1);
            await TakePhotoAsync(app, () => feedback.Images.Count == 2);

            app.Presenter.Execute("run SubmitCommand");
            // Submitting with no remark raises the alert and leaves the form in its input state.
            await app.WaitUntilAsync(() => app.Output.Contains("[alert] Remark Required"), what: "the remark alert");
            Assert.Equal(FeedbackViewStates.Input, feedback.ViewState);

            app.Presenter.Execute("set Remark Shelf label for the oat biscuits is missing.");
            app.Presenter.Execute("run SubmitCommand");
            // A successful submit returns to the home screen.
            await app.WaitForAsync<HomeMerchandiserViewModel>();
            // Filtered by FF_Id 1001, the id that merch1's rows carry in these tests.
            await app.WaitUntilAsync(() => app.Stored("Task/TrxFeedbacks").Any(r => (int)r["FF_Id"] == 1001), what: "the feedback on the server");
            var stored = app.Stored("Task/TrxFeedbacks").Single(r => (int)r["FF_Id"] == 1001);
            // Type and remark are stored as entered. Project_Outlet_Id 201 is what the chosen
            // outlet stores.
            Assert.Equal(("Stock issue", "Shelf label for the oat biscuits is missing.", 201), ((string)stored["Type"], (string)stored["Remarks"], (int)stored["Project_Outlet_Id"]));
            Assert.Equal(2, stored["Photos"].AsArray().Count);
            Assert.All(stored["Photos"].AsArray(), p => Assert.True(File.Exists(app.ServerPhoto((string)p))));
        }

        [Fact]
        public async Task APromoterSendsFeedbackFromTheTaskListForThatOutletAndEventWithTheRemarkCutTo500()
        {
            using var app = await AppHost.StartAsync();
            var tasks = await CheckedInPromoterAsync(app);

            Open(app, tasks, TaskTypes.Feedback);
            var feedback = await app.WaitForAsync<FeedbackViewModel>();
            // Opened from the task list, the outlet is already set to the checked-in one, so no
            // outlet picker is used.
            await app.WaitUntilAsync(() => !feedback.IsLoading && feedback.SelectedOutletName == "Mega Mart Central", what: "the outlet and types");
            await TakePhotoAsync(app, () => feedback.Images.Count == 1);
            // 15 characters repeated 40 times give 600, so the stored remark must be exactly its
            // first 500 characters.
            var remark = string.Concat(Enumerable.Repeat("Counter moved. ", 40));
            app.Presenter.Execute($"set Remark {remark}");
            app.Presenter.Execute("run SubmitCommand");

            await BackOnTasksAsync(app, TaskTypes.Feedback);
            await app.WaitUntilAsync(() => app.Stored("Promoter/TrxManPowerFeedback").Any(), what: "the feedback on the server");
            var stored = app.Stored("Promoter/TrxManPowerFeedback").Single();
            // The row takes outlet 201, campaign 501, event 601 and FF_Id 1003 from the task list
            // the feedback was opened from.
            Assert.Equal((201, 501, 601, 1003), ((int)stored["Project_Outlet_Id"], (int)stored["Activation_Campaign_Id"], (int)stored["Activation_Event_Id"], (int)stored["FF_Id"]));
            Assert.Equal(remark.Substring(0, 500), (string)stored["Remarks"]);
            Assert.Single(stored["Photos"].AsArray());
        }

        [Fact]
        public async Task AMerchandiserAppliesForLeaveUntilAChosenEndAfterCancellingOnce()
        {
            using var app = await AppHost.StartAsync();
            var home = await app.SignInAsync<HomeMerchandiserViewModel>("merch1", "merch123");

            // The menu entry is found by menu type rather than by label.
            app.Presenter.Execute($"run SelectMenuCommand Menus[{home.Menus.ToList().FindIndex(m => m.MenuType == HomeMenuTypes.EmergencyLeave)}]");
            var leave = await app.WaitForAsync<EmergencyLeaveViewModel>();
            // The staff name loading marks the form as ready.
            await app.WaitUntilAsync(() => leave.Name == "Aina Merchandiser", what: "the staff");
            // By default the leave ends one second before tomorrow's midnight, that is 23:59:59
            // today.
            Assert.Equal(DateTime.Today.AddDays(1).AddSeconds(-1), leave.EndDate);

            // The answer is queued before the command, so the confirmation that the command raises
            // gets "no".
            app.Answer("n");
            app.Presenter.Execute("run ApplyLeaveCommand");
            await app.WaitUntilAsync(() => app.Output.Contains("[confirm] Confirmation"), what: "the confirmation");
            // There is nothing to wait for after a refusal. The fixed pause gives any navigation
            // time to happen before the test checks that it didn't.
            await Task.Delay(500);
            Assert.Same(leave, app.Presenter.Current);

            // The end is two days ahead at 18:00. The yyyy-MM-dd HH:mm text has no seconds, so the
            // stored Expiry_Date can match it exactly.
            var end = DateTime.Today.AddDays(2).AddHours(18);
            app.Presenter.Execute("set Remark Family emergency.");
            app.Presenter.Execute($"set EndDate {end:yyyy-MM-dd HH:mm}");
            // Queued again before the second apply, this time to confirm.
            app.Answer("y");
            app.Presenter.Execute("run ApplyLeaveCommand");

            // A confirmed apply returns to the home screen.
            await app.WaitForAsync<HomeMerchandiserViewModel>();
            await app.WaitUntilAsync(() => app.Stored("EmergencyLeave").Any(), what: "the leave on the server");
            var stored = app.Stored("EmergencyLeave").Single();
            Assert.Equal((1001, "Family emergency.", end), ((int)stored["FF_Id"], (string)stored["Remark"], (DateTime)stored["Expiry_Date"]));
        }

        [Fact]
        public async Task AMerchandiserRecordsATradeReturnOnceEveryFieldAndPhotoIsGiven()
        {
            using var app = await AppHost.StartAsync();
            var home = await app.SignInAsync<HomeMerchandiserViewModel>("merch1", "merch123");
            // The outlet pickers list the day's outlets that the home screen loads.
            await app.WaitUntilAsync(() => home.Outlets?.Count == 2 && !home.IsLoading, what: "the day's outlets");
            app.Presenter.Execute($"run SelectMenuCommand Menus[{home.Menus.ToList().FindIndex(m => m.MenuType == HomeMenuTypes.TradeReturn)}]");
            var tradeReturn = await app.WaitForAsync<TradeReturnViewModel>();
            // Images turning non-null marks the form as set up.
            await app.WaitUntilAsync(() => tradeReturn.Images != null, what: "the form");
            // The number starts with 1001, the FF_Id that merch1's leave row is stored with.
            Assert.StartsWith("1001", tradeReturn.TRANumber);

            // A photo needs the outlet first.
            app.Presenter.Execute("run AddImageCommand");
            await app.WaitUntilAsync(() => app.Output.Contains("[alert] Outlet required"), what: "the outlet alert");

            app.Presenter.Execute("run ChangeOutletCommand");
            var outlets = await app.WaitForAsync<SelectionViewModel>();
            // Here the picker lists only two labels, the day's two outlets.
            await app.WaitUntilAsync(() => outlets.Labels?.Count == 2, what: "the outlets");
            app.Presenter.Execute("run SelectCommand Labels[0]");
            await app.WaitUntilAsync(() => tradeReturn.SelectedOutletName == "Fresh Grocer Bangsar", what: "the outlet");
            // After this, the outlet, the GRN and one photo are given, but not the carton fields.
            app.Presenter.Execute("set GRNNumber GRN-5521");
            await TakePhotoAsync(app, () => tradeReturn.Images.Count == 1);

            app.Presenter.Execute("run SubmitCommand");
            // Carton quantity and value are still empty, so submit only raises this alert.
            await app.WaitUntilAsync(() => app.Output.Contains("[alert] Notice: Every field needs to be filled"), what: "the fields alert");

            app.Presenter.Execute("set CartonQuantity 3");
            // The value is typed as text. The stored Carton_Value is compared as the decimal
            // 149.70.
            app.Presenter.Execute("set CartonValue 149.70");
            await TakePhotoAsync(app, () => tradeReturn.Images.Count == 2);
            app.Presenter.Execute("run SubmitCommand");

            await app.WaitForAsync<HomeMerchandiserViewModel>();
            await app.WaitUntilAsync(() => app.Stored("Task/TrxTradeReturns").Any(), what: "the trade return on the server");
            var stored = app.Stored("Task/TrxTradeReturns").Single();
            // TRA_No must equal the number the form showed. Project_Outlet_Id 202 is what Fresh
            // Grocer Bangsar stores.
            Assert.Equal((202, "GRN-5521", tradeReturn.TRANumber, 3, 149.70m), ((int)stored["Project_Outlet_Id"], (string)stored["GRN_No"], (string)stored["TRA_No"], (int)stored["Carton_Qty"], (decimal)stored["Carton_Value"]));
            Assert.Equal(2, stored["Photos"].AsArray().Count);
        }

        [Fact]
        public async Task EngagementStepsNeverGoBelowZeroAndBackWithoutACountSavesNothing()
        {
            using var app = await AppHost.StartAsync();
            var tasks = await CheckedInPromoterAsync(app);

            Open(app, tasks, TaskTypes.Engagement);
            var engagement = await app.WaitForAsync<PromoterEngagementViewModel>();
            await app.WaitUntilAsync(() => engagement.EngagementItems?.Count == 4, what: "the engagement items");
            // The commands are run on the item directly, bypassing the presenter.
            var item = engagement.EngagementItems[0];
            // From no count, -10 leaves null, while -1 gives 0.
            item.DecreaseTenEngagementCommand.Execute(null);
            Assert.Null(item.EngagementValue);
            item.DecreaseEngagementCommand.Execute(null);
            Assert.Equal(0, item.EngagementValue);
            // Worked steps: 0 + 10 + 10 + 1 = 21, and -10 gives 11. Then -10 gives 1, and the last
            // -10 stops at 0 instead of -9.
            item.IncreaseTenEngagementCommand.Execute(null);
            item.IncreaseTenEngagementCommand.Execute(null);
            item.IncreaseEngagementCommand.Execute(null);
            item.DecreaseTenEngagementCommand.Execute(null);
            Assert.Equal(11, item.EngagementValue);
            item.DecreaseTenEngagementCommand.Execute(null);
            Assert.Equal(1, item.EngagementValue);
            item.DecreaseTenEngagementCommand.Execute(null);
            Assert.Equal(0, item.EngagementValue);

            // With every count cleared again, back closes the screen and saves nothing.
            engagement.EngagementItems[0].EngagementValue = null;
            app.Presenter.Execute("back");
            await app.WaitForAsync<OutletTasksViewModel>();
            // No completion can be awaited when nothing is saved, so a fixed pause gives any save
            // time to reach the store before the empty check.
            await Task.Delay(1000);
            Assert.Empty(app.Stored("Promoter/TrxEngagement"));
        }

        /// <summary>
        /// The promoter's home, then the campaign sub-row of the day's outlet: its task list.
        /// </summary>
        private static async Task<OutletTasksViewModel> PromoterTasksAsync(AppHost app)
        {
            var home = await app.WaitForAsync<HomePromoterViewModel>();
            // The promoter's home holds exactly one outlet for the day.
            await app.WaitUntilAsync(() => home.Outlets?.Count == 1 && !home.IsLoading, what: "the promoter's outlet");
            // Outlets[0][0] is the first row inside the first outlet group.
            app.Presenter.Execute("run SelectOutletCommand Outlets[0][0]");
            var tasks = await app.WaitForAsync<OutletTasksViewModel>();
            // Waits until the task list includes a Redemption task and has stopped loading.
            await app.WaitUntilAsync(() => tasks.Tasks?.Any(t => t.TaskType == TaskTypes.Redemption) == true && !tasks.IsTaskLoading, what: "the outlet's tasks");
            return tasks;
        }

        /// <summary>
        /// promo1 signs in, opens the morning sampling at Mega Mart Central and checks in there.
        /// </summary>
        private static async Task<OutletTasksViewModel> CheckedInPromoterAsync(AppHost app)
        {
            // Set before sign-in. It supplies the location that the check-in reports.
            Environment.SetEnvironmentVariable("SYNERGY_LOCATION", "3.1390,101.6869");
            await app.SignInAsync<HomePromoterViewModel>("promo1", "promo123");
            var tasks = await PromoterTasksAsync(app);
            Open(app, tasks, TaskTypes.CheckIn);
            var checkIn = await app.WaitForAsync<CheckInViewModel>();
            app.Presenter.Execute("run CheckInCommand");
            // IsCloseEnabled turning true marks the check-in as done.
            await app.WaitUntilAsync(() => checkIn.IsCloseEnabled, what: "the check-in");
            app.Presenter.Execute("run CloseCommand");
            // The same task list is returned once it shows Check In completed.
            tasks = await BackOnTasksAsync(app, TaskTypes.CheckIn);
            // The tasks unlock only after check-in. Tests rely on opening any of them afterwards.
            await app.WaitUntilAsync(() => tasks.Tasks.All(t => !t.IsReadOnly), what: "the tasks to open");
            return tasks;
        }

        /// <summary>
        /// Back on the task list once it has taken the closed task's progress (and written it).
        /// </summary>
        private static async Task<OutletTasksViewModel> BackOnTasksAsync(AppHost app, TaskTypes type)
        {
            var tasks = await app.WaitForAsync<OutletTasksViewModel>();
            // First throws if no task has that type. IsNavigating must be false, so the list has
            // finished returning from the closed screen.
            await app.WaitUntilAsync(() => !tasks.IsNavigating && tasks.Tasks.First(t => t.TaskType == type).IsCompleted, what: $"{type} done on the task list");
            // A short fixed pause after the flag, so the caller's next step doesn't start while
            // the list is still handling the return.
            await Task.Delay(200);
            return tasks;
        }

        private static void Open(AppHost app, OutletTasksViewModel tasks, TaskTypes type)
        {
            // Picks the first task of that type in the list's current order, by its index.
            app.Presenter.Execute($"run SelectTaskCommand Tasks[{tasks.Tasks.ToList().FindIndex(t => t.TaskType == type)}]");
        }

        /// <summary>
        /// Add photo, the camera, accept: back on the form once it holds the photo.
        /// </summary>
        private static async Task TakePhotoAsync(AppHost app, Func<bool> added)
        {
            app.Presenter.Execute("run AddImageCommand");
            var picker = await app.WaitForAsync<PhotoPickerViewModel>();
            app.Presenter.Execute("run CameraCommand");
            await app.WaitUntilAsync(() => picker.SelectedImageUrl != null, what: "the camera's photo");
            app.Presenter.Execute("run AcceptCommand");
            // The caller's predicate is checked on its own form, for example the image count
            // reaching the next number.
            await app.WaitUntilAsync(added, what: "the photo on the form");
        }
    }
}
