/*
 * Runs the Android sign-in screen: it turns keyboard input into calls to the view model's
 * SignInCommand and animates the form to match the view model's ViewState. OnCreate loads the
 * layout, looks up the views by id and subscribes Rx observables to key and editor-action events.
 * Enter in the username field moves focus to the password field, while Enter or the keyboard's
 * Done action in the password field runs the sign-in command. A ViewState change handler then
 * stops any running animations and sets the animation and label visibility for each of the four
 * states.
 */
using System;
using System.Reactive.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ViewModels;
using Xamarin.Essentials;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Sign In")]
    public class SignInView : BaseView<SignInViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base call has to come before SetContentView and FindViewById, as Android
            // requires for activity creation.
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.SignInView);

            // These explicit casts throw InvalidCastException if the layout gives an id a view of
            // a different type.
            var usernameEditText = (EditText) FindViewById(Resource.Id.UsernameEditText);
            var passwordEditText = (EditText) FindViewById(Resource.Id.PasswordEditText);

            // The Where predicate sets Handled as a side effect. It is true only for an Enter
            // key-down, so other keys keep their normal EditText handling. The Enter key-up is
            // left unhandled and is filtered out, so each press moves focus once.
            Observable.FromEventPattern<View.KeyEventArgs>(
                    ev => usernameEditText.KeyPress += ev,
                    ev => usernameEditText.KeyPress -= ev)
                .Where(x => x.EventArgs.Handled = x.EventArgs.KeyCode == Keycode.Enter &&
                                                  x.EventArgs.Event.Action == KeyEventActions.Down)
                .Subscribe(_ => { passwordEditText.RequestFocus(); });

            // This uses the same Enter key-down filter as the username field, but it executes
            // SignInCommand with a null parameter.
            Observable.FromEventPattern<View.KeyEventArgs>(
                    ev => passwordEditText.KeyPress += ev,
                    ev => passwordEditText.KeyPress -= ev)
                .Where(x => x.EventArgs.Handled = x.EventArgs.KeyCode == Keycode.Enter &&
                                                  x.EventArgs.Event.Action == KeyEventActions.Down)
                .Subscribe(_ => { ViewModel.SignInCommand.Execute(null); });

            // This covers the soft keyboard's Done action. Only ImeAction.Done is marked handled
            // and passed on.
            Observable.FromEventPattern<TextView.EditorActionEventArgs>(
                    ev => passwordEditText.EditorAction += ev,
                    ev => passwordEditText.EditorAction -= ev)
                .Where(x => x.EventArgs.Handled = x.EventArgs.ActionId == ImeAction.Done)
                .Subscribe(_ => { ViewModel.SignInCommand.Execute(null); });

            var appLogoBackgroundView = FindViewById(Resource.Id.AppLogoBackgroundView);
            var signingInTextView = (TextView) FindViewById(Resource.Id.SigningInTextView);
            var welcomeTextView = (TextView) FindViewById(Resource.Id.WelcomeTextView);
            var signInLinearLayout = (LinearLayout) FindViewById(Resource.Id.SignInLinearLayout);
            var errorMessageTextView = (TextView) FindViewById(Resource.Id.ErrorMessageTextView);

            // The handler reads ViewModel.ViewState again each time it runs, rather than using a
            // captured value.
            this.OnChanged(ViewModel,
                vm => vm.ViewState,
                () =>
                {
                    // Clearing both views first stops the logo's endless pulse from SigningIn.
                    // Only the SigningIn case starts it again, so every other state leaves the
                    // logo still.
                    appLogoBackgroundView.ClearAnimation();
                    signInLinearLayout.ClearAnimation();
                    switch (ViewModel.ViewState)
                    {
                        case SignInViewStates.NotSignIn:
                            // Restores the form from the faded 0.9-scale look of SigningIn or
                            // SignInSuccessful over 300 ms.
                            signInLinearLayout.Animate().Alpha(1f).ScaleX(1f).ScaleY(1f).SetStartDelay(0)
                                .SetDuration(300);
                            // Invisible hides the labels but keeps their layout space, so the form
                            // does not shift when one appears.
                            errorMessageTextView.Visibility = ViewStates.Invisible;
                            signingInTextView.Visibility = ViewStates.Invisible;
                            welcomeTextView.Visibility = ViewStates.Invisible;
                            break;
                        // This matches NotSignIn except that the error message is shown.
                        case SignInViewStates.NotSignInWithError:
                            signInLinearLayout.Animate().Alpha(1f).ScaleX(1f).ScaleY(1f).SetStartDelay(0)
                                .SetDuration(300);
                            errorMessageTextView.Visibility = ViewStates.Visible;
                            signingInTextView.Visibility = ViewStates.Invisible;
                            welcomeTextView.Visibility = ViewStates.Invisible;
                            break;
                        case SignInViewStates.SigningIn:
                            // The logo scales from 1 to 1.2 around its own centre, because both
                            // pivots are 0.5 relative to itself. It takes 1000 ms to grow, then
                            // reverses, so each full pulse lasts 2 s and repeats until cleared.
                            var scaleAnimation = new ScaleAnimation(1, 1.2f, 1, 1.2f,
                                Dimension.RelativeToSelf, 0.5f,
                                Dimension.RelativeToSelf, 0.5f);
                            scaleAnimation.Duration = 1000;
                            scaleAnimation.RepeatCount = Animation.Infinite;
                            scaleAnimation.RepeatMode = RepeatMode.Reverse;
                            appLogoBackgroundView.StartAnimation(scaleAnimation);
                            // The form fades out and shrinks to 90% over 300 ms while the "signing
                            // in" text is shown.
                            signInLinearLayout.Animate().Alpha(0f).ScaleX(0.9f).ScaleY(0.9f).SetStartDelay(0)
                                .SetDuration(300);
                            errorMessageTextView.Visibility = ViewStates.Invisible;
                            signingInTextView.Visibility = ViewStates.Visible;
                            welcomeTextView.Visibility = ViewStates.Invisible;
                            break;
                        // The form stays faded out and the welcome text replaces the signing-in
                        // text. The pulse was cleared above and is not restarted here.
                        case SignInViewStates.SignInSuccessful:
                            signInLinearLayout.Animate().Alpha(0f).ScaleX(0.9f).ScaleY(0.9f).SetStartDelay(0)
                                .SetDuration(300);
                            errorMessageTextView.Visibility = ViewStates.Invisible;
                            signingInTextView.Visibility = ViewStates.Invisible;
                            welcomeTextView.Visibility = ViewStates.Visible;
                            break;
                    }
                }, true);
        }
    }
}
