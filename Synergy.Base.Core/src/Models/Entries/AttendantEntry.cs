/*
 * Turns a stored attendance record into a SynTransactionAttendance payload and pairs it with
 * AttendantUrl for upload, with GetUploadable building on ToSynTransaction.
 */
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models.Entries
{
    /// <summary>
    /// Check-in or check-out record uploaded to the task attendance endpoint.
    /// </summary>
    public class AttendantEntry : AttendantEntryGeneric
    {
        public AttendantEntry()
        {
        }

        public override object ToSynTransaction()
        {
            // Any AttendantType other than CheckIn is sent as "Out". Unplanned records send
            // ValueConfigHelper.EpoxStartDate instead of TaskDate as PlannedDate.
            return new SynTransactionAttendance
                   {
                        ProjectId = TaskProjectId,
                        ProjectOutletId = ProjectOutletId,
                        ProjectOutletDetailId = ProjectOutletDetailId,
                        FieldForceId = UserId,
                        AttendanceType = AttendantType == AttendantTypes.CheckIn ? "In" : "Out",
                        Remarks = Remark,
                        TransactionDate = AttendantDateTime,
                        PlannedDate = IsPlanned ? TaskDate : ValueConfigHelper.EpoxStartDate,
                        Latitude = Latitude,
                        Longitude = Longitude,
                        Accuracy = Accuracy
                   };
        }

        public override UploadableObject GetUploadable()
        {
            // The payload is rebuilt on every call, so field changes made before upload are
            // included.
            var trx = ToSynTransaction();
            return new UploadableObject(AttendantUrl, trx);
        }
    }
}
