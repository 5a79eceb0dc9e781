/*
 * Keeps the signed-in user's profile and drives sign-in, silent re-authentication and sign-out
 * through the fetch service. The profile is stored as JSON in the preference service and loaded
 * once when the service is built. SignIn hashes the password, calls the server, stores the
 * profile, resets the current project to the user's first project id and refreshes settings, and
 * clears the profile again if that refresh fails. BackgroundAuthenticate replays the stored
 * username and hash. SignOut clears the profile, then wipes the image cache, settings memory,
 * databases and temp photos before returning to the sign-in screen.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using FFImageLoading;
using Microsoft.AppCenter;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Replies;
using Synergy.Base.Core.Utilities;
using Synergy.Base.Core.ViewModels;
using Xamarin.Essentials;

namespace Synergy.Base.Core.Services
{
    public class AuthenticationService : BaseService, IAuthenticationService
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IPreferenceService _preference;
        private readonly IDatabaseService _database;
        private readonly IFetchService _fetch;
        private readonly IProjectService _project;
        private readonly ISettingService _setting;
        private readonly IPhotoService _photo;
        private readonly IImageService _image;

        /// <summary>
        /// In-memory copy of the persisted profile, where null means signed out; every read in this
        /// class goes through it, and SaveProfile keeps it and the stored preference in step.
        /// </summary>
        private Profile Profile { get; set; }

        public AuthenticationService(
            IMvxNavigationService navigation,
            IPreferenceService preference,
            IDatabaseService database,
            IFetchService fetch,
            IProjectService project,
            ISettingService setting,
            IPhotoService photo,
            IImageService image)
        {
            _navigation = navigation;
            _preference = preference;
            _database = database;
            _fetch = fetch;
            _project = project;
            _setting = setting;
            _photo = photo;
            _image = image;
            LoadProfile();
        }

        private void LoadProfile()
        {
            // An absent or malformed stored value makes deserialization throw, and the catch turns
            // that into the signed-out state instead of failing construction.
            try
            {
                Profile = JsonConvert.DeserializeObject<Profile>(_preference.Profile);
            }
            catch
            {
                Profile = null;
            }
        }

        private void SaveProfile(Profile newProfile)
        {
            Profile = newProfile;

            // Null clears the stored preference instead of being serialized, so LoadProfile later
            // sees no profile.
            if (newProfile != null)
            {
                _preference.Profile = JsonConvert.SerializeObject(newProfile);
            }
            else
            {
                _preference.Profile = null;
            }
        }

        public Profile GetSignedInProfile()
        {
            return Profile;
        }

        public bool IsUserSignedIn()
        {
            return Profile != null;
        }

        public UserRoles GetUserRole()
        {
            if (Profile == null) return UserRoles.Unknown;
            return Profile.Role;
        }

        public UserRoles StringToUserRole(string roleString)
        {
            // Matches are exact and case-sensitive; any other text, null included, maps to
            // Unknown.
            if (roleString == "SUPERVISOR") return UserRoles.Supervisor;
            if (roleString == "PROMOTER") return UserRoles.Promoter;
            if (roleString == "MERCHANDISER") return UserRoles.Merchandiser;
            return UserRoles.Unknown;
        }

        public async Task<AuthenticationStatus> SignIn(string username, string password)
        {
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                return AuthenticationStatus.MissingUsernnameOrPassword;
            }

            // The password becomes its SHA-1 digest written as 40 uppercase hex characters, two
            // per byte. That hash, not the plain text, is sent to the server and kept in the
            // profile for BackgroundAuthenticate.
            var sha1 = new SHA1Managed();
            var sha1Data = sha1.ComputeHash(Encoding.UTF8.GetBytes(password));
            var hashedPassword = string.Concat(sha1Data.Select(b => b.ToString("X2")));

            var reply = await _fetch.SignIn(username, hashedPassword);
            if (reply.Status == AuthenticationStatus.Successful)
            {
                // A successful status without a user still returns Successful, but no profile is
                // saved.
                if (reply.User != null)
                {
                    // ImageUrl is built from the image base URL the setting service holds at this
                    // moment, which is before FetchAndCache below runs.
                    var profile = ConvertToProfile(reply.User, hashedPassword);
                    SaveProfile(profile);

                    // First() requires the user to have at least one project id; the current
                    // project is reset to that first id on every sign-in.
                    var resetProject = new Project(reply.User.ProjectIds.First());
                    _project.SetCurrentProject(resetProject);

                    // Load Setting Here
                    var refreshed = await _setting.FetchAndCache(true);
                    // The profile was already saved, so a failed settings refresh clears it again;
                    // the caller then gets Error and IsUserSignedIn returns false.
                    if (!refreshed)
                    {
                        SaveProfile(null);
                        return AuthenticationStatus.Error;
                    }
                }
            }

            return reply.Status;
        }

        Profile ConvertToProfile(SynCurrentUser user, string hashedPassword)
        {
            return new Profile()
            {
                Id = user.FieldForceId,
                Username = user.AppUserId,
                Password = hashedPassword,
                FullName = user.FullName,
                Role = StringToUserRole(user.AppRole),
                ImageUrl = DomainHelper.ToAbsoluteUrl(_setting.ImageBaseUrl, user.FieldForceImage),
                ContactNumber = user.ContactNumber,
                AgencyId = user.AgencyId
            };
        }

        private void SetAnalyticsUserId(SynCurrentUser staff)
        {
            // Only the role's first letter is kept, so a MERCHANDISER with field-force id 42 gets
            // a tag ending in "(42 M)".
            var role = staff.AppRole.Substring(0, 1);
            var name = $"{staff.Email} ({staff.FieldForceId} {role})";
            AppCenter.SetUserId(name);
        }

        /// <summary>
        /// Signs in again with the stored username and hash. Only an InvalidUsernameOrPassword
        /// reply returns false; having no profile, or any other status including errors, returns
        /// true. The stored profile is not updated from the reply.
        /// </summary>
        public async Task<bool> BackgroundAuthenticate()
        {
            if (Profile != null)
            {
                var reply = await _fetch.SignIn(Profile.Username, Profile.Password);
                if (reply.User != null)
                {
                    SetAnalyticsUserId(reply.User);
                }

                if (reply.Status == AuthenticationStatus.InvalidUsernameOrPassword)
                {
                    return false;
                }
            }

            return true;
        }

        public async Task SignOut()
        {
            // The server sign-out runs first, and the profile is cleared before any local data is
            // wiped.
            await _fetch.SignOut();
            SaveProfile(null);

            // Destroy image and database here
            await _image.InvalidateCacheAsync(FFImageLoading.Cache.CacheType.All);

            // The settings cache, databases and temp photos are cleared off the calling thread.
            // Navigation to sign-in with a cleared stack happens only after they finish.
            await Task.Run(async () =>
            {
                _setting.ClearMemoryCache();
                _database.DeleteDatabases();
                _photo.DeleteAllPhotoFromTemp();

                await _navigation.Navigate<SignInViewModel>(PresentationValues.ClearStackBundle);
            });
        }

        public async Task<SynVersionStatus> VerifyAppVersion()
        {
            // Sends the installed app's version string from Xamarin.Essentials to the server and
            // returns its verdict unchanged.
            var version = VersionTracking.CurrentVersion;
            var versionStatus= await _fetch.VerifyAppVersion(version);
            return versionStatus;
        }
    }
}
