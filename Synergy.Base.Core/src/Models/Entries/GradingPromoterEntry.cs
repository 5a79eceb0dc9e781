/*
 * Records a supervisor's grading of a field-force user, with scores grouped into A, B and C
 * sections, and uploads it to the manpower grading endpoint. The Id combines supervisor, user and
 * task date.
 */
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models.Entries
{
    public class GradingPromoterEntry : EntryGeneric, IUploadAndForget, IPromoterEntry
    {
        /// <summary>
        /// Sent as ProjectId in place of TaskProjectId, which this entry does not upload.
        /// </summary>
        public long ProjectId { get; set; }
        public int? ActivationCampaignId { get; set; }
        public int? ActivationEventId { get; set; }
        public int GradeWeightageId { get; set; }
        /// <summary>
        /// The overall rating is sent as given; it is not derived from the section scores here.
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
        public string Signee { get; set; }
        public long SupervisorStaffId { get; set; }

        public GradingPromoterEntry()
        {
        }

        /// <summary>
        /// Example: supervisor 7 and user 42 give "7_42_" followed by the TaskDate text. One
        /// supervisor grading the same user twice on the same TaskDate therefore gets one Id.
        /// </summary>
        public override void GenerateId()
        {
            Id = $"{SupervisorStaffId}" +
                 $"_{UserId}" +
                 $"_{TaskDate}";
        }

        /// <summary>
        /// Section A holds age, weight-height, language and appearance; section B holds
        /// communication skills, confidence and attitude; section C holds customer engagement,
        /// product detailing and selling skills. TransactionDate is TaskDate, with no LastUpdated
        /// fallback.
        /// </summary>
        public override object ToSynTransaction()
        {
            return new SynTransactionManPowerGrade
                   {
                       ProjectId = ProjectId,
                       ActivationEventId = ActivationEventId,
                       ActivationCampaignId = ActivationCampaignId,
                       FieldForceId = UserId,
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
                       TransactionDate = TaskDate,
                       Signee = Signee,
                       StaffId = SupervisorStaffId
                   };
        }

        public override UploadableObject GetUploadable()
        {
            var trx = ToSynTransaction();
            return new UploadableObject(GradingPromoterUrl, trx);
        }
    }
}
