/*
 * Promoter version of the ad hoc task creation entry. It sends activation event ids where the base
 * class sends staff ids, uses the role "PROMOTER", and posts to the same create URL. It keeps the
 * base GenerateId, so ActivationEventIds do not affect the key.
 */
using Synergy.Base.Core.Models.Syn;
using System.Collections.Generic;

namespace Synergy.Base.Core.Models.Entries
{
    public class AdhocForSubmitPromoterEntry : AdhocForSubmitEntry
    {
        public IList<int> ActivationEventIds { get; set; }

        public AdhocForSubmitPromoterEntry() : base()
        {

        }

        /// <summary>
        /// StaffIds is not mapped here, so FieldForceIds stays unset in the payload.
        /// </summary>
        public override object ToSynTransaction()
        {
            return new SynAdhocTask
            {
                ProjectId = TaskProjectId,
                ProjectOutletId = ProjectOutletId,
                EventTitle = EventTitle,
                ActivationEventIds = ActivationEventIds,
                Reason = Reason.ToString(),
                HostId = HostId,
                Instruction = Instruction,
                ExpiryDate = ExpiryDate,
                EffectiveDate = EffectiveDate,
                UserRole = "PROMOTER"
            };
        }

        public override UploadableObject GetUploadable()
        {
            var content = ToSynTransaction();
            return new UploadableObject(AdhocSupervisorCreateUrl, content);
        }
    }
}
