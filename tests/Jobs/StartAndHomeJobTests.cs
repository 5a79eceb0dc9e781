/*
 * End-to-end tests that start the app host, drive screens through text commands sent to its
 * presenter ("set", "run", "back"), and check view models, the local database and the files the
 * test server writes. The tests poll with WaitForAsync and WaitUntilAsync because loading, uploads
 * and clean-up finish in the background after a command returns. Tests reach services through the
 * MvvmCross container of the running host. Two helpers wait for the daily clean-up's cooldown
 * record and read the server's request log.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.ViewModels;
using Synergy.Tests.Support;
using Xunit;

namespace Synergy.Tests.Jobs
{
    /// <summary>
    /// Signing in and out, the hidden configuration, the forced update, and each role's home,
    /// from the host's start against the server stand-in.
    /// </summary>
    public class StartAndHomeJobTests
    {
        /// <summary>
        /// Project id under which the local database, its folder on disk and the clean-up's
        /// cooldown key are kept.
        /// </summary>
        private const long ProjectId = 101;

        [Fact]
        public async Task AWrongPasswordIsRefusedThenTheUserSignsInAndLogoutClearsTheLocalData()
        {
            using var app = await AppHost.StartAsync();
            // WaitForAsync returns the view model once its screen is presented, so later commands
            // act on the sign-in screen.
            var signIn = await app.WaitForAsync<SignInViewModel>();

            app.Presenter.Execute("set Username merch1");
            app.Presenter.Execute("set Password merch12");
            app.Presenter.Execute("run SignInCommand");
            await app.WaitUntilAsync(() => signIn.ViewState == SignInViewStates.NotSignInWithError, what: "the refusal");
            Assert.Equal("Invalid username or password", signIn.ErrorMessage);
            Assert.Equal("merch1", signIn.Username);
            // After a refusal the username is kept and the password is emptied, so the retry below
            // must set the password again.
            Assert.Empty(signIn.Password);

            app.Presenter.Execute("set Password merch123");
            app.Presenter.Execute("run SignInCommand");
            var home = await app.WaitForAsync<HomeMerchandiserViewModel>();
            await app.WaitUntilAsync(() => home.Outlets?.Count == 2 && !home.IsLoading, what: "the day's outlets");
            var outlets = Mvx.IoCProvider.Resolve<IOutletService>();
            // The day's itineraries for user id 1001 are now stored locally, which lets the logout
            // below be checked by finding them gone.
            Assert.Equal(2, outlets.GetItineraries(ProjectId, DateTime.Today, 1001).Count);
            await WaitForCleanupAsync(app);

            // The last menu entry is Logout (see the merchandiser menu list in a later test), so
            // its index is Count - 1.
            app.Presenter.Execute($"run SelectMenuCommand Menus[{home.Menus.Count - 1}]");

            signIn = await app.WaitForAsync<SignInViewModel>();
            // Only the sign-in screen is left on the stack, so back cannot return to the
            // signed-out home.
            Assert.Single(app.Presenter.Stack);
            Assert.False(Mvx.IoCProvider.Resolve<IAuthenticationService>().IsUserSignedIn());
            // After logout the lookup may return null or an empty list; the fallback lets
            // Assert.Empty accept either.
            Assert.Empty(outlets.GetItineraries(ProjectId, DateTime.Today, 1001) ?? new System.Collections.Generic.List<GroupedItinerary>());

            await app.RestartAsync();
            signIn = await app.WaitForAsync<SignInViewModel>();
            // The username survives logout and a restart, while the session does not.
            Assert.Equal("merch1", signIn.Username);
        }

        [Fact]
        public async Task TheEleventhTapOnTheLogoOpensTheConfigurationThatSwitchesTheApiAndClearsLocalData()
        {
            using var app = await AppHost.StartAsync();
            await app.WaitForAsync<SignInViewModel>();
            // Ten taps only show a toast and leave the sign-in screen current; the eleventh tap,
            // below, opens the configuration.
            for (var tap = 1; tap <= 10; tap++)
            {
                app.Presenter.Execute("run ShowConfigurationCommand");
            }

            Assert.IsType<SignInViewModel>(app.Presenter.Current);
            Assert.Contains("[toast] Are you seeking for the power of darkness?", app.Output);

            app.Presenter.Execute("run ShowConfigurationCommand");
            var configuration = await app.WaitForAsync<ConfigurationViewModel>();
            Assert.Equal(app.ApiAddress + "/sp1.1/api/", configuration.ApiPath);
            app.Presenter.Execute("set IsDevApi true");
            // Setting IsDevApi changes ApiPath at once, from the sp1.1 path to the dev path.
            Assert.Equal(app.ApiAddress + "/dev/api/", configuration.ApiPath);

            // Local data left on the device; declining keeps it, Yes deletes it.
            var database = Mvx.IoCProvider.Resolve<IDatabaseService>();
            // Writing a registry row puts a database file under data/101, which gives
            // ClearDataCommand something to delete.
            database.Upsert(ProjectId.ToString(), new Registry("Left", "over"));
            var file = Path.Combine(app.DataFolder, "data", ProjectId.ToString(), "LiteCache.db");
            app.Answer("n");
            app.Presenter.Execute("run ClearDataCommand");
            // Declining produces no change to poll for, so a fixed pause gives the command time to
            // act before the file is checked.
            await Task.Delay(500);
            Assert.True(File.Exists(file));
            app.Answer("y");
            app.Presenter.Execute("run ClearDataCommand");
            await app.WaitUntilAsync(() => !File.Exists(file), what: "the database file to be deleted");

            // Back returns to sign-in; the sign-in that follows must go to the dev API chosen
            // above.
            app.Presenter.Execute("back");
            var home = await app.SignInAsync<HomeMerchandiserViewModel>("merch1", "merch123");
            await app.WaitUntilAsync(() => home.Outlets?.Count == 2 && !home.IsLoading, what: "the day's outlets");

            var requests = Requests(app);
            Assert.Contains("GET /dev/api/Login", requests);
            Assert.Contains("GET /dev/api/Outlets/Itineraries", requests);
            // No request in the whole log may use the sp1.1 path, so the switch applies to sign-in
            // and to the itinerary load alike.
            Assert.DoesNotContain(requests, r => r.Contains("/sp1.1/"));
        }

        [Fact]
        public async Task AnOutdatedVersionGetsTheForcedUpdateNoticeThatBackCannotLeave()
        {
            // An app version below the 1.0.0 that the server requires triggers the forced update
            // once the promoter's home starts.
            Environment.SetEnvironmentVariable("SYNERGY_APP_VERSION", "0.9.5");
            try
            {
                using var app = await AppHost.StartAsync();
                await app.SignInAsync<HomePromoterViewModel>("promo1", "promo123");

                var update = await app.WaitForAsync<UpdateViewModel>();
                Assert.Equal("Please update the app to version 1.0.0.", update.UpdateMessage);
                app.Presenter.Execute("back");
                // Back leaves the same update screen instance current, so the notice cannot be
                // dismissed.
                Assert.Same(update, app.Presenter.Current);
                app.Presenter.Execute("run UpdateCommand");
                // UpdateCommand opens the store link, which the host records in its output with a
                // [browser] prefix.
                await app.WaitUntilAsync(() => app.Output.Contains("[browser] market://details?id=com.example.synergy"), what: "the store");
            }
            finally
            {
                // Cleared in finally so hosts started later in the process report their normal
                // version, even if an assertion fails.
                Environment.SetEnvironmentVariable("SYNERGY_APP_VERSION", null);
            }
        }

        [Fact]
        public async Task ANewDaysHomeStartChecksTheSessionRefreshesSettingsUploadsTheQueueAndDropsOldEntries()
        {
            using var app = await AppHost.StartAsync();
            var home = await app.SignInAsync<HomeMerchandiserViewModel>("merch1", "merch123");
            await app.WaitUntilAsync(() => home.Outlets?.Count == 2 && !home.IsLoading, what: "the day's outlets");
            // The first clean-up must finish and write its cooldown record before the test plants
            // data for the next day.
            await WaitForCleanupAsync(app);

            // A day later: a leave request still queued, an entry uploaded 13 days ago and one
            // uploaded yesterday; settings and the clean-up last ran two days ago.
            var entries = Mvx.IoCProvider.Resolve<IEntryService>();
            var leave = new EmergencyLeaveEntry { UserId = 1001, EffectiveDate = DateTime.Today.AddDays(1), ExpiryDate = DateTime.Today.AddDays(2), Remark = "Family matter" };
            leave.GenerateId();
            // The leave request is dated in the future and only queued, so it must be uploaded on
            // the next home start.
            entries.UpsertEntryToQueue(ProjectId, leave);
            foreach (var days in new[] { 13, 1 })
            {
                // Entries uploaded 13 days ago and 1 day ago; after the restart only the one from
                // yesterday may remain.
                var old = new EmergencyLeaveEntry { UserId = 1001, EffectiveDate = DateTime.Today.AddDays(-days), ExpiryDate = DateTime.Today.AddDays(-days), LastServerUpdated = DateTime.Now.AddDays(-days) };
                old.GenerateId();
                entries.UpsertEntry(ProjectId, old);
            }

            var database = Mvx.IoCProvider.Resolve<IDatabaseService>();
            // A fetch time two days old makes the settings stale, so the next home start must
            // request them again.
            database.Upsert(ProjectId.ToString(), new Registry("LastFetchDateTime", DateTime.Now.AddDays(-2).ToString()));
            // Clearing the cooldown lets the once-a-day clean-up run again after the restart.
            Mvx.IoCProvider.Resolve<ICooldownService>().ClearCooldownRecords(ProjectId);
            // The request count before the restart lets the checks below look only at requests
            // made afterwards.
            var before = Requests(app).Length;

            await app.RestartAsync();
            home = await app.WaitForAsync<HomeMerchandiserViewModel>();
            Assert.Equal(new[] { "Outlets", "Feedback", "Emergency Leave", "Trade Return", "Upload Manager", "Logout" }, home.Menus.Select(m => m.Label));
            await WaitForCleanupAsync(app);
            // The server appends uploads to transactions.jsonl; finding the remark there shows
            // that the queued leave arrived.
            await app.WaitUntilAsync(() => File.ReadAllText(Path.Combine(app.DataFolder, "server", "transactions.jsonl")).Contains("Family matter"), what: "the queued leave at the server");

            var requests = Requests(app).Skip(before).ToList();
            Assert.Contains("GET /sp1.1/api/Login", requests);
            Assert.Contains("GET /sp1.1/api/Settings", requests);
            Assert.Contains("GET /sp1.1/api/VerifyAppVersion", requests);
            Assert.Contains("POST /sp1.1/api/EmergencyLeave", requests);
            entries = Mvx.IoCProvider.Resolve<IEntryService>();
            // The queue is empty after the upload, and of the two uploaded entries only
            // yesterday's is kept (see the check on its EffectiveDate).
            Assert.Empty(entries.GetAllEntriesFromQueue(ProjectId));
            var kept = Assert.Single(entries.GetEntries(ProjectId));
            Assert.Equal(DateTime.Today.AddDays(-1), ((EmergencyLeaveEntry)kept).EffectiveDate);
        }

        [Theory]
        [InlineData("super1", "super123", "Personal Task Status|Emergency Leave|Adhoc Tasks|View Stock Requests|Share Promoter Signup Link|Assign Promoter|Feedback|Upload Manager|Logout")]
        [InlineData("promo1", "promo123", "Feedback|Upload Manager|Logout")]
        public async Task EachRolesHomeHasItsOwnSideMenu(string username, string password, string menu)
        {
            using var app = await AppHost.StartAsync();
            // HomeBaseViewModel is asked for so that either role's home satisfies the wait.
            var home = await app.SignInAsync<HomeBaseViewModel>(username, password);

            // Menus stays null until the home builds it, so the test waits before comparing
            // labels.
            await app.WaitUntilAsync(() => home.Menus != null, what: "the menu");
            Assert.Equal(menu.Split('|'), home.Menus.Select(m => m.Label));
        }

        [Fact]
        public async Task AnAccountTheServerNoLongerAcceptsIsSignedOutWhenTheHomeStarts()
        {
            using var app = await AppHost.StartAsync();
            await app.SignInAsync<HomeMerchandiserViewModel>("merch1", "merch123");
            var preference = Mvx.IoCProvider.Resolve<IPreferenceService>();
            // Overwriting a value inside the stored profile makes the server refuse the account at
            // the next start.
            preference.Profile = preference.Profile.Replace("6D4B57D78FD5200D4205725EA3D5A9089A3CFFC9", "0000000000000000000000000000000000000000");

            await app.RestartAsync();

            // The alert "Your account is no longer valid" shows only if the home is already on
            // screen when the reply comes; the sign-out happens either way.
            await app.WaitForAsync<SignInViewModel>();
            Assert.Single(app.Presenter.Stack);
            Assert.False(Mvx.IoCProvider.Resolve<IAuthenticationService>().IsUserSignedIn());
            // The daily clean-up still runs and leaves its cooldown record after this sign-out.
            await WaitForCleanupAsync(app);
        }

        [Fact]
        public async Task TheMerchandisersDayPlanShowsTheDaysOutletsAnotherDateTheAdhocBadgeAndOpensAnOutlet()
        {
            using var app = await AppHost.StartAsync();
            var home = await app.SignInAsync<HomeMerchandiserViewModel>("merch1", "merch123");
            // Ad hoc tasks load separately from the outlets, so the count of 2 is part of the same
            // wait.
            await app.WaitUntilAsync(() => home.Outlets?.Count == 2 && !home.IsLoading && home.AdhocTaskCount == 2, what: "the day's outlets and ad hoc tasks");
            Assert.Equal(new[] { "Fresh Grocer Bangsar", "Mega Mart Central" }, home.Outlets.Select(o => o.Name));

            app.Presenter.Execute("run OpenAdhocTaskListCommand");
            var adhocTasks = await app.WaitForAsync<ViewAdhocTasksViewModel>();
            await app.WaitUntilAsync(() => adhocTasks.AdhocTasks?.Count == 2, what: "the ad hoc tasks");
            app.Presenter.Execute("back");

            // Outlets[1] is Mega Mart Central, the outlet with id 201.
            app.Presenter.Execute("run SelectOutletCommand Outlets[1]");
            var tasks = await app.WaitForAsync<OutletTasksViewModel>();
            await app.WaitUntilAsync(() => tasks.Tasks?.Count > 0 && !tasks.IsTaskLoading, what: "the outlet's tasks");
            Assert.Equal(201, tasks.SelectedOutlet.Id);
            // Feedback and stock-count tasks are left out of this count, so the outlet row's
            // TaskCount must match the remaining tasks.
            var counted = tasks.Tasks.Count(t => t.TaskType != TaskTypes.Feedback && t.TaskType != TaskTypes.StockCount);
            app.Presenter.Execute("back");
            await app.WaitForAsync<HomeMerchandiserViewModel>();
            Assert.Equal(counted, home.Outlets[1].TaskCount);
            Assert.Equal(0, home.Outlets[1].TaskCompletedCount);

            // An empty answer cancels the date prompt; a date shows that day's plan.
            app.Answer("");
            app.Presenter.Execute("run DateSelectionCommand");
            await Task.Delay(500);
            Assert.Equal(DateTime.Today, home.SelectedDate);
            app.Answer(DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"));
            app.Presenter.Execute("run DateSelectionCommand");
            await app.WaitUntilAsync(() => home.SelectedDate == DateTime.Today.AddDays(1) && !home.IsLoading && home.Outlets?.Count == 2, what: "the next day's outlets");
            Assert.Equal(0, home.AdhocTaskCount);
            // The next day has no ad hoc tasks, and Mega Mart Central has a single task on it.
            Assert.Equal(1, home.Outlets[1].TaskCount);
        }

        [Fact]
        public async Task TheSupervisorsDayGroupsTheTeamsOutletsWithARowPerCampaignEventAndOpensAnOutlet()
        {
            using var app = await AppHost.StartAsync();
            var home = await app.SignInAsync<HomeSupervisorViewModel>("super1", "super123");
            await app.WaitUntilAsync(() => home.Outlets?.Count == 3 && !home.IsLoading, what: "the team's outlets");

            var megaMart = home.Outlets.Single(g => g.Header.OutletName == "Mega Mart Central");
            // Ordering by t == null puts false before true, so the titled row comes first and the
            // null row last whatever the home's row order.
            Assert.Equal(new[] { "Morning sampling", null }, megaMart.Select(r => r.ActivationEventTitle).OrderBy(t => t == null));
            // Group names are sorted before comparing, so the check does not depend on the order
            // the groups come in.
            Assert.Equal(new[] { "City Pharmacy Ampang", "Fresh Grocer Bangsar", "Mega Mart Central" }, home.Outlets.Select(g => g.Header.OutletName).OrderBy(n => n));

            var index = home.Outlets.IndexOf(megaMart);
            var row = megaMart.FindIndex(r => r.ActivationEventId == 601);
            // The command addresses a row as Outlets[group][row]; here that is the Mega Mart row
            // for activation event 601.
            app.Presenter.Execute($"run ShowOutletDetailsFromSubCommand Outlets[{index}][{row}]");
            var details = await app.WaitForAsync<OutletDetailsViewModel>();
            Assert.Equal(201, details.InitialParameter.Outlet.Id);
            // The details screen receives the outlet and the home's selected date, which is today
            // here.
            Assert.Equal(DateTime.Today, details.InitialParameter.SelectedDate);
        }

        [Fact]
        public async Task ThePromotersDayShowsTheAssignedEventsAndOpensTheOutletForThatCampaign()
        {
            using var app = await AppHost.StartAsync();
            var home = await app.SignInAsync<HomePromoterViewModel>("promo1", "promo123");
            await app.WaitUntilAsync(() => home.Outlets?.Count == 1 && !home.IsLoading, what: "the promoter's outlets");

            var group = home.Outlets[0];
            Assert.Equal("Mega Mart Central", group.Header.OutletName);
            // Assert.Single returns the group's only row, the promoter's one assigned event slot.
            var slot = Assert.Single(group);
            Assert.Equal(("Sampling Week", "Morning sampling"), (slot.ActivationCampaignTitle, slot.ActivationEventTitle));

            app.Presenter.Execute("run SelectOutletCommand Outlets[0][0]");
            var tasks = await app.WaitForAsync<OutletTasksViewModel>();
            // Opening the slot passes its campaign and event ids on to the outlet's task screen.
            Assert.Equal(501, tasks.ActivationCampaignId);
            Assert.Equal(601, tasks.ActivationEventId);
            await app.WaitUntilAsync(() => tasks.Tasks?.Count > 0 && !tasks.IsTaskLoading, what: "the campaign's tasks");
            Assert.Contains(tasks.Tasks, t => t.TaskType == TaskTypes.Checklist);
        }

        /// <summary>
        /// The clean-up runs once a day, some seconds after a home starts, and leaves its cooldown
        /// record.
        /// </summary>
        private static Task WaitForCleanupAsync(AppHost app)
        {
            var database = Mvx.IoCProvider.Resolve<IDatabaseService>();
            // The clean-up stores its cooldown record under the key ExpiryCheck_101, so a non-null
            // lookup means the clean-up has run.
            return app.WaitUntilAsync(() => database.GetById<CoolDownRecord>(ProjectId.ToString(), $"ExpiryCheck_{ProjectId}") != null, what: "the clean-up");
        }

        private static string[] Requests(AppHost app)
        {
            // The server writes one line per request, such as "GET /dev/api/Login", which the
            // tests match exactly.
            return File.ReadAllLines(Path.Combine(app.DataFolder, "server", "requests.log"));
        }
    }
}
