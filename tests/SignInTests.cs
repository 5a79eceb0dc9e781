/*
 * Calls the authentication service directly, skipping the screen. Waiting for the sign-in screen
 * first ensures start-up has registered the services being resolved. After a good sign-in, the
 * tests check what is stored: the profile, the current project and the image base URL. After a
 * wrong password, nothing may be kept.
 */
using System.Threading.Tasks;
using MvvmCross;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.ViewModels;
using Synergy.Tests.Support;
using Xunit;

namespace Synergy.Tests
{
    public class SignInTests
    {
        [Fact]
        public async Task SignInStoresTheProfileTheProjectAndTheServersSettings()
        {
            using var host = await AppHost.StartAsync();
            await host.WaitForAsync<SignInViewModel>();
            var authentication = Mvx.IoCProvider.Resolve<IAuthenticationService>();

            var status = await authentication.SignIn("merch1", "merch123");

            Assert.Equal(AuthenticationStatus.Successful, status);
            var profile = authentication.GetSignedInProfile();
            Assert.Equal(1001, profile.Id);
            Assert.Equal("merch1", profile.Username);
            // The profile keeps a different value from the typed password; the test pins that
            // exact string.
            Assert.Equal("6D5ECF644B5AC22F8C4222D96B85E3FBD580AE97", profile.Password);
            Assert.Equal(UserRoles.Merchandiser, profile.Role);
            Assert.Equal(101, Mvx.IoCProvider.Resolve<IProjectService>().GetCurrentProjectId());
            // The image base URL is taken from the server address the app signed in against.
            Assert.Equal(host.ApiAddress, Mvx.IoCProvider.Resolve<ISettingService>().ImageBaseUrl);
        }

        [Fact]
        public async Task WrongPasswordIsRefusedAndNoProfileIsKept()
        {
            using var host = await AppHost.StartAsync();
            await host.WaitForAsync<SignInViewModel>();
            var authentication = Mvx.IoCProvider.Resolve<IAuthenticationService>();

            var status = await authentication.SignIn("merch1", "wrong");

            Assert.Equal(AuthenticationStatus.InvalidUsernameOrPassword, status);
            Assert.Null(authentication.GetSignedInProfile());
            Assert.False(authentication.IsUserSignedIn());
            // With no profile stored, there is also no current project.
            Assert.Null(Mvx.IoCProvider.Resolve<IProjectService>().GetCurrentProjectId());
        }
    }
}
