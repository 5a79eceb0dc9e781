/*
 * Records a leave request for a user between two dates and uploads it with its remark as a leave
 * transaction.
 */
using System;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models.Entries
{
    public class EmergencyLeaveEntry : EntryGeneric, IUploadAndForget
    {
        public DateTime EffectiveDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string Remark { get; set; }

        /// <summary>
        /// Fixes the task type at creation, so every instance starts as EmergencyLeave, which
        /// GenerateId puts first in the key.
        /// </summary>
        public EmergencyLeaveEntry()
        {
            EntryTaskType = TaskTypes.EmergencyLeave;
        }

        /// <summary>
        /// Not tied to any outlet or task: the same user and date range always produce the same Id.
        /// </summary>
        public override void GenerateId()
        {
            Id = $"{EntryTaskType}" +
                 $"_{UserId}" +
                 $"_{EffectiveDate}" +
                 $"_{ExpiryDate}";
        }

        public override object ToSynTransaction()
        {
            return new SynEmergencyLeave
            {
                FieldForceId = UserId,
                EffectiveDate = EffectiveDate,
                ExpiryDate = ExpiryDate,
                Remark = Remark
            };
        }

        public override UploadableObject GetUploadable()
        {
            var trx = ToSynTransaction();
            return new UploadableObject(EmergencyLeaveUrl, trx);
        }
    }
}
