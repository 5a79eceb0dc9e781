/*
 * Possible outcomes of a sign-in attempt, from success to a general error.
 */
namespace Synergy.Base.Core.Enums
{
    public enum AuthenticationStatus
    {
        Successful,
        MissingUsernnameOrPassword,
        InvalidUsernameOrPassword,
        Error,
    }
}
