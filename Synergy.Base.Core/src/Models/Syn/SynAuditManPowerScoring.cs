/*
 * Carries one manpower scoring audit as JSON. It holds the project, the optional campaign and
 * event, the outlet, the scored and auditing field-force ids, the transaction date, the
 * per-question detail lines and the signee. Newtonsoft.Json maps each underscore-style key onto
 * its property.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAuditManPowerScoring
    {
        [JsonProperty("Audit_Id")]
        public int AuditId { get; set; }
        
        [JsonProperty("Project_Id")]
        public Int64 ProjectId { get; set; }
        
        [JsonProperty("Activation_Campaign_Id")]
        public Nullable<int> ActivationCampaignId { get; set; }
        
        [JsonProperty("Activation_Event_Id")]
        public Nullable<int> ActivationEventId { get; set; }
        
        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }
        
        [JsonProperty("FF_Id")]
        public Int64 FieldForceId { get; set; }
        
        [JsonProperty("Audit_FF_Id")]
        public Int64 AuditFieldForceId { get; set; }
		
        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }
		
        /// <summary>
        /// The answer lines reuse SynTransactionPromotionDetail as their type. The list is null
        /// when the key is missing.
        /// </summary>
        [JsonProperty("Audit_ManPower_Scoring_Details")] 
        public List<SynTransactionPromotionDetail> AuditManPowerScoringDetails { get; set; }
        
        [JsonProperty("Signee")]
        public string Signee { get; set; } 
    }
}
