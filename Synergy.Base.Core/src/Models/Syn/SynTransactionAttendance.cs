using System;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    /// <summary>
    /// Check-in or check-out style attendance record with the device position at that moment.
    /// </summary>
    public class SynTransactionAttendance
    {
        #region Public Properties

        /// <summary>
        /// Project Id
        /// </summary>
        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        /// <summary>
        /// Project Outlet Id
        /// </summary>
        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        /// <summary>
        /// Project Outlet Detail Id
        /// </summary>
        [JsonProperty("Project_Outlet_Det_Id")]
        public int ProjectOutletDetailId { get; set; }

        /// <summary>
        /// Field Force Id
        /// </summary>
        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        /// <summary>
        /// Attendance Type
        /// </summary>
        [JsonProperty("Type")]
        public string AttendanceType { get; set; }

        /// <summary>
        /// Remarks
        /// </summary>
        [JsonProperty("Remarks")]
        public string Remarks { get; set; }

        /// <summary>
        /// Geo Longitude
        /// </summary>
        [JsonProperty("Geo_Long")]
        public double Longitude { get; set; }

        /// <summary>
        /// Geo Latitude
        /// </summary>
        [JsonProperty("Geo_Lat")]
        public double Latitude { get; set; }

        /// <summary>
        /// Accuracy
        /// </summary>
        [JsonProperty("Accuracy")]
        public double? Accuracy { get; set; }

        /// <summary>
        /// Transaction Date
        /// </summary>
        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Transaction Planned Date
        /// </summary>
        [JsonProperty("Trx_Planned_Date")]
        public DateTime PlannedDate { get; set; }
        #endregion
    }
}
