/*
 * Pairs an authentication status with a user record; one constructor sets both at once, while the
 * other leaves them unset so properties can be assigned later.
 */
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Replies
{
    public class LoginReply
    {
        public AuthenticationStatus Status {get;set;}

        public SynCurrentUser User {get;set;}

        public LoginReply()
        {
        }

        public LoginReply(AuthenticationStatus status, SynCurrentUser user)
        {
            Status = status;
            User = user;
        }
    }
}
