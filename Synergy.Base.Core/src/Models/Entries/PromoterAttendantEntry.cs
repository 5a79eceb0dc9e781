/*
 * Turns a promoter's check-in or check-out, with its campaign, event, work time and location, into
 * an attendance transaction. It always uploads to a single endpoint, whatever the task mode.
 */
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;
using System;

namespace Synergy.Base.Core.Models.Entries
{
    public class PromoterAttendantEntry : AttendantEntryGeneric, IPromoterEntry
	{
        public int? ActivationCampaignId { get; set; }
        public int? ActivationEventId { get; set; }
        public TimeSpan TotalWorkTime { get; set; }

        public PromoterAttendantEntry()
        {

        }
        public override object ToSynTransaction()
        {
            // The dates come straight from AttendantDateTime and TaskDate, with no planned-outlet
            // check. Any type other than CheckIn is sent as "Out". TotalWorkTime uses TimeSpan's
            // text form, so 8 hours 30 minutes gives "08:30:00".
            return new SynTransactionPromoterAttendance
            {
                ProjectId = TaskProjectId,
                ProjectOutletId = ProjectOutletId,
                ProjectOutletDetailId = ProjectOutletDetailId,
                ActivationCampaignId = ActivationCampaignId,
                ActivationEventId = ActivationEventId,
                TotalWorkTime = TotalWorkTime.ToString(),
                FieldForceId = UserId,
                AttendanceType = AttendantType == AttendantTypes.CheckIn ? "In" : "Out",
                Remarks = Remark,
                TransactionDate = AttendantDateTime,
                PlannedDate = TaskDate,
                Latitude = Latitude,
                Longitude = Longitude,
                Accuracy = Accuracy,
            };
        }
        public override UploadableObject GetUploadable()
        {
            var transaction = ToSynTransaction();
            return new UploadableObject(PromoterAttendantUrl, transaction);
        }
    }
}
