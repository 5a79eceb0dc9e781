/*
 * Backs a settings screen that switches the API base URL between the development and regular ones,
 * shows the app version, and deletes local databases after confirmation. The switch is loaded from
 * preferences in Initialize and written back only when the view disappears. Changing it after
 * initialization while signed in offers an immediate sign-out.
 */
#region

using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Synergy.Base.Core.Services;
using Xamarin.Essentials;

#endregion

namespace Synergy.Base.Core.ViewModels
{
    public class ConfigurationViewModel : BaseViewModel
    {
        private readonly IUserDialogs _dialog;
        private readonly IPreferenceService _preference;
        private readonly IAuthenticationService _authentication;
        private readonly IDatabaseService _database;

        /// <summary>
        /// Stays false until Initialize has loaded the stored preference, so loading the value
        /// never triggers the sign-out prompt.
        /// </summary>
        private bool _isInit;
        private bool _isDevApi;

        private ICommand _clearDataCommand;
        public ConfigurationViewModel(
            IUserDialogs dialog,
            IPreferenceService preference,
            IAuthenticationService authentication,
            IDatabaseService database
        )
        {
            _dialog = dialog;
            _preference = preference;
            _authentication = authentication;
            _database = database;

        }

        public override string Title => "Configuration";

        public bool IsInit
        {
            get => _isInit;
            set => SetAndRaisePropertyIfChanged(ref _isInit, value);
        }

        public string AppVersion => AppInfo.VersionString;

        public bool IsDevApi
        {
            get => _isDevApi;
            // A change refreshes ApiPath and may prompt for sign-out, since the new URL applies
            // only after signing in again.
            set => SetAndRaisePropertyIfChanged(ref _isDevApi, value, () =>
            {
                RaisePropertyChanged(() => ApiPath);
                CheckReauthentication();
            });
        }

        public string ApiPath
        {
            get
            {
                  // Computed from IsDevApi on every read, so nothing caches the URL.
                  return FetchService.GetApiBaseUrl(IsDevApi);
            }
        }

        public ICommand ClearDataCommand => CreateCommand(ref _clearDataCommand, () => ClearData());

        private async void ClearData()
        {
            var isConfirmed = await _dialog.ConfirmAsync(new ConfirmConfig
            {
                Title = "Notice",
                Message = "This action is going to delete all user related data from local storage. Do you want to continue? ",
                OkText = "Yes",
                CancelText = "No"
            });
            // Declining leaves all local data untouched.
            if (isConfirmed)
            {
                _database.DeleteDatabases();
            }
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // The preference is assigned before IsInit becomes true, so CheckReauthentication
            // skips its prompt for this assignment.
            IsDevApi = _preference.IsDevApi;
            IsInit = true;
        }

        public override void ViewDisappearing()
        {
            // The choice is saved only here, when the view disappears.
            _preference.IsDevApi = IsDevApi;

            base.ViewDisappearing();
        }

        private async void CheckReauthentication()
        {
            // No prompt appears during initialization or when nobody is signed in; choosing
            // "Later" keeps the current session.
            if (IsInit && _authentication.IsUserSignedIn())
            {
                var isConfirmed = await _dialog.ConfirmAsync(
                    "You must sign out and sign in again for this configuration to take effect. Do you want to sign out now?",
                    "Sign Out Confirmation", "Sign Out Now", "Later");
                if (isConfirmed)
                {
                    await _authentication.SignOut();
                }
            }
        }
    }
}
