/*
 * A grading record for one field force member at an activation event, holding an overall rating
 * and ten sub-ratings, stored in LiteDB under AuditId. ConvertToTransactionManPowerGrade maps a
 * SynTransactionManPowerGrade in, turning the RatingA-, RatingB- and RatingC-prefixed source names
 * into plain property names and marking the record as uploaded. ToSynTransactionManPowerGrade maps
 * the other way, so the two methods must stay in step whenever a rating field is added or renamed.
 */
using System;

namespace Synergy.Base.Core.Models
{
    public class TransactionManPowerGrade : ILiteObject
    {
        /// <summary>
        /// Auto-id is off, so AuditId must be set before insert. The converter takes it from the
        /// source.
        /// </summary>
        [LiteDB.BsonId(false)]
        public int AuditId { get; set; }

        public int TransactionId { get; set; }

        public long ProjectId { get; set; }

        public int ActivationCampaignId { get; set; }

        public int ActivationEventId { get; set; }

        public long FieldForceId { get; set; }

        public int ProjectOutletId { get; set; }

        public int GradeWeightageId { get; set; }

        /// <summary>
        /// The overall rating, kept separate from the ten sub-ratings and copied directly rather
        /// than computed from them.
        /// </summary>
        public decimal Rating { get; set; }

        public decimal Age { get; set; }

        public decimal WeightHeight { get; set; }

        public decimal Language { get; set; }

        public decimal Appearance { get; set; }

        public decimal CommunicationSkills { get; set; }

        public decimal Confidence { get; set; }

        public decimal Attitude { get; set; }

        public decimal CustomerEngagement { get; set; }

        public decimal ProductDetailing { get; set; }

        public decimal SellingSkills { get; set; }

        public DateTime TransactionDate { get; set; }

        public bool RptStatus { get; set; }

        public int? StaffId { get; set; }

        public DateTime? LastServerUpdated { get; set; }

        /// <summary>
        /// The converter sets this to true for every record it builds.
        /// ToSynTransactionManPowerGrade does not carry it.
        /// </summary>
        public bool IsUploadedToServer { get; set; }

        public string GraderName { get; set; }
        public object GetId() => AuditId;

        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("AuditId", false),
                new LiteIndex("TransactionDate", false)
            };
        }

        /// <summary>
        /// ActivationCampaignId and ActivationEventId are read with .Value, so the source must have
        /// both set, or the call throws InvalidOperationException. StaffId and LastServerUpdated
        /// are not read from the source and stay null.
        /// </summary>
        public static TransactionManPowerGrade ConvertToTransactionManPowerGrade(Syn.SynTransactionManPowerGrade grade)
        {
            TransactionManPowerGrade newManPowerGrade = null;

            if(grade != null)
            {
                newManPowerGrade = new TransactionManPowerGrade
                {
                    AuditId = grade.AuditId,
                    TransactionId = grade.TransactionId,
                    ProjectId = grade.ProjectId,
                    ActivationCampaignId = grade.ActivationCampaignId.Value,
                    ActivationEventId = grade.ActivationEventId.Value,
                    FieldForceId = grade.FieldForceId,
                    ProjectOutletId = grade.ProjectOutletId,
                    GradeWeightageId = grade.GradeWeightageId,
                    Rating = grade.Rating,
                    Age = grade.RatingAAge,
                    WeightHeight = grade.RatingAWeightHeight,
                    Language = grade.RatingALanguage,
                    Appearance = grade.RatingAAppearance,
                    CommunicationSkills = grade.RatingBCommunicationSkills,
                    Confidence = grade.RatingBConfidence,
                    Attitude = grade.RatingBAttitude,
                    CustomerEngagement = grade.RatingCCustomerEngagement,
                    ProductDetailing = grade.RatingCProductDetailing,
                    SellingSkills = grade.RatingCSellingSkills,
                    TransactionDate = grade.TransactionDate,
                    RptStatus = grade.RptStatus,
                    IsUploadedToServer = true,
                    GraderName = grade.GraderName
                };
            }

            return newManPowerGrade;
        }

        /// <summary>
        /// Maps the ten sub-ratings back to their RatingA, RatingB and RatingC source names.
        /// IsUploadedToServer and LastServerUpdated are not part of the output.
        /// </summary>
        public Syn.SynTransactionManPowerGrade ToSynTransactionManPowerGrade()
        {
            var manpowerGrade = new Syn.SynTransactionManPowerGrade
            {
                AuditId = AuditId,
                TransactionId = TransactionId,
                ProjectId = ProjectId,
                ActivationEventId = ActivationEventId,
                ActivationCampaignId = ActivationCampaignId,
                FieldForceId = FieldForceId,
                ProjectOutletId = ProjectOutletId,
                GradeWeightageId = GradeWeightageId,
                Rating = Rating,
                RatingAAge = Age,
                RatingAWeightHeight = WeightHeight,
                RatingALanguage = Language,
                RatingAAppearance = Appearance,
                RatingBCommunicationSkills = CommunicationSkills,
                RatingBConfidence = Confidence,
                RatingBAttitude = Attitude,
                RatingCCustomerEngagement = CustomerEngagement,
                RatingCProductDetailing = ProductDetailing,
                RatingCSellingSkills = SellingSkills,
                TransactionDate = TransactionDate,
                RptStatus = RptStatus,
                GraderName = GraderName,
            };

            // StaffId is assigned after the initializer, which gives the same result as setting it
            // inside. A null StaffId passes through unchanged.
            manpowerGrade.StaffId = StaffId;
            return manpowerGrade;
        }
        

    }
}
