/*
 * Contract for the signed-in user: reading the profile and role, signing in and out,
 * re-authenticating in the background and checking the app version, with property change
 * notifications.
 */
using System.Threading.Tasks;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Syn;
using System.ComponentModel;

namespace Synergy.Base.Core.Services
{
    public interface IAuthenticationService : INotifyPropertyChanged
    {
        Profile GetSignedInProfile();
        bool IsUserSignedIn();
        UserRoles GetUserRole();
        Task<AuthenticationStatus> SignIn(string username, string password);
        Task<bool> BackgroundAuthenticate();
        Task SignOut();
        Task<SynVersionStatus> VerifyAppVersion();
    }
}
