using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models.Entries
{
    /// <summary>
    /// Supervisor request to assign a promoter to an activation event. Only the user and the event
    /// id are uploaded.
    /// </summary>
    public class AssignPromoterEntry : EntryGeneric, IPromoterEntry, IUploadAndForget
    {
        public int? ActivationEventId { get; set; }
        public int? ActivationCampaignId { get; set; }

        public AssignPromoterEntry()
        {
        }

        /// <summary>
        /// The key uses the campaign, not the event. TaskDate is the time of the assignment, so
        /// each assignment keeps its own entry in the queue.
        /// </summary>
        public override void GenerateId()
        {
            Id = $"{EntryTaskType}" +
                 $"_{TaskProjectId}" +
                 $"_{ProjectOutletId}" +
                 $"_{ActivationCampaignId}" +
                 $"_{TaskMode}" +
                 $"_{TaskDate}";
        }

        public override object ToSynTransaction()
        {
            return new SynAssignPromoter
                   {
                        FieldForceId = UserId,
                        ActivationEventId = ActivationEventId
                   };
        }

        public override UploadableObject GetUploadable()
        {
            var trx = ToSynTransaction();
            return new UploadableObject(AssignPromoterUrl, trx);
        }
    }
}
