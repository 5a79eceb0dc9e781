/*
 * Runs a sign-in screen. Initialize fills in the username saved by the last attempt. SignIn moves
 * ViewState to SigningIn, caches the username and asks the authentication service to sign in. The
 * result either navigates to a home screen chosen by user role or returns to an error state with a
 * message and a cleared password. ViewState alone decides IsInputEnabled, so input is off while a
 * request is pending and after success. A separate tap counter on ShowConfiguration shows a toast
 * on the ninth tap and opens the configuration screen from the eleventh tap on.
 */
using Acr.UserDialogs;
using MvvmCross.Navigation;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Synergy.Base.Core.ViewModels
{
    public class SignInViewModel : BaseViewModel
    {
        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IPreferenceService _preference;
        private readonly IAuthenticationService _authentication;

        private SignInViewStates _viewState;
        private string _username;
        private string _password;
        private ICommand _signInCommand;
        private ICommand _forgetPasswordCommand;
        private ICommand _showConfigurationCommand;
        private string _errorMessage = string.Empty;

        /// <summary>
        /// Starts at 0 and is never reset here, so once it passes 10 every later tap navigates.
        /// </summary>
        private int _showConfigurationTapCount = 0;

        public SignInViewModel(IMvxNavigationService navigation, IUserDialogs dialog, IPreferenceService preference, IAuthenticationService authentication)
        {
            _navigation = navigation;
            _dialog = dialog;
            _preference = preference;
            _authentication = authentication;
        }

        /// <summary>
        /// IsInputEnabled is derived from this value, so the setter passes a callback that also
        /// raises IsInputEnabled for bindings.
        /// </summary>
        public SignInViewStates ViewState
        {
            get => _viewState;

            private set => SetAndRaisePropertyIfChanged(ref _viewState, value, () =>
            {
                RaisePropertyChanged(() => IsInputEnabled);
            });
        }

        /// <summary>
        /// True only in the two not-signed-in states; SigningIn and SignInSuccessful both disable
        /// input.
        /// </summary>
        public bool IsInputEnabled
        {
            get => ViewState == SignInViewStates.NotSignIn ||
                   ViewState == SignInViewStates.NotSignInWithError;
        }

        public string Username
        {
            get => _username;

            private set => SetAndRaisePropertyIfChanged(ref _username, value);
        }

        public string Password
        {
            get => _password;

            private set => SetAndRaisePropertyIfChanged(ref _password, value);
        }

        public string ErrorMessage
        {
            get => _errorMessage;

            private set => SetAndRaisePropertyIfChanged(ref _errorMessage, value);
        }

        public ICommand SignInCommand => CreateCommand(ref _signInCommand, SignIn);
        public ICommand ForgetPasswordCommand => CreateCommand(ref _forgetPasswordCommand, ForgetPassword);
        public ICommand ShowConfigurationCommand => CreateCommand(ref _showConfigurationCommand, ShowConfiguration);

        public int ShowConfigurationTapCount
        {
            get => _showConfigurationTapCount;

            private set => SetAndRaisePropertyIfChanged(ref _showConfigurationTapCount, value);
        }

        /// <summary>
        /// Restores the username that SignIn cached on the previous attempt; the password always
        /// starts empty.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();

            Username = _preference.CachedUsername;
        }

        private void SignIn()
        {
            // Drops repeated taps while a request is pending or after a successful sign-in.
            if (!IsInputEnabled)
                return;

            // State changes before the background work starts, so a second tap during the request
            // is rejected by the guard above.
            ViewState = SignInViewStates.SigningIn;
            ErrorMessage = string.Empty;
            // Cached before the result is known, so a failed attempt still keeps the typed
            // username for next time.
            _preference.CachedUsername = Username; // Cache the username

            RunInBackground(async () =>
            {
                var status = await _authentication.SignIn(Username, Password);
                switch (status)
                {
                    case AuthenticationStatus.Successful:
                        // Input stays disabled from here on, and the 300 ms pause comes before
                        // navigation.
                        ViewState = SignInViewStates.SignInSuccessful;
                        await Task.Delay(300);
                        switch (_authentication.GetUserRole())
                        {
                            case UserRoles.Merchandiser:
                                await _navigation.Navigate<HomeMerchandiserViewModel>();
                                break;
                            case UserRoles.Supervisor:
                                await _navigation.Navigate<HomeSupervisorViewModel>();
                                break;
                            case UserRoles.Promoter:
                                await _navigation.Navigate<HomePromoterViewModel>();
                                break;
                            // A signed-in user with a role other than these three is sent back to
                            // the error state, the same way as a failed sign-in.
                            default:
                                ViewState = SignInViewStates.NotSignInWithError;
                                ErrorMessage = "Unsupported user role";
                                Password = string.Empty;
                                break;
                        }
                        break;
                    // Each failure status below re-enables input through NotSignInWithError, shows
                    // its own message and clears the password so it must be typed again.
                    case AuthenticationStatus.MissingUsernnameOrPassword:
                        ViewState = SignInViewStates.NotSignInWithError;
                        ErrorMessage = "Username and password are required";
                        Password = string.Empty;
                        break;
                    case AuthenticationStatus.InvalidUsernameOrPassword:
                        ViewState = SignInViewStates.NotSignInWithError;
                        ErrorMessage = "Invalid username or password";
                        Password = string.Empty;
                        break;
                    case AuthenticationStatus.Error:
                        ViewState = SignInViewStates.NotSignInWithError;
                        ErrorMessage = "Failed to sign in. Please try again later.";
                        Password = string.Empty;
                        break;
                }
            });
        }

        private async void ForgetPassword()
        {
            // The alert appears only while the view is visible; otherwise the tap does nothing.
            if (IsVisible)
                await _dialog.AlertAsync("If you forget your password, please contact your manager or coordinator for help.", "Forget Password");
        }

        public async void ShowConfiguration()
        {
            // Trace from 0: taps one to eight only count up to 8. Tap nine shows the toast and
            // moves to 9. Tap ten moves to 10. Tap eleven and every tap after it navigates.
            if (ShowConfigurationTapCount >= 10)
            {
                await _navigation.Navigate<ConfigurationViewModel>();
            }
            else if (ShowConfigurationTapCount == 8)
            {
                _dialog.Toast(ValueConfigHelper.EasterEggToastConfigFactory());
                ShowConfigurationTapCount++;
            }
            else
            {
                ShowConfigurationTapCount++;
            }
        }
    }
}
