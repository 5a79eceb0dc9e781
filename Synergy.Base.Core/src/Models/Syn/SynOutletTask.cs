/*
 * Describes one task assigned to a project outlet. The nested SynProjectTaskType gives the task's
 * type, and the other members carry what the different task kinds use: a sales target, a master
 * list of items, promo display details, question sets, aging periods, an ad hoc task detail and an
 * activation campaign id. Reference and nullable members stay null when the service omits them, so
 * consumers test them before use.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Generic;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynOutletTask
    {
        [JsonProperty("Outlet_Task_Id")]
        public int Id { get; set; }

        [JsonProperty("Project_Task_Type")]
        public SynProjectTaskType ProjectTaskType { get; set; }

        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        [JsonProperty("Sales_Target")]
        public int? SalesTarget { get; set; }

        [JsonProperty("Master_List")]
        public SynMasterList List { get; set; }

        [JsonProperty("Effective_Date")]
        public DateTime EffectiveDate { get; set; }

        [JsonProperty("Expiry_Date")]
        public DateTime ExpiryDate { get; set; }

        [JsonProperty("Promo_Disp_Count")]
        public int? PromoDisplayCount { get; set; }

        [JsonProperty("Promo_Disp_Type")]
        public string PromoDisplayType { get; set; }

        [JsonProperty("Promo_Img")]
        public string PromoImageUrl { get; set; }

        [JsonProperty("Promo_Schema_Url")]
        public string PromoSchemaUrl { get; set; }

        /// <summary>
        /// SurveyQuestions, PromoQuestions and PromoAuditQuestion all deserialize into
        /// SynPromoQuestion, so one question and option shape serves all three keys.
        /// </summary>
        [JsonProperty("Survey_Questions")]
        public List<SynPromoQuestion> SurveyQuestions { get; set; }

        [JsonProperty("Promo_Questions")]
        public List<SynPromoQuestion> PromoQuestions { get; set; }

        [JsonProperty("Promo_Audit_Question")]
        public List<SynPromoQuestion> PromoAuditQuestion { get; set; }

        [JsonProperty("Aging_Periods")]
        public List<SynAgingPeriod> AgingPeriods { get; set; }

        /// <summary>
        /// Both planogram lists deserialize into SynPlanoQuestion, not SynPlanoAuditQuestions.
        /// </summary>
        [JsonProperty("Plano_Questions")]
        public List<SynPlanoQuestion> PlanogramQuestions { get; set; }

        [JsonProperty("Planogram_Audit_Questions")]
        public List<SynPlanoQuestion> PlanogramAuditQuestion { get; set; }

        [JsonProperty("Adhoc_Task_Detail")]
        public SynAdhocTask AdhocTask { get; set; }
		[JsonProperty("Activation_Campaign_Id")]
		public int? ActivationCampaignId { get; set; }

	}
}
