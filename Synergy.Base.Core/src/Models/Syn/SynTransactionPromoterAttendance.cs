/*
 * Defines the JSON shape of a promoter attendance record. Newtonsoft attributes map each property
 * to its underscored server field name, for example FieldForceId to "FF_Id". It carries outlet and
 * activation ids, the attendance type, work time, remarks, position with optional accuracy, and
 * the actual and planned dates.
 */
using Newtonsoft.Json;
using System;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionPromoterAttendance
    {
        [JsonProperty("Trx_Id")]
        public int TrxId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        [JsonProperty("Project_Outlet_Det_Id")]
        public int ProjectOutletDetailId { get; set; }

        /// <summary>
        /// Both activation ids may be left without a value.
        /// </summary>
        [JsonProperty("Activation_Campaign_Id")]
        public int? ActivationCampaignId { get; set; }

        [JsonProperty("Activation_Event_Id")]
        public int? ActivationEventId { get; set; }

        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        /// <summary>
        /// The attendance kind is sent under the plain field name "Type".
        /// </summary>
        [JsonProperty("Type")]
        public string AttendanceType { get; set; }

        /// <summary>
        /// Work time is sent as text, not as a number or a duration.
        /// </summary>
        [JsonProperty("Total_Work_Time")]
        public string TotalWorkTime { get; set; }

        [JsonProperty("Remarks")]
        public string Remarks { get; set; }

        /// <summary>
        /// Coordinates are non-nullable doubles, so an unset position is sent as 0.
        /// </summary>
        [JsonProperty("Geo_Long")]
        public double Longitude { get; set; }

        [JsonProperty("Geo_Lat")]
        public double Latitude { get; set; }

        /// <summary>
        /// Accuracy is the only location field that may be left empty.
        /// </summary>
        [JsonProperty("Accuracy")]
        public double? Accuracy { get; set; }

        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }

        [JsonProperty("Trx_Planned_Date")]
        public DateTime PlannedDate { get; set; }
    }
}
