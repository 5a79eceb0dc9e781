/*
 * Holds an ad hoc task to create for merchandisers: outlet, title, reason, date window, staff and
 * instruction. GenerateId keys the entry by its text fields, and GetUploadable sends the
 * SynAdhocTask built by ToSynTransaction to AdhocSupervisorCreateUrl.
 */
using System;
using System.Collections.Generic;

using LiteDB;

using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models.Entries
{
    public class AdhocForSubmitEntry : EntryGeneric, IUploadAndForget
    {
        public int? ProjectOutletId { get; set; }

        public long HostId { get; set; }

        public string EventTitle { get; set; }

        public AdhocTaskTypes Reason { get; set; }

        public DateTime EffectiveDate { get; set; }

        public DateTime ExpiryDate { get; set; }

        public IList<long> StaffIds { get; set; }

        public string Instruction { get; set; }

        public AdhocForSubmitEntry() { }

        /// <summary>
        /// Joins outlet, title, reason name and instruction with underscores, for example outlet 7,
        /// title "Promo", instruction "Check" gives "7_Promo_&lt;reason&gt;_Check". A null outlet
        /// leaves the first part empty. Dates and staff are not part of the key.
        /// </summary>
        public override void GenerateId()
        {
            Id = $"{ProjectOutletId}" + "_" + EventTitle + $"_{Reason}" + "_" + Instruction;
        }

        /// <summary>
        /// The staff list goes out as FieldForceIds and the reason enum goes out as its name. The
        /// role is fixed to "MERCHANDISER".
        /// </summary>
        public override object ToSynTransaction()
        {
            return new SynAdhocTask
            {
                ProjectId = TaskProjectId,
                ProjectOutletId = ProjectOutletId,
                EventTitle = EventTitle,
                FieldForceIds = StaffIds,
                Reason = Reason.ToString(),
                HostId = HostId,
                Instruction = Instruction,
                ExpiryDate = ExpiryDate,
                EffectiveDate = EffectiveDate,
                UserRole = "MERCHANDISER"
            };
        }

        public override UploadableObject GetUploadable()
        {
            var content = ToSynTransaction();
            return new UploadableObject(AdhocSupervisorCreateUrl, content);
        }
    }
}
