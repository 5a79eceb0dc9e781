/*
 * Drives whole outlet visits through the presenter's text commands ("run", "set", "back") and
 * checks the JSON rows the app posted, as returned by AppHost.Stored or written to its
 * transactions.jsonl. Each test runs inside RunAsync and reaches a task list through one of the
 * visit helpers, which all go through SignInAsync and then TasksAsync. OpenAsync opens task
 * screens, and products are then edited by their index in the list. Steps that depend on
 * background work mostly wait on a condition with WaitUntilAsync rather than a fixed delay.
 * StoredAsync settles the presenter before it returns rows, and ByItem and Text reduce those rows
 * to the newest value per item as invariant text, so the assertions compare plain dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using MvvmCross;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.ViewModels;
using Synergy.Tests.Support;
using Xunit;

namespace Synergy.Tests.Jobs
{
    /// <summary>
    /// The product tasks of an outlet visit (out of stock, price check, ageing, stock count and
    /// scanning, share of shelf, and the promoter's forms of them), typed on the screens as a user
    /// would, from sign-in to what the server stand-in stored after the upload.
    /// </summary>
    public class ProductTaskJobTests
    {
        /// <summary>
        /// Runs once, before the first test of the class, so every AppHost started by these tests
        /// reads the same value of this variable.
        /// </summary>
        static ProductTaskJobTests()
        {
            Environment.SetEnvironmentVariable("SYNERGY_LOCATION", "3.1390,101.6869");
        }

        /// <summary>
        /// Signs in as the merchandiser, opens the day's outlet Mega Mart Central and, unless told
        /// not to, checks in there.
        /// </summary>
        private static async Task<OutletTasksViewModel> VisitAsync(AppHost app, bool checkIn = true)
        {
            // The merchandiser's home screen has two outlets for the day; the wait also needs
            // IsLoading false, because a list that is still loading can be replaced under the
            // command below.
            var home = await SignInAsync<HomeMerchandiserViewModel>(app, "merch1", "merch123");
            await app.WaitUntilAsync(() => home.Outlets?.Count == 2 && !home.IsLoading, what: "the day's outlets");
            // Outlets[1] is the second of the two outlets; VisitAsync depends on that order.
            app.Presenter.Execute("run SelectOutletCommand Outlets[1]");
            return await TasksAsync(app, checkIn);
        }

        /// <summary>
        /// Signs in as the promoter and opens the morning sampling slot at Mega Mart Central.
        /// </summary>
        private static async Task<OutletTasksViewModel> PromoterVisitAsync(AppHost app)
        {
            var home = await SignInAsync<HomePromoterViewModel>(app, "promo1", "promo123");
            await app.WaitUntilAsync(() => home.Outlets?.Count == 1, what: "the promoter's outlet");
            // The promoter's outlets are grouped, so [0][0] is the first slot of the first and
            // only group.
            app.Presenter.Execute("run SelectOutletCommand Outlets[0][0]");
            return await TasksAsync(app, true);
        }

        /// <summary>
        /// Signs in as the supervisor, opens the outlet's details once more than the given number
        /// of history rows are there, and starts a spot-check audit there, checked in.
        /// </summary>
        private static async Task<OutletTasksViewModel> AuditAsync(AppHost app, string outlet, int history)
        {
            var home = await SignInAsync<HomeSupervisorViewModel>(app, "super1", "super123");
            // The outlet is looked up by name, not by position, because the supervisor's team list
            // has no fixed order here; the wait needs the name present and loading finished so
            // that the FindIndex below cannot return -1.
            await app.WaitUntilAsync(() => home.Outlets?.Any(g => g.Header.OutletName == outlet) == true && !home.IsLoading, what: "the team's outlets");
            app.Presenter.Execute($"run Outlets[{home.Outlets.FindIndex(g => g.Header.OutletName == outlet)}].Header.ShowOutletDetailsCommand");
            var details = await app.WaitForAsync<OutletDetailsViewModel>();
            // The history count shows that earlier uploads are visible to the supervisor; a caller
            // passes 2 so that the wait holds only once at least three rows are listed.
            await app.WaitUntilAsync(() => details.History?.Count > history, what: "the outlet's history");
            // The spot-check action is found by its enum value, so the command still works if the
            // order of the supervisor's actions changes.
            app.Presenter.Execute($"run SelectActionCommand SupervisorActions[{details.SupervisorActions.FindIndex(a => a.Action == SupervisorActions.AuditSpotCheck)}]");
            return await TasksAsync(app, true);
        }

        private static async Task<T> SignInAsync<T>(AppHost app, string user, string password) where T : HomeBaseViewModel
        {
            // Every visit helper signs in through here, so each one also waits for the start-up
            // checks described below.
            var home = await app.SignInAsync<T>(user, password);

            // A second after the home screen shows it checks the app version and clears old
            // records; the visit waits for that before it starts.
            var database = Mvx.IoCProvider.Resolve<IDatabaseService>();
            // The record's presence is the only sign the test can see that the checks have run; if
            // the visit started earlier, they would run in the middle of it.
            await app.WaitUntilAsync(() => database.GetById<CoolDownRecord>("101", "ExpiryCheck_101") != null, what: "the home screen's start-up checks");
            return home;
        }

        private static async Task<OutletTasksViewModel> TasksAsync(AppHost app, bool checkIn)
        {
            var tasks = await app.WaitForAsync<OutletTasksViewModel>();
            // More than two tasks means the list has loaded past its first rows; IsTaskLoading
            // must also be false before any task index is read from it.
            await app.WaitUntilAsync(() => tasks.Tasks?.Count > 2 && !tasks.IsTaskLoading, what: "the outlet's tasks");
            if (checkIn)
            {
                // Check-in is itself a task in the list; it is found by type because its position
                // can differ between outlets and roles.
                app.Presenter.Execute($"run SelectTaskCommand Tasks[{tasks.Tasks.ToList().FindIndex(t => t.TaskType == TaskTypes.CheckIn)}]");
                var checkInScreen = await app.WaitForAsync<CheckInViewModel>();
                app.Presenter.Execute("run CheckInCommand");
                // IsCloseEnabled turns true once the check-in has finished, so closing before it
                // could leave the visit unchecked.
                await app.WaitUntilAsync(() => checkInScreen.IsCloseEnabled, what: "the check-in");
                app.Presenter.Execute("run CloseCommand");
                // The task list is fetched again after the close, and the screen that is current
                // then is returned to the caller.
                tasks = await app.WaitForAsync<OutletTasksViewModel>();
            }

            return tasks;
        }

        /// <summary>
        /// Opens the first task of the given type from the list and returns its screen; product
        /// screens come back only after their products have loaded.
        /// </summary>
        private static async Task<T> OpenAsync<T>(AppHost app, OutletTasksViewModel tasks, TaskTypes type) where T : BaseViewModel
        {
            // A tap while the list still closes the last task or reloads is not taken, so the
            // user waits for it.
            await app.WaitUntilAsync(() => app.Presenter.Current == tasks && !tasks.IsNavigating && !tasks.IsTaskLoading, what: "the task list");
            // If no task has this type, FindIndex gives -1, and the command then names Tasks[-1].
            var index = tasks.Tasks.ToList().FindIndex(t => t.TaskType == type);
            app.Presenter.Execute($"run SelectTaskCommand Tasks[{index}]");
            var screen = await app.WaitForAsync<T>();
            // Only product task screens have a product list; other screens, such as promotion
            // compliance, are returned as soon as they show.
            if (screen is ProductTaskViewModel products)
            {
                await app.WaitUntilAsync(() => products.Products?.Count > 0 && !products.IsProductLoading, what: "the task's products");
            }

            return screen;
        }

        /// <summary>
        /// Waits for the check-in's upload runs to end before a product is edited twice: a run
        /// that reads the queue between the two edits posts the first and then takes the second
        /// off the queue.
        /// </summary>
        private static async Task UploadedAsync(AppHost app)
        {
            // An empty entry queue means no upload run still holds entries read before the edits
            // that follow.
            await app.WaitUntilAsync(() => Mvx.IoCProvider.Resolve<IUploaderService>().GetCurrentEntryQueue().Count == 0, what: "the check-in uploaded");
            // Settling also lets a run that has just emptied the queue finish its posting before
            // the test goes on.
            await app.Presenter.SettleAsync();
        }

        /// <summary>
        /// Opens a stock count's scanned counts from its summary and turns the scanner on.
        /// </summary>
        private static async Task<StockCountTaskCheckedViewModel> OpenScannerAsync(AppHost app)
        {
            app.Presenter.Execute("run ShowCheckedStockCountCommand");
            var scanning = await app.WaitForAsync<StockCountTaskCheckedViewModel>();
            app.Presenter.Execute("run ToggleBarcodeScanCommand");
            // AudioPlayer is set once scanning is on, so a code received before that could be
            // missed.
            await app.WaitUntilAsync(() => scanning.AudioPlayer != null, what: "the scanner with its beep");
            return scanning;
        }

        /// <summary>
        /// Opens the task's product orders and picks the second, Name Z-A.
        /// </summary>
        private static async Task SortByNameZToAAsync(AppHost app)
        {
            app.Presenter.Execute("run SortCommand");
            var order = await app.WaitForAsync<SelectionViewModel>();
            // Ten labels means the full list of orders has loaded; Labels[1] is picked by
            // position, so it relies on that order.
            await app.WaitUntilAsync(() => order.Labels?.Count == 10, what: "the orders");
            app.Presenter.Execute("run SelectCommand Labels[1]");
        }

        /// <summary>
        /// Unlike OpenAsync, this does not wait for the task list to settle first, and it waits
        /// only for the products, not for IsProductLoading.
        /// </summary>
        private static async Task<ShareOfShelvesTaskViewModel> OpenShelfShareAsync(AppHost app, OutletTasksViewModel tasks)
        {
            app.Presenter.Execute($"run SelectTaskCommand Tasks[{tasks.Tasks.ToList().FindIndex(t => t.TaskType == TaskTypes.ShelfShareCheck)}]");
            var screen = await app.WaitForAsync<ShareOfShelvesTaskViewModel>();
            await app.WaitUntilAsync(() => screen.Products?.Count > 0, what: "the shelf's products");
            return screen;
        }

        /// <summary>
        /// The rows the server stand-in stored under a path, once there are at least count of them.
        /// </summary>
        private static async Task<List<JsonObject>> StoredAsync(AppHost app, string url, int count)
        {
            // Rows whose FF_Id is 1004 or 1005 are left out of both the wait and the result, so
            // count compares only the other rows.
            List<JsonObject> Rows() => app.Stored(url).Where(r => (long?)r["FF_Id"] != 1004 && (long?)r["FF_Id"] != 1005).ToList();
            // The wait is given 30000 as its limit because uploads run in the background after the
            // user leaves a task.
            await app.WaitUntilAsync(() => Rows().Count >= count, 30000, $"{count} rows stored under {url}");

            // What the visit's screens still do after the upload ends before the test closes the
            // app, such as a later run posting a newer row.
            await app.Presenter.SettleAsync();
            // Rows are read again after settling, so a row posted during the settle is included.
            return Rows();
        }

        /// <summary>
        /// For example, two rows for item 1, "OutOfStock" then "InStock" at a later Trx_Date, give
        /// {1: "InStock"}; Trx_Date is ordered as text, which matches time order only while all
        /// dates share one format.
        /// </summary>
        private static Dictionary<long, string> ByItem(IEnumerable<JsonObject> rows, string key)
        {
            // An upload run that read the queue before a later change may post after it: the
            // latest row of an item is the one with the latest time.
            return rows.GroupBy(r => (long)r["Item_Id"]).ToDictionary(g => g.Key, g => Text(g.OrderBy(r => (string)r["Trx_Date"]).Last()[key]));
        }

        private static string Text(JsonNode value)
        {
            // Numbers become invariant text with at most two decimals and no trailing zeros: 13.40
            // gives "13.4", 0.3 gives "0.3", and 9 gives "9"; a value posted as a string, such as
            // "12.90", comes back unchanged.
            return value is JsonValue number && number.TryGetValue(out decimal amount) ? amount.ToString("0.##", CultureInfo.InvariantCulture) : (string)value;
        }

        /// <summary>
        /// Runs a job on a started app; the screens left busy when it ends (or fails) settle
        /// before the app is closed under them.
        /// </summary>
        private static async Task RunAsync(Func<AppHost, Task> job)
        {
            // The app is disposed when the lambda ends, after the finally block, so both waits
            // there run while it is still open.
            using var app = await AppHost.StartAsync();
            try
            {
                await job(app);
            }
            finally
            {
                // Also the home screen's version and clean-up checks, which start a second after
                // it shows (again after a restart).
                await app.Presenter.SettleAsync(2000);
                // A fixed extra pause covers work that begins after the settle has returned.
                await Task.Delay(1500);
            }
        }

        [Fact]
        public async Task OutOfStockMarksTwoProductsThenTheRestInStockAndUploadsThem()
        {
            await RunAsync(async app =>
            {
                var tasks = await VisitAsync(app);
                // Products are listed by name, and the stored rows show that they are items 1 to 4
                // in that order.
                var screen = await OpenAsync<OutOfStockTaskViewModel>(app, tasks, TaskTypes.OutOfStockCheck);

                Assert.Equal(new[] { "Choco Malt Drink 400g", "Instant Coffee 200g", "Oat Biscuits 300g", "Orange Juice 1L" }, screen.Products.Select(p => p.Product.Name));
                // Products[1] is changed twice below, so the check-in's uploads must be done first
                // (see UploadedAsync).
                await UploadedAsync(app);
                app.Presenter.Execute("run Products[0].OutOfStockToggleCommand");
                // In stock and then out of stock: only the last status of Products[1] should reach
                // the server.
                app.Presenter.Execute("run Products[1].InStockToggleCommand");
                app.Presenter.Execute("run Products[1].OutOfStockToggleCommand");
                // Only the two products that have no status yet are marked in stock; the two
                // marked by hand keep OutOfStock.
                app.Presenter.Execute("run MarkAllRemainingAsInStockCommand");
                await app.WaitUntilAsync(() => screen.Products.All(p => p.IsCompleted), what: "every product marked");
                app.Presenter.Execute("back");

                tasks = await app.WaitForAsync<OutletTasksViewModel>();
                var stored = ByItem(await StoredAsync(app, "Task/TrxOutOfStocks", 4), "Status");
                Assert.Equal(new Dictionary<long, string> { [1] = "OutOfStock", [2] = "OutOfStock", [3] = "InStock", [4] = "InStock" }, stored);
            });
        }

        [Fact]
        public async Task PriceCheckTakesTypedPricesAndSkipsOneThatIsNotANumber()
        {
            await RunAsync(async app =>
            {
                var tasks = await VisitAsync(app);
                var screen = await OpenAsync<PriceCheckTaskViewModel>(app, tasks, TaskTypes.PriceCheck);

                app.Presenter.Execute("set Products[0].Price 13.40");
                // A value that is not a number leaves Products[1] incomplete and unqueued, and
                // Products[2] is never touched, so only two rows are expected.
                app.Presenter.Execute("set Products[1].Price abc");
                app.Presenter.Execute("set Products[3].Price 5.75");
                await app.WaitUntilAsync(() => screen.Products[0].IsCompleted && screen.Products[3].IsCompleted && screen.IsQueuedForUpload, what: "the prices confirmed");
                Assert.False(screen.Products[1].IsCompleted);
                app.Presenter.Execute("back");

                var stored = await StoredAsync(app, "Task/TrxPriceChecks", 2);
                Assert.Equal(new Dictionary<long, string> { [1] = "13.4", [4] = "5.75" }, ByItem(stored, "Price"));
                // The recommended price is stored as the string "12.90", so Text keeps its
                // trailing zero, while the typed 13.40 is a number and becomes "13.4".
                Assert.Equal("12.90", ByItem(stored, "Item_RRP")[1]);
            });
        }
        [Fact]
        public async Task AgeingCountsEachBucketOfOneProductThenMarksTheRestZero()
        {
            await RunAsync(async app =>
            {
                var tasks = await VisitAsync(app);
                var screen = await OpenAsync<AgeingTaskViewModel>(app, tasks, TaskTypes.AgeingCheck);

                app.Presenter.Execute("run SelectProductCommand Products[1]");
                // Products[1] has three ageing buckets, one per question id in the stored details.
                Assert.Equal(3, screen.TaskEntries.Count);
                app.Presenter.Execute("set TaskEntries[0].NumberInputText 4");
                app.Presenter.Execute("run TaskEntries[1].IncreaseCommand");
                // Two taps on a bucket left empty give a count of 2, as the stored "402:2" shows.
                app.Presenter.Execute("run TaskEntries[1].IncreaseCommand");
                app.Presenter.Execute("set TaskEntries[2].NumberInputText 1");
                app.Presenter.Execute("run SaveProductDetailsCommand");
                await app.WaitUntilAsync(() => screen.Products[1].IsCompleted, what: "the product's counts saved");
                app.Presenter.Execute("run MarkAllRemainingAsZeroQuantityCommand");
                await app.WaitUntilAsync(() => screen.Products.All(p => p.IsCompleted), what: "every product counted");
                app.Presenter.Execute("back");

                var stored = await StoredAsync(app, "Task/TrxAgings", 4);
                var coffee = stored.Where(r => (long)r["Item_Id"] == 2).OrderBy(r => (string)r["Trx_Date"]).Last();
                // Each bucket is paired with its question id and sorted as text, so the order of
                // the details in the row does not matter.
                Assert.Equal(new[] { "401:4", "402:2", "403:1" }, coffee["Trx_Aging_Details"].AsArray().Select(d => $"{d["Question_Id"]}:{d["Aging_Qty"]}").OrderBy(d => d));
                // Every other item was filled by the mark-all step, so each of its buckets holds
                // 0.
                Assert.All(stored.Where(r => (long)r["Item_Id"] != 2), r => Assert.All(r["Trx_Aging_Details"].AsArray(), d => Assert.Equal(0, (int)d["Aging_Qty"])));
            });
        }

        [Fact]
        public async Task StockCountTakesTwoCountsOfOneProductThenMarksTheRestZero()
        {
            await RunAsync(async app =>
            {
                var tasks = await VisitAsync(app);
                var screen = await OpenAsync<StockCountTaskSummaryViewModel>(app, tasks, TaskTypes.StockCount);

                app.Presenter.Execute("run SelectProductCommand Products[3]");
                app.Presenter.Execute("set TaskEntries[0].NumberInputText 7");
                app.Presenter.Execute("run SaveProductDetailsCommand");
                // Waiting for the total of 7 before marking the rest stops the mark from counting
                // Products[3] as empty.
                await app.WaitUntilAsync(() => ((StockCountTaskSummaryProductItemViewModel)screen.Products[3]).TotalCount == 7, what: "the first count");
                app.Presenter.Execute("run MarkRemainingCommand");
                await app.WaitUntilAsync(() => screen.Products.All(p => p.IsCompleted), what: "every product counted");
                app.Presenter.Execute("back");

                var stored = ByItem(await StoredAsync(app, "Task/TrxInventories", 4), "Shelf_Qty");
                Assert.Equal(new Dictionary<long, string> { [1] = "0", [2] = "0", [3] = "0", [4] = "7" }, stored);
            });
        }

        [Fact]
        public async Task ScanningAddsACountPerScanAndUploadsTheirTotal()
        {
            await RunAsync(async app =>
            {
                var tasks = await VisitAsync(app);
                await OpenAsync<StockCountTaskSummaryViewModel>(app, tasks, TaskTypes.StockCount);
                var scanning = await OpenScannerAsync(app);
                // The two saves below edit the same product, so the check-in's uploads must finish
                // first.
                await UploadedAsync(app);
                // The camera's reading of a code, as the Android view hands it over.
                app.Presenter.Execute("run BarcodeReceived 9550000000035");
                // The code is matched to its product and the details open at once.
                Assert.Equal("Oat Biscuits 300g", scanning.SelectedProductName);
                app.Presenter.Execute("set TaskEntries[0].NumberInputText 5");
                app.Presenter.Execute("run SaveProductDetailsCommand");
                // The same code with a trailing space still finds the product, and adds a second
                // count instead of replacing the first.
                app.Presenter.Execute("run BarcodeReceived 9550000000035 ");
                app.Presenter.Execute("set TaskEntries[0].NumberInputText 3");
                app.Presenter.Execute("run SaveProductDetailsCommand");
                app.Presenter.Execute("run BarcodeReceived 123");
                Assert.Contains("[toast] No product match 123", app.Output);
                // Counts are listed newest first: 3, then 5.
                Assert.Equal(new[] { "3", "5" }, scanning.Products.Select(p => p.CountText));
                // One tap on the newest count raises it from 3 to 4, so the total is 5 + 4 = 9.
                app.Presenter.Execute("run Products[0].IncreaseCommand");
                // The tap's count is stored off the UI thread; the user leaves once it is.
                var entries = Mvx.IoCProvider.Resolve<IEntryService>();
                await app.WaitUntilAsync(() => entries.GetEntries(101).OfType<StockCountEntryGeneric>().Any(e => e.CountEntries?.Sum(c => c.Count) == 9), what: "the tap's count stored");
                app.Presenter.Execute("back");
                // The first back closes the scanned counts and the second returns to the summary.
                app.Presenter.Execute("back");

                var summary = await app.WaitForAsync<StockCountTaskSummaryViewModel>();
                await app.WaitUntilAsync(() => summary.Products.OfType<StockCountTaskSummaryProductItemViewModel>().Any(p => p.TotalCount == 9), what: "the scanned total");
                // An earlier row for the item, with 5 or 8, would already satisfy StoredAsync with
                // a count of 1, so the test first waits until a row with 9 is written.
                await app.WaitUntilAsync(() => File.ReadAllText(Path.Combine(app.DataFolder, "server", "transactions.jsonl")).Contains("\"Shelf_Qty\":9"), what: "the total uploaded");
                var stored = await StoredAsync(app, "Task/TrxInventories", 1);
                Assert.Equal("9", ByItem(stored, "Shelf_Qty")[3]);
            });
        }

        [Fact]
        public async Task ShareOfShelfTakesStatusesAndFacingsAndUploadsTheCompletedOnes()
        {
            await RunAsync(async app =>
            {
                var tasks = await VisitAsync(app);
                var index = tasks.Tasks.ToList().FindIndex(t => t.TaskType == TaskTypes.ShelfShareCheck);
                app.Presenter.Execute($"run SelectTaskCommand Tasks[{index}]");
                var screen = await app.WaitForAsync<ShareOfShelvesTaskViewModel>();
                // This task is opened directly rather than through OpenAsync, and the wait asks
                // for exactly three products.
                await app.WaitUntilAsync(() => screen.Products?.Count == 3, what: "the shelf's products");

                app.Presenter.Execute("run Products[0].IncreaseCommand");
                app.Presenter.Execute("run Products[0].IncreaseCommand");
                app.Presenter.Execute("run Products[0].IncreaseCommand");
                // Three taps on Products[0] give 0.3 facings; Products[1] gets a status instead of
                // a count, and Products[2] is left untouched.
                app.Presenter.Execute("run Products[1].ChangeStatusCommand");
                var selection = await app.WaitForAsync<SelectionViewModel>();
                await app.WaitUntilAsync(() => selection.Labels?.Count == 3, what: "the statuses");
                // Labels[1] is NotListed, as the wait below confirms.
                app.Presenter.Execute("run SelectCommand Labels[1]");
                await app.WaitUntilAsync(() => screen.Products[1].Status == ShelfShareStatus.NotListed, what: "the status chosen");

                // A new order stores the changes and keeps the shelf open; back still gives its progress.
                var last = screen.Products.Max(p => p.Product.Name);
                await SortByNameZToAAsync(app);
                // Z-A puts the greatest name first, so the sort is checked against the name found
                // above and not against a fixed one.
                await app.WaitUntilAsync(() => screen.Products?.Count == 3 && screen.Products[0].Product.Name == last, what: "the shelf sorted Z-A");
                Assert.Same(screen, app.Presenter.Current);
                app.Presenter.Execute("back");
                // Products[0] and [1] are done and [2] is not, so the progress is 2 and only two
                // rows are posted.
                await app.WaitUntilAsync(() => tasks.Tasks[index].TaskCompletedProgress == 2, what: "two of three products done");

                var stored = await StoredAsync(app, "Task/TrxShareOfShelves", 2);
                // Facings of a product counted in shelves step by a tenth.
                Assert.Equal(new Dictionary<long, string> { [1] = "0.3", [2] = "0" }, ByItem(stored, "Length"));
            });
        }
        [Fact]
        public async Task ThePromoterChecksTheShelfAndCountsTheChecklistAndSales()
        {
            await RunAsync(async app =>
            {
                var tasks = await PromoterVisitAsync(app);

                var shelf = await OpenAsync<OutOfStockTaskViewModel>(app, tasks, TaskTypes.ShelfOos);
                // On the promoter's shelf check, Products[2] is item 3 in the stored rows.
                app.Presenter.Execute("run Products[2].OutOfStockToggleCommand");
                app.Presenter.Execute("back");
                tasks = await app.WaitForAsync<OutletTasksViewModel>();

                var checklist = await OpenAsync<StockCountTaskSummaryViewModel>(app, tasks, TaskTypes.Checklist);
                app.Presenter.Execute("run SelectProductCommand Products[0]");
                app.Presenter.Execute("set TaskEntries[0].NumberInputText 9");
                app.Presenter.Execute("run SaveProductDetailsCommand");
                await app.WaitUntilAsync(() => checklist.Products[0].IsCompleted, what: "the checklist count");

                // A product first counted by scanning is a checklist row of the same event too.
                var scanning = await OpenScannerAsync(app);
                // This code is item 4, which the checklist had not yet counted.
                app.Presenter.Execute("run BarcodeReceived 9550000000042");
                app.Presenter.Execute("set TaskEntries[0].NumberInputText 4");
                app.Presenter.Execute("run SaveProductDetailsCommand");
                app.Presenter.Execute("back");
                // The first back leaves the scanned counts and the second leaves the scanner
                // screen; the third, after the summary shows, returns to the task list.
                app.Presenter.Execute("back");
                await app.WaitForAsync<StockCountTaskSummaryViewModel>();
                app.Presenter.Execute("back");
                tasks = await app.WaitForAsync<OutletTasksViewModel>();

                var index = tasks.Tasks.ToList().FindIndex(t => t.TaskType == TaskTypes.Sales);
                app.Presenter.Execute($"run SelectTaskCommand Tasks[{index}]");
                var sales = await app.WaitForAsync<ShareOfShelvesTaskViewModel>();
                await app.WaitUntilAsync(() => sales.Products?.Count == 4, what: "the products on sale");
                app.Presenter.Execute("set Products[1].FacingCountText 6");
                app.Presenter.Execute("run Products[3].IncreaseCommand");
                // Typed 6 on Products[1] plus one tap on Products[3] makes 7; the two untouched
                // products add nothing and post no rows.
                Assert.Equal(7, sales.CurrentSalesQuantity);
                app.Presenter.Execute("back");

                Assert.Equal("OutOfStock", ByItem(await StoredAsync(app, "Promoter/TrxShelfOutOfStock", 1), "Status")[3]);
                var counted = await StoredAsync(app, "Promoter/TrxChecklist", 2);
                Assert.Equal(new Dictionary<long, string> { [1] = "9", [4] = "4" }, ByItem(counted, "Shelf_Qty"));
                // Every checklist and sales row carries the same activation event id, which ties
                // both the scanned and the typed counts to the promoter's slot.
                Assert.All(counted, r => Assert.Equal(601, (long)r["Activation_Event_Id"]));
                var sold = await StoredAsync(app, "Promoter/TrxSales", 2);
                Assert.Equal(new Dictionary<long, string> { [2] = "6", [4] = "1" }, ByItem(sold, "Sales_Unit"));
                Assert.All(sold, r => Assert.Equal(601, (long)r["Activation_Event_Id"]));
            });
        }
        [Fact]
        public async Task TheSupervisorAuditsTheStaffsOutOfStockAndPricesReadBackFromTheServer()
        {
            await RunAsync(async app =>
            {
                // A threshold of 0 needs only one history row, from the data the outlet already
                // has.
                var tasks = await AuditAsync(app, "City Pharmacy Ampang", 0);

                var outOfStock = await OpenAsync<OutOfStockTaskViewModel>(app, tasks, TaskTypes.OutOfStockCheck);
                Assert.Equal(new[] { "Choco Malt Drink 400g", "Instant Coffee 200g" }, outOfStock.Products.Select(p => p.Product.Name));
                // Only the products the staff checked are listed for audit, each with the staff
                // value and who gave it.
                Assert.Equal("OutOfStock (Devi Merchandiser)", ((OutOfStockTaskProductItemViewModel)outOfStock.Products[0]).AuditValueAndMerchandiserText);
                app.Presenter.Execute("run Products[0].InStockToggleCommand");
                app.Presenter.Execute("back");
                tasks = await app.WaitForAsync<OutletTasksViewModel>();

                var prices = await OpenAsync<PriceCheckTaskViewModel>(app, tasks, TaskTypes.PriceCheck);
                Assert.Equal("13.5 (Devi Merchandiser)", ((PriceCheckTaskProductItemViewModel)prices.Products.Single()).AuditValueAndMerchandiserText);
                app.Presenter.Execute("set Products[0].Price 12.90");
                // The wait is for the queue flag rather than a completed product, because the
                // price edit is what is being audited.
                await app.WaitUntilAsync(() => prices.IsQueuedForUpload, what: "the audited price queued");
                app.Presenter.Execute("back");

                var audited = await StoredAsync(app, "Supervisor/AuditOutOfStocks", 1);
                Assert.Equal("InStock", ByItem(audited, "Status")[1]);
                // The typed 12.90 was posted as a number, so Text gives "12.9".
                Assert.Equal("12.9", ByItem(await StoredAsync(app, "Supervisor/AuditPriceChecks", 1), "Price")[1]);
            });
        }
        [Fact]
        public async Task TheSupervisorAuditsTheMerchandisersAgeingStockCountAndShelfShare()
        {
            await RunAsync(async app =>
            {
                var tasks = await VisitAsync(app);
                var ageing = await OpenAsync<AgeingTaskViewModel>(app, tasks, TaskTypes.AgeingCheck);
                app.Presenter.Execute("run SelectProductCommand Products[0]");
                app.Presenter.Execute("set TaskEntries[0].NumberInputText 4");
                app.Presenter.Execute("set TaskEntries[1].NumberInputText 2");
                app.Presenter.Execute("set TaskEntries[2].NumberInputText 0");
                app.Presenter.Execute("run SaveProductDetailsCommand");
                await app.WaitUntilAsync(() => ageing.Products[0].IsCompleted, what: "the product aged");
                app.Presenter.Execute("back");
                tasks = await app.WaitForAsync<OutletTasksViewModel>();
                var count = await OpenAsync<StockCountTaskSummaryViewModel>(app, tasks, TaskTypes.StockCount);
                app.Presenter.Execute("run SelectProductCommand Products[1]");
                app.Presenter.Execute("set TaskEntries[0].NumberInputText 11");
                app.Presenter.Execute("run SaveProductDetailsCommand");
                await app.WaitUntilAsync(() => count.Products[1].IsCompleted, what: "the count");
                app.Presenter.Execute("back");
                tasks = await app.WaitForAsync<OutletTasksViewModel>();
                var shelf = await OpenShelfShareAsync(app, tasks);
                app.Presenter.Execute("set Products[2].FacingCountText 2.5");
                app.Presenter.Execute("back");
                // The three uploads must be stored before logging out, so that the supervisor's
                // screens can read them back.
                await StoredAsync(app, "Task/TrxShareOfShelves", 1);
                await StoredAsync(app, "Task/TrxAgings", 1);
                await StoredAsync(app, "Task/TrxInventories", 1);

                app.Presenter.Execute("back");
                var home = await app.WaitForAsync<HomeMerchandiserViewModel>();
                // The answer is given before the logout command, which asks for a confirmation.
                app.Answer("y");
                app.Presenter.Execute($"run SelectMenuCommand Menus[{home.Menus.ToList().FindIndex(m => m.MenuType == HomeMenuTypes.Logout)}]");
                // Three tasks were just uploaded at this outlet, so its history is awaited past
                // two rows.
                tasks = await AuditAsync(app, "Mega Mart Central", 2);

                ageing = await OpenAsync<AgeingTaskViewModel>(app, tasks, TaskTypes.AgeingCheck);
                app.Presenter.Execute("run SelectProductCommand Products[0]");
                // The audit shows the merchandiser's three bucket counts, 4, 2 and 0, in bucket
                // order.
                Assert.Equal(new[] { "4 (Aina Merchandiser)", "2 (Aina Merchandiser)", "0 (Aina Merchandiser)" }, ageing.TaskEntries.Select(e => e.AuditValueAndMerchandiserText));
                app.Presenter.Execute("set TaskEntries[0].NumberInputText 3");
                app.Presenter.Execute("set TaskEntries[1].NumberInputText 0");
                app.Presenter.Execute("set TaskEntries[2].NumberInputText 0");
                app.Presenter.Execute("run SaveProductDetailsCommand");
                await app.WaitUntilAsync(() => ageing.Products[0].IsCompleted, what: "the audited ageing");
                app.Presenter.Execute("back");
                tasks = await app.WaitForAsync<OutletTasksViewModel>();

                count = await OpenAsync<StockCountTaskSummaryViewModel>(app, tasks, TaskTypes.StockCount);
                // Only the product the merchandiser counted is listed for audit, so Single throws
                // if any other shows.
                var counted = (StockCountTaskSummaryProductItemViewModel)count.Products.Single();
                Assert.Equal("11 (Aina Merchandiser)", counted.AuditValueAndMerchandiserText);
                app.Presenter.Execute("run SelectProductCommand Products[0]");
                app.Presenter.Execute("set TaskEntries[0].NumberInputText 10");
                app.Presenter.Execute("run SaveProductDetailsCommand");
                await app.WaitUntilAsync(() => counted.IsCompleted, what: "the audited count");
                app.Presenter.Execute("back");
                tasks = await app.WaitForAsync<OutletTasksViewModel>();

                shelf = await OpenShelfShareAsync(app, tasks);
                // Only Products[2] had a staff value, so the other two show no audit text.
                Assert.Equal(new[] { null, null, "2.5 (Aina Merchandiser)" }, shelf.Products.Select(p => p.AuditValueAndMerchandiserText));
                app.Presenter.Execute("set Products[2].FacingCountText 2");
                app.Presenter.Execute("back");

                Assert.Equal("2", ByItem(await StoredAsync(app, "Supervisor/AuditShareOfShelfs", 1), "Length")[3]);
                var audit = (await StoredAsync(app, "Supervisor/AuditAgings", 1)).Single();
                Assert.Equal(new[] { "3", "0", "0" }, audit["Audit_Aging_Details"].AsArray().Select(d => Text(d["Aging_Qty"])));
                // The audit row carries the Trx_Id of the merchandiser's ageing row, which links
                // the audit to the transaction it checked.
                Assert.Equal((long)(await StoredAsync(app, "Task/TrxAgings", 1)).Single()["Trx_Id"], (long)audit["Trx_Id"]);
                Assert.Equal("10", ByItem(await StoredAsync(app, "Supervisor/AuditInventories", 1), "Shelf_Qty")[2]);
            });
        }
        [Fact]
        public async Task ProductSelectionSearchesAndTicksTheProductsOfAPromotionListing()
        {
            await RunAsync(async app =>
            {
                var tasks = await VisitAsync(app);
                var promotion = await OpenAsync<PromoComplianceTaskViewModel>(app, tasks, TaskTypes.PromoComplianceCheck);
                await app.WaitUntilAsync(() => promotion.GroupedQuestions?.Count > 0, what: "the questions");
                // The listing question is the one that opens product selection; its position in
                // the group is found so that the command can be built.
                var listing = promotion.GroupedQuestions[0].Single(q => q.QuestionType == QuestionTypes.Listing);
                var run = $"run GroupedQuestions[0][{promotion.GroupedQuestions[0].IndexOf(listing)}].ChangeSelectionCommand";

                app.Presenter.Execute(run);
                var selection = await app.WaitForAsync<ProductSelectionViewModel>();
                await app.WaitUntilAsync(() => selection.Products?.Count == 2, what: "the listed products");
                var first = selection.Products[0].Product.Name;
                // A tick hidden by the search is kept.
                app.Presenter.Execute("run SelectCommand Products[0]");
                // The search text is upper case but still finds the juice, so the search ignores
                // case.
                app.Presenter.Execute("set SearchText JUICE");
                await app.WaitUntilAsync(() => selection.Products.Count == 1, what: "the search");
                app.Presenter.Execute("run SelectCommand Products[0]");
                app.Presenter.Execute("back");
                await app.WaitUntilAsync(() => listing.TextAnswer == "2 selected", what: "the selection handed back");
                // Picks keep the order in which they were ticked: the first product, then the one
                // found by the search.
                Assert.Equal(new[] { first, "Orange Juice 1L" }, listing.ListAnswers.Select(p => p.Name));

                // Opened again, the picks are ticked; a search that finds nothing says so, and
                // leaving without a change keeps them.
                app.Presenter.Execute(run);
                selection = await app.WaitForAsync<ProductSelectionViewModel>();
                await app.WaitUntilAsync(() => selection.Products?.Count == 2, what: "the listed products");
                Assert.Equal(new[] { true, true }, selection.Products.Select(p => p.IsSelected));
                app.Presenter.Execute("set SearchText zz");
                // IsFilterNoResult tells the empty search apart from a list that has not loaded
                // yet.
                await app.WaitUntilAsync(() => selection.IsFilterNoResult, what: "no product found");
                app.Presenter.Execute("back");
                await app.WaitForAsync<PromoComplianceTaskViewModel>();
                // Leaving with no new tick hands back the same two picks.
                Assert.Equal(2, listing.ListAnswers.Count);
            });
        }
        [Fact]
        public async Task ProductTasksLockUntilCheckInFindProductsByTextOrScanAndQueueOnlyCompleteEntries()
        {
            await RunAsync(async app =>
            {
                // Before the check-in the task opens read-only and a status tap changes nothing.
                var tasks = await VisitAsync(app, checkIn: false);
                var outOfStock = await OpenAsync<OutOfStockTaskViewModel>(app, tasks, TaskTypes.OutOfStockCheck);
                Assert.True(outOfStock.IsReadOnly);
                Assert.Contains("[toast] You must check in first, before start working", app.Output);
                app.Presenter.Execute("run Products[0].OutOfStockToggleCommand");
                // A tap on a read-only task leaves the status null rather than setting it.
                Assert.Null(((OutOfStockTaskProductItemViewModel)outOfStock.Products[0]).Status);
                app.Presenter.Execute("back");
                // TasksAsync checks in from the task list that is current after the back.
                tasks = await TasksAsync(app, true);

                // Search by words of the name or by barcode; sort; a scanned code opens its product.
                outOfStock = await OpenAsync<OutOfStockTaskViewModel>(app, tasks, TaskTypes.OutOfStockCheck);
                // Words in a different order from the name still find the product, so each word is
                // matched on its own.
                app.Presenter.Execute("set SearchText 400g choco");
                await app.WaitUntilAsync(() => outOfStock.Products.Count == 1, what: "the search by name");
                app.Presenter.Execute("set SearchText 00042");
                // Part of a barcode finds product 4 alone.
                await app.WaitUntilAsync(() => outOfStock.Products.Count == 1 && outOfStock.Products[0].Product.Id == 4, what: "the search by barcode");
                app.Presenter.Execute("run ToggleSearchCommand");
                // Closing and reopening the search clears its text, so all four products return.
                app.Presenter.Execute("run ToggleSearchCommand");
                await app.WaitUntilAsync(() => outOfStock.Products.Count == 4, what: "the whole list again");
                await SortByNameZToAAsync(app);
                await app.WaitUntilAsync(() => outOfStock.Products[0].Product.Name == "Orange Juice 1L", what: "the list sorted Z-A");
                app.Presenter.Execute("run ToggleBarcodeScanCommand");
                await app.WaitUntilAsync(() => outOfStock.AudioPlayer != null, what: "the scanner with its beep");
                // A code with no product shows a toast and opens nothing.
                app.Presenter.Execute("run BarcodeReceived 9550000000000");
                Assert.Contains("[toast] No product match 9550000000000", app.Output);
                app.Presenter.Execute("run BarcodeReceived 9550000000028");
                Assert.True(outOfStock.IsProductDetailsVisible);
                Assert.Equal("Instant Coffee 200g", outOfStock.SelectedProductName);
                // The status is set on the opened details and saved, which queues it as a scan
                // result.
                app.Presenter.Execute("run TaskEntries[0].OutOfStockCommand");
                app.Presenter.Execute("run SaveProductDetailsCommand");
                await app.WaitUntilAsync(() => outOfStock.IsQueuedForUpload, what: "the status queued");
                app.Presenter.Execute("back");
                // The first back closes the scanner and leaves the task open; the second leaves
                // the task.
                Assert.False(outOfStock.IsBarcodeScannerVisible);
                app.Presenter.Execute("back");
                tasks = await app.WaitForAsync<OutletTasksViewModel>();

                // An ageing count with buckets left empty is kept as a draft but not queued; it
                // is there when the app is opened again.
                var ageing = await OpenAsync<AgeingTaskViewModel>(app, tasks, TaskTypes.AgeingCheck);
                app.Presenter.Execute("run SelectProductCommand Products[2]");
                app.Presenter.Execute("set TaskEntries[0].NumberInputText 6");
                app.Presenter.Execute("run SaveProductDetailsCommand");
                // A fixed pause here, since the test checks for something that must not happen and
                // has no condition to wait on.
                await Task.Delay(500);
                Assert.False(ageing.IsQueuedForUpload);
                Assert.False(ageing.Products[2].IsCompleted);
                app.Presenter.Execute("back");
                // Only the scanned out-of-stock row is posted; the partial ageing draft adds no
                // row.
                Assert.Equal("OutOfStock", ByItem(await StoredAsync(app, "Task/TrxOutOfStocks", 1), "Status")[2]);

                // After the restart the home screen shows with no sign-in, and the outlet is
                // opened without checking in again.
                await app.RestartAsync();
                var home = await app.WaitForAsync<HomeMerchandiserViewModel>();
                await app.WaitUntilAsync(() => home.Outlets?.Count == 2 && !home.IsLoading, what: "the day's outlets");
                app.Presenter.Execute("run SelectOutletCommand Outlets[1]");
                tasks = await TasksAsync(app, false);
                ageing = await OpenAsync<AgeingTaskViewModel>(app, tasks, TaskTypes.AgeingCheck);
                // The check-in made before the restart is still in force, so the task opens
                // editable.
                Assert.False(ageing.IsReadOnly);
                app.Presenter.Execute("run SelectProductCommand Products[2]");
                Assert.Equal(new[] { "6", "", "" }, ageing.TaskEntries.Select(e => e.NumberInputText));
                // The draft was never posted, so no ageing line reaches the transactions file.
                Assert.DoesNotContain(File.ReadAllLines(Path.Combine(app.DataFolder, "server", "transactions.jsonl")), l => l.Contains("Task/TrxAgings"));
            });
        }
    }
}
