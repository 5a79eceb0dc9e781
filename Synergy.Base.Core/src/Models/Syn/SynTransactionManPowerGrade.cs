using System;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    /// <summary>
    /// Grading of a staff member on appearance, soft skills and selling, tied to an audit.
    /// </summary>
    public class SynTransactionManPowerGrade
    {
        /// <summary>
        /// Transaction Id
        /// </summary>
        [JsonProperty("Trx_Id")]
        public int TransactionId { get; set; }
        
        /// <summary>
        /// Audit this grading belongs to.
        /// </summary>
        [JsonProperty("Audit_Id")]
        public int AuditId { get; set; }

        /// <summary>
        /// Project Id
        /// </summary>
        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        /// <summary>
        /// Activation Campaign Id
        /// </summary>
        [JsonProperty("Activation_Campaign_Id")]
        public int? ActivationCampaignId { get; set; }

        /// <summary>
        /// Activation Event Id
        /// </summary>
        [JsonProperty("Activation_Event_Id")]
        public int? ActivationEventId { get; set; }      

        /// <summary>
        /// Field Force Id
        /// </summary>
        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        /// <summary>
        /// Project Outlet Id
        /// </summary>
        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        /// <summary>
        /// Grade Weightage Id
        /// </summary>
        [JsonProperty("Grade_Weightage_Id")]
        public int GradeWeightageId { get; set; }

        /// <summary>
        /// Overall Rating
        /// </summary>
        [JsonProperty("Rating")]
        public decimal Rating { get; set; }

        /// <summary>
        /// Age Rating
        /// </summary>
        [JsonProperty("Rating_A_Age")]
        public decimal RatingAAge { get; set; }

        /// <summary>
        /// Weight and Height Rating
        /// </summary>
        [JsonProperty("Rating_A_Weight_Height")]
        public decimal RatingAWeightHeight { get; set; }

        /// <summary>
        /// Language Rating
        /// </summary>
        [JsonProperty("Rating_A_Language")]
        public decimal RatingALanguage { get; set; }

        /// <summary>
        /// Appearance Rating
        /// </summary>
        [JsonProperty("Rating_A_Appearance")]
        public decimal RatingAAppearance { get; set; }

        /// <summary>
        /// Communication Skills Rating
        /// </summary>
        [JsonProperty("Rating_B_Communication_Skills")]
        public decimal RatingBCommunicationSkills { get; set; }

        /// <summary>
        /// Confidence Rating
        /// </summary>
        [JsonProperty("Rating_B_Confidence")]
        public decimal RatingBConfidence { get; set; }

        /// <summary>
        /// Attitude Rating
        /// </summary>
        [JsonProperty("Rating_B_Attitude")]
        public decimal RatingBAttitude { get; set; }

        /// <summary>
        /// Customer Engagement Rating
        /// </summary>
        [JsonProperty("Rating_C_Customer_Engagement")]
        public decimal RatingCCustomerEngagement { get; set; }

        /// <summary>
        /// Product Detailing Rating
        /// </summary>
        [JsonProperty("Rating_C_Product_Detailing")]
        public decimal RatingCProductDetailing { get; set; }

        /// <summary>
        /// Selling Skills Rating
        /// </summary>
        [JsonProperty("Rating_C_Selling_Skills")]
        public decimal RatingCSellingSkills { get; set; }

        /// <summary>
        /// Transaction Date
        /// </summary>
        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }
        
        /// <summary>
        /// Report status as a flag; false is also the value when the key is missing.
        /// </summary>
        [JsonProperty("Rpt_Status")]
        public bool RptStatus { get; set; }

        /// <summary>
        /// Audit Field Force Id
        /// </summary>
        [JsonProperty("Audit_FF_Id")]
        public long? StaffId { get; set; }

        /// <summary>
        /// Signee
        /// </summary>
        [JsonProperty("Signee")]
        public string Signee { get; set; }
        
        /// <summary>
        /// Full name of the grader
        /// </summary>
        [JsonProperty("Grader_FullName")]
        public string GraderName { get; set; }
    }
}
