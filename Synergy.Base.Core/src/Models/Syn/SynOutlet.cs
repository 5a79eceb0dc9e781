/*
 * Describes one outlet: its code and name, contact number, coordinates, a street address whose
 * state is a nested SynState, trading hours, remarks, status, and an optional inactive date and
 * reason.
 */
using Newtonsoft.Json;

using System;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynOutlet
    {
        [JsonProperty("Outlet_Id")]
        public int Id { get; set; }

        [JsonProperty("Outlet_Code")]
        public string Code { get; set; }

        [JsonProperty("Outlet_Name")]
        public string Name { get; set; }

        [JsonProperty("Outlet_Img")]
        public string ImageUrl { get; set; }

        [JsonProperty("Tel")]
        public string TelephoneNumber { get; set; }

        /// <summary>
        /// Nullable doubles, so an outlet without coordinates keeps null instead of 0, which would
        /// otherwise read as a real point on the map.
        /// </summary>
        [JsonProperty("Geo_Lat")]
        public double? Latitude { get; set; }

        [JsonProperty("Geo_Long")]
        public double? Longitude { get; set; }

        [JsonProperty("Loc_Address")]
        public string LocationAddres { get; set; }

        [JsonProperty("Loc_Addr_Town")]
        public string AddressTown { get; set; }

        [JsonProperty("Loc_Addr_Postcode")]
        public string AddressPostcode { get; set; }

        /// <summary>
        /// The JSON key State fills AddressState, so renaming either side breaks the mapping.
        /// </summary>
        [JsonProperty("State")]
        public SynState AddressState { get; set; }

        [JsonProperty("Inactive_Date")]
        public DateTime? InactiveDate { get; set; }

        [JsonProperty("Inactive_Reason")]
        public string InactiveReason { get; set; }

        /// <summary>
        /// Hours stay as strings and are not parsed here, so their format is whatever the service
        /// sends.
        /// </summary>
        [JsonProperty("Opening_Hour")]
        public string OpeningHour { get; set; }

        [JsonProperty("Closing_Hour")]
        public string ClosingHour { get; set; }

        [JsonProperty("Remarks")]
        public string Remark { get; set; }

        [JsonProperty("Status")]
        public string Status { get; set; }
    }
}
