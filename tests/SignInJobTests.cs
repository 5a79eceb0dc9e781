/*
 * Drives sign-in through the console presenter the way a user would, by setting fields and running
 * commands. The first test signs the seed merchandiser in, waits for that day's two outlets, then
 * restarts on the same data folder. After the restart the home screen must come back on its own.
 * The second test leaves the password empty and expects the sign-in screen to stay, showing an
 * error, with input still enabled.
 */
using System.Linq;
using System.Threading.Tasks;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ViewModels;
using Synergy.Tests.Support;
using Xunit;

namespace Synergy.Tests
{
    /// <summary>
    /// The sign-in job from the host's start, typed on the screen as a user would.
    /// </summary>
    public class SignInJobTests
    {
        [Fact]
        public async Task TheSeedMerchandiserSignsInToTheDaysOutletsAndTheNextStartGoesStraightHome()
        {
            using var app = await AppHost.StartAsync();
            var home = await app.SignInAsync<HomeMerchandiserViewModel>("merch1", "merch123");
            // The outlets load in the background, so the test waits for the count and for loading
            // to end before it reads the names.
            await app.WaitUntilAsync(() => home.Outlets?.Count == 2 && !home.IsLoading, what: "the day's outlets");
            Assert.Equal(new[] { "Fresh Grocer Bangsar", "Mega Mart Central" }, home.Outlets.Select(o => o.Name));
            Assert.Equal("Aina Merchandiser", home.CurrentUserName);

            await app.RestartAsync();

            home = await app.WaitForAsync<HomeMerchandiserViewModel>();
            // A single stack entry means the restart opened home directly, with no sign-in screen
            // beneath it.
            Assert.Single(app.Presenter.Stack);
            await app.WaitUntilAsync(() => home.Outlets?.Count == 2, what: "the day's outlets after the restart");
        }

        [Fact]
        public async Task AnEmptyPasswordKeepsSignInAndShowsWhy()
        {
            using var app = await AppHost.StartAsync();
            var signIn = await app.WaitForAsync<SignInViewModel>();

            // The password is never set, so the command runs with it empty.
            app.Presenter.Execute("set Username merch1");
            app.Presenter.Execute("run SignInCommand");

            await app.WaitUntilAsync(() => signIn.ViewState == SignInViewStates.NotSignInWithError, what: "the error state");
            Assert.Equal("Username and password are required", signIn.ErrorMessage);
            Assert.Same(signIn, app.Presenter.Current);
            Assert.True(signIn.IsInputEnabled);
        }
    }
}
