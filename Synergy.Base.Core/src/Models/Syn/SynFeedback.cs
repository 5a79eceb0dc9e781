/*
 * Carries a feedback entry bound to JSON through Newtonsoft key names. It holds the project, the
 * field force member and author details, and an optional campaign, event and outlet context. It
 * also holds a type, remarks, photos and dates.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynFeedback
    {
        /// <summary>
        /// This id and the campaign, event and outlet ids are nullable, so they come back as null
        /// when JSON omits them or sends null.
        /// </summary>
        [JsonProperty("Trx_Id")]
        public int? TransactionId { get; set; }

        [JsonProperty("Photos")]
        public List<string> Photos { get; set; }

        [JsonProperty("Activation_Campaign_Id")]
        public int? ActivationCampaignId { get; set; }

        [JsonProperty("Activation_Event_Id")]
        public int? ActivationEventId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Project_Outlet_Id")]
        public int? ProjectOutletId { get; set; }

        [JsonProperty("Project_Outlet_Det_Id")]
        public int? ProjectOutletDetailId { get; set; }

        [JsonProperty("Project_Outlet_Name")]
        public string OutletName { get; set; }

        [JsonProperty("Remarks")]
        public string Remarks { get; set; }

        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        [JsonProperty("Type")]
        public string FeedbackType { get; set; }

        [JsonProperty("Staff_Img")]
        public string StaffImage { get; set; }

        [JsonProperty("Full_Name")]
        public string FullName { get; set; }

        [JsonProperty("Role")]
        public string Role { get; set; }

        [JsonProperty("Campaign_Title")]
        public string CampaignTitle { get; set; }

        /// <summary>
        /// TransactionDate is non-nullable and keeps DateTime.MinValue if JSON omits it, while
        /// PlannedDate is nullable and stays null.
        /// </summary>
        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }

        [JsonProperty("Trx_Planned_Date")]
        public DateTime? PlannedDate { get; set; }

    }
}
