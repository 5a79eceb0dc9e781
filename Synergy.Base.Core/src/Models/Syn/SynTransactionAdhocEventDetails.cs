using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    /// <summary>
    /// Report of an ad-hoc event raised by a staff member, optionally tied to an outlet or
    /// activation event.
    /// </summary>
    public class SynTransactionAdhocEventDetails
    {
        #region Public Properties

        /// <summary>
        /// Adhoc Event ID
        /// </summary>
        [JsonProperty("Adhoc_Event_Id")]
        public long AdhocEventId { get; set; }

        /// <summary>
        /// Project Outlet Id
        /// </summary>
        [JsonProperty("Project_Outlet_Id")]
        public int? ProjectOutletId { get; set; }

        /// <summary>
        /// Field Force Id
        /// </summary>
        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        /// <summary>
        /// Activation Event Id
        /// </summary>
        [JsonProperty("Activation_Event_Id")]
        public int? ActivationEventId { get; set; }

        /// <summary>
        /// Remarks
        /// </summary>
        [JsonProperty("Remarks")]
        public string Remarks { get; set; }

        /// <summary>
        /// Transaction Photos
        /// </summary>
        [JsonProperty("Photo")]
        public List<string> PhotoUrls { get; set; }

        /// <summary>
        /// Geo Latitude
        /// </summary>
        [JsonProperty("Geo_Lat")]
        public double GeoLat { get; set; }

        /// <summary>
        /// Geo Longitude
        /// </summary>
        [JsonProperty("Geo_Long")]
        public double GeoLong { get; set; }

        /// <summary>
        /// Transaction Date
        /// </summary>
        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }
        #endregion
    }
}
