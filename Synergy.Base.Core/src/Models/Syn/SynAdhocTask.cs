/*
 * Carries one ad hoc event as JSON. It links a project, an optional outlet and an optional
 * activation campaign to a host, a validity window and the field force involved. Newtonsoft.Json
 * maps the underscore-style keys onto the properties, and the class has no behaviour beyond the
 * data.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAdhocTask
    {
        [JsonProperty("Adhoc_Event_Id")]
        public int AdhocEventId { get; set; }
        
        [JsonProperty("Project_Id")]
        public Int64 ProjectId { get; set; }
        
        /// <summary>
        /// Nullable, so an event without an outlet deserializes with no value rather than zero.
        /// </summary>
        [JsonProperty("Project_Outlet_Id")]
        public Nullable<int> ProjectOutletId { get; set; }
        
        [JsonProperty("Project_Outlet_Name")]
        public string ProjectOutletName { get; set; }
        
        [JsonProperty("Adhoc_Event_Title")]
        public string EventTitle { get; set; }

        [JsonProperty("Adhoc_Event_Instruction")]
        public string Instruction { get; set; }
        
        [JsonProperty("Host_FF_Id")]
        public Int64 HostId { get; set; }
        
        [JsonProperty("Effective_Date")]
        public DateTime EffectiveDate { get; set; }
        
        [JsonProperty("Expiry_Date")]
        public DateTime ExpiryDate { get; set; }
        
        /// <summary>
        /// Field-force ids arrive here as plain numbers, while Staffs, read from "FieldForces",
        /// holds full staff objects. The two are separate fields and nothing keeps them in step.
        /// </summary>
        [JsonProperty("FF_Ids")]
        public IList<Int64> FieldForceIds { get; set; }
        
        [JsonProperty("Activation_Events_Id")]
        public IList<int> ActivationEventIds { get; set; }
        
        [JsonProperty("FieldForces")]
        public List<SynStaff> Staffs { get; set; }
        
        [JsonProperty("Reason")]
        public string Reason { get; set; }

        [JsonProperty("Activation_Campaign_Title")]
        public string ActivationCampaignTitle { get; set; }
        
        [JsonProperty("Activation_Campaign_Id")]
        public int? ActivationCampaignId { get; set; }
        
        [JsonProperty("UserRole")]
        public string UserRole { get; set; }
    }
}
