/*
 * Declares two JSON shapes for activation scoring, with Newtonsoft.Json attributes mapping
 * underscore-style keys onto the C# property names. One describes a scoring question with its
 * answer options, and the other summarises one scored audit. The classes hold data only, with no
 * logic or shared state.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynActivationScoringQuestion
    {
        [JsonProperty("Question_Id")]
        public int QuestionId { get; set; }
        
        [JsonProperty("Proj_Task_Type_ID")]
        public int ProjectTaskTypeId { get; set; }
        
        [JsonProperty("Display_Seq")]
        public int Sequence { get; set; }
        
        [JsonProperty("Ques_Type")]
        public string QuestionType { get; set; }
        
        [JsonProperty("Ques_Header")]
        public string Header { get; set; }
        
        [JsonProperty("Ques_Detail")]
        public string Detail { get; set; }
        
        [JsonProperty("Status")]
        public string Status { get; set; }
        
        /// <summary>
        /// Read from the "Project_Question_Options" key. It stays null when the key is absent, so
        /// callers should check it before iterating.
        /// </summary>
        [JsonProperty("Project_Question_Options")] 
        public List<SynPromoQuestionOption> Options { get; set; }
    }

    public class SynActivationScoringSummary
    {
        [JsonProperty("Audit_Id")]
        public int AuditId { get; set; }
        
        [JsonProperty("Project_Id")]
        public Int64 ProjectId { get; set; }
        
        [JsonProperty("Activation_Campaign_Name")]
        public string ActivationCampaignName { get; set; }
        
        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }
        
        [JsonProperty("Project_Outlet_Name")]
        public string ProjectOutletName { get; set; }
        
        [JsonProperty("ManPower_Name")]
        public string ManPowerName { get; set; }
        
        [JsonProperty("Supervisor_Name")]
        public string SupervisorName { get; set; }
        
        [JsonProperty("Total_Score")]
        public decimal TotalScore { get; set; }
        
        [JsonProperty("Remarks")]
        public string Remarks { get; set; }
        
        /// <summary>
        /// Read from "Trx_Date". A missing key leaves DateTime.MinValue, and a fractional score
        /// goes into the decimal TotalScore above without binary rounding.
        /// </summary>
        [JsonProperty("Trx_Date")]
        public DateTime Date { get; set; }
        
        [JsonProperty("Signee")]
        public string Signee { get; set; }
    }
}
