using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using MvvmCross;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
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
            await SignInAsync(app, "merch1", "merch123");
            var home = await app.WaitForAsync<HomeMerchandiserViewModel>();
            await app.WaitUntilAsync(() => home.Outlets?.Count == 2 && !home.IsLoading, what: "the day's outlets");
            app.Presenter.Execute("run SelectOutletCommand Outlets[1]");
            return await TasksAsync(app, checkIn);
        }

        /// <summary>
        /// Signs in as the promoter and opens the morning sampling slot at Mega Mart Central.
        /// </summary>
        private static async Task<OutletTasksViewModel> PromoterVisitAsync(AppHost app)
        {
            await SignInAsync(app, "promo1", "promo123");
            var home = await app.WaitForAsync<HomePromoterViewModel>();
            await app.WaitUntilAsync(() => home.Outlets?.Count == 1, what: "the promoter's outlet");
            home.SelectOutletCommand.Execute(home.Outlets[0][0]);
            return await TasksAsync(app, true);
        }

        private static async Task SignInAsync(AppHost app, string user, string password)
        {
            await app.WaitForAsync<SignInViewModel>();
            app.Presenter.Execute($"set Username {user}");
            app.Presenter.Execute($"set Password {password}");
            app.Presenter.Execute("run SignInCommand");

            // A second after the home screen shows it checks the app version and clears old
            // records; the test waits for that so it never closes the app under it.
            var database = Mvx.IoCProvider.Resolve<IDatabaseService>();
            await app.WaitUntilAsync(() => app.Presenter.Current is HomeBaseViewModel
                && database.GetById<CoolDownRecord>("101", "ExpiryCheck_101") != null, what: "the home screen's start-up checks");
        }

        private static async Task<OutletTasksViewModel> TasksAsync(AppHost app, bool checkIn)
        {
            var tasks = await app.WaitForAsync<OutletTasksViewModel>();
            await app.WaitUntilAsync(() => tasks.Tasks?.Count > 2 && !tasks.IsTaskLoading, what: "the outlet's tasks");
            if (checkIn)
            {
                app.Presenter.Execute("run SelectTaskCommand Tasks[0]");
                var checkInScreen = await app.WaitForAsync<CheckInViewModel>();
                app.Presenter.Execute("run CheckInCommand");
                await app.WaitUntilAsync(() => checkInScreen.IsCloseEnabled, what: "the check-in");
                app.Presenter.Execute("run CloseCommand");
                tasks = await app.WaitForAsync<OutletTasksViewModel>();
            }

            return tasks;
        }

        private static async Task<T> OpenAsync<T>(AppHost app, OutletTasksViewModel tasks, TaskTypes type) where T : BaseViewModel
        {
            var index = tasks.Tasks.ToList().FindIndex(t => t.TaskType == type);
            app.Presenter.Execute($"run SelectTaskCommand Tasks[{index}]");
            var screen = await app.WaitForAsync<T>();
            if (screen is ProductTaskViewModel products)
            {
                await app.WaitUntilAsync(() => products.Products?.Count > 0 && !products.IsProductLoading, what: "the task's products");
            }

            return screen;
        }

        /// <summary>
        /// The rows the server stand-in stored under a path, once there are at least count of them.
        /// </summary>
        private static async Task<List<JsonObject>> StoredAsync(AppHost app, string url, int count)
        {
            var file = Path.Combine(app.DataFolder, "server", "transactions.jsonl");
            List<JsonObject> rows = null;
            await app.WaitUntilAsync(() =>
            {
                rows = File.ReadAllLines(file).Select(l => JsonNode.Parse(l).AsObject())
                    .Where(r => (string)r["_Url"] == url && (long?)r["FF_Id"] != 1004 && (long?)r["FF_Id"] != 1005).ToList();
                return rows.Count >= count;
            }, 30000, $"{count} rows stored under {url}");

            // What the visit's screens still do after the upload ends before the test closes the app.
            await app.Presenter.SettleAsync();
            return rows;
        }

        private static Dictionary<long, string> ByItem(IEnumerable<JsonObject> rows, string key)
        {
            // An upload run that read the queue before a later change may post after it: the
            // latest row of an item is the one with the latest time.
            return rows.GroupBy(r => (long)r["Item_Id"]).ToDictionary(g => g.Key, g => g.OrderBy(r => (string)r["Trx_Date"]).Last()[key]?.ToJsonString().Trim('"'));
        }

        [Fact]
        public async Task OutOfStockMarksTwoProductsThenTheRestInStockAndUploadsThem()
        {
            using var app = await AppHost.StartAsync();
            var tasks = await VisitAsync(app);
            var screen = await OpenAsync<OutOfStockTaskViewModel>(app, tasks, TaskTypes.OutOfStockCheck);

            Assert.Equal(new[] { "Choco Malt Drink 400g", "Instant Coffee 200g", "Oat Biscuits 300g", "Orange Juice 1L" }, screen.Products.Select(p => p.Product.Name));
            app.Presenter.Execute("run Products[0].OutOfStockToggleCommand");
            app.Presenter.Execute("run Products[1].InStockToggleCommand");
            app.Presenter.Execute("run Products[1].OutOfStockToggleCommand");
            app.Presenter.Execute("run MarkAllRemainingAsInStockCommand");
            await app.WaitUntilAsync(() => screen.Products.All(p => p.IsCompleted), what: "every product marked");
            app.Presenter.Execute("back");

            tasks = await app.WaitForAsync<OutletTasksViewModel>();
            var stored = ByItem(await StoredAsync(app, "Task/TrxOutOfStocks", 4), "Status");
            Assert.Equal(new Dictionary<long, string> { [1] = "OutOfStock", [2] = "OutOfStock", [3] = "InStock", [4] = "InStock" }, stored);
        }

        [Fact]
        public async Task PriceCheckTakesTypedPricesAndSkipsOneThatIsNotANumber()
        {
            using var app = await AppHost.StartAsync();
            var tasks = await VisitAsync(app);
            var screen = await OpenAsync<PriceCheckTaskViewModel>(app, tasks, TaskTypes.PriceCheck);

            app.Presenter.Execute("set Products[0].Price 13.40");
            app.Presenter.Execute("set Products[1].Price abc");
            app.Presenter.Execute("set Products[3].Price 5.75");
            await app.WaitUntilAsync(() => screen.Products[0].IsCompleted && screen.Products[3].IsCompleted, what: "the prices confirmed");
            Assert.False(screen.Products[1].IsCompleted);
            app.Presenter.Execute("back");

            var stored = await StoredAsync(app, "Task/TrxPriceChecks", 2);
            Assert.Equal(new Dictionary<long, string> { [1] = "13.40", [4] = "5.75" }, ByItem(stored, "Price"));
            Assert.Equal("12.90", stored.Single(r => (long)r["Item_Id"] == 1)["Item_RRP"].ToJsonString().Trim('"'));
        }
    }
}
