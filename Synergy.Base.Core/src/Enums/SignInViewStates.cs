/*
 * States of the sign-in screen, including a failed attempt shown with an error.
 */
namespace Synergy.Base.Core.Enums
{
    public enum SignInViewStates
    {
        NotSignIn,
        NotSignInWithError,
        SigningIn,
        SignInSuccessful
    }
}
