/*
 * Holds the project-specific details of an outlet: its own code, name, image, phone number and
 * remarks, alongside the project and project-outlet ids.
 */
using Newtonsoft.Json;


namespace Synergy.Base.Core.Models.Syn
{
    public class SynProjectOutletDetail
    {
        [JsonProperty("Project_Outlet_Det_Id")]
        public int ProjectOutletDetailId { get; set; }

        /// <summary>
        /// Nullable here, unlike the non-nullable ProjectId in the other models, so a JSON null is
        /// accepted and reads as null.
        /// </summary>
        [JsonProperty("Project_Id")]
        public long? ProjectId { get; set; }

        [JsonProperty("Project_Outlet_Id")]
        public int? ProjectOutletId { get; set; }

        [JsonProperty("Project_Outlet_Code")]
        public string ProjectOutletCode { get; set; }

        [JsonProperty("Project_Outlet_Name")]
        public string ProjectOutletName { get; set; }

        [JsonProperty("Project_Outlet_Img")]
        public string ProjectOutletImageUrl { get; set; }

        [JsonProperty("Tel")]
        public string TelephoneNumber { get; set; }

        [JsonProperty("Remarks")]
        public string Remarks { get; set; }
    }
}
