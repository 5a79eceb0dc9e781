/*
 * A messenger message that carries a project id, stamped with the sender passed to the MvvmCross
 * base message.
 */
using MvvmCross.Plugin.Messenger;

namespace Synergy.Base.Core.Parameters
{
    public class EntryMessage : MvxMessage
    {
        public long ProjectId { get; set; }

        public EntryMessage(object sender, long projectId) : base (sender)
        {
            ProjectId = projectId;
        }
    }
}
