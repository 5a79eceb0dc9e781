/*
 * Carries the message text for an update notice.
 */
namespace Synergy.Base.Core.Parameters
{
    public class UpdateInfoParameter
    {
        public string Message { get; set; }
        public UpdateInfoParameter()
        {
        }

        public UpdateInfoParameter(string message)
        {
            Message = message;
        }
    }
}
