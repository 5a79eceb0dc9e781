/*
 * Keeps one promotion or survey questionnaire in local LiteDB storage and turns its answers into
 * an upload payload. The payload is a normal transaction or an audit transaction, chosen by
 * TaskMode. TakePhoto questions are handed out as photo batches. After upload, each batch is
 * written back to its question by QuestionId, and HasPendingToUploadPhotos reads that stored state
 * to tell whether photos are still waiting.
 */
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;
using LiteDB;
using System;
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models.Entries
{
    /// <summary>
    /// Promotion or survey questionnaire for one list at an outlet visit.
    /// </summary>
    public class PromotionEntry : EntryGeneric, IAuditable, IPhotoUploadable
    {
        /// <summary>
        /// Sent as TransactionId in both the normal and the audit payload.
        /// </summary>
        public long? ToBeAuditedTransactionId { get; set; }
        /// <summary>
        /// Passed into every PhotoUploadable built by GetPhotoUploadables.
        /// </summary>
        public int ProjectTaskTypeId { get; set; }
        public int ListId { get; set; }
        public List<PromoQuestionEntry> QuestionEntries { get; set; }
        /// <summary>
        /// Lookups go by outlet, date or task; ListId has no index of its own.
        /// </summary>
        public override LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("ProjectOutletId", false),
                new LiteIndex("TaskDate", false),
                new LiteIndex("TaskId", false),
            };
        }

        /// <summary>
        /// ListId takes the item's place in the composite id: one record per list, task, mode and
        /// date.
        /// </summary>
        public override void GenerateId()
        {
            // For example, TaskId 5, project 2, outlet 7, list 3 and mode Audit give
            // "5_2_7_3_Audit_" followed by the string form of TaskDate.
            Id = $"{TaskId}" +
                 $"_{TaskProjectId}" +
                 $"_{ProjectOutletId}" +
                 $"_{ListId}" +
                 $"_{TaskMode}" +
                 $"_{TaskDate}";
        }
        public bool IsAllQuestionsAnswered()
        {
            // A null or empty question list counts as unanswered, so a questionnaire with no
            // questions is never complete.
            if (QuestionEntries == null || !QuestionEntries.Any())
                return false;
            return QuestionEntries.All(e => e.IsAnswered());
        }
        public PromotionEntry()
        {

        }
        /// <summary>
        /// Normal transaction; StatusCode is always "ACTIVE".
        /// </summary>
        public override object ToSynTransaction()
        {
            var details = PromoQuestionEntry.ConvertPromoQuestionEntriesToSynTransactionPromotionDetails(QuestionEntries);
            // An unplanned outlet sends EpoxStartDate as its planned date. An entry that was never
            // updated is stamped with the current time.
            var transaction = new SynTransactionPromotion
            {
                ProjectId = TaskProjectId,
                ProjectOutletId = ProjectOutletId,
                ProjectOutletDetailId = ProjectOutletDetailId,
                FieldForceId = UserId,
                OutletTaskId = TaskId,
                ListId = ListId,
                TransactionDate = LastUpdated ?? DateTime.Now,
                StatusCode = "ACTIVE",
                PlannedDate = IsPlanned ? TaskDate : ValueConfigHelper.EpoxStartDate,
                TransactionId = ToBeAuditedTransactionId,
                Details = details
            };
            return transaction;
        }
        public object ToSynAuditTransaction()
        {
            var details = PromoQuestionEntry.ConvertPromoQuestionEntriesToSynTransactionPromotionDetails(QuestionEntries);
            // The audit payload carries no outlet ids; the audited transaction is identified
            // through TransactionId.
            var transaction = new SynAuditTransactionPromotion
            {
                ProjectId = TaskProjectId,
                TransactionId = ToBeAuditedTransactionId,
                FieldForceId = UserId,
                OutletTaskId = TaskId,
                ListId = ListId,
                AuditDate = LastUpdated ?? DateTime.Now,
                AuditPlannedDate = IsPlanned ? TaskDate : ValueConfigHelper.EpoxStartDate,
                Details = details
            };
            return transaction;
        }
        /// <summary>
        /// Survey tasks always use the survey URL, even in Audit mode, although the payload still
        /// follows the mode.
        /// </summary>
        public override UploadableObject GetUploadable()
        {
            // Only Audit mode builds the audit payload; FillIn and every other mode build the
            // normal one.
            var transaction = TaskMode == OutletTasksMode.Audit ? ToSynAuditTransaction() : ToSynTransaction();
            var url = EntryTaskType == TaskTypes.Survey ? SurveyUrl :
                TaskMode == OutletTasksMode.Audit ? PromotionAuditUrl : PromotionNormalUrl;
            return new UploadableObject(url, transaction);
        }

        public List<PhotoUploadable> GetPhotoUploadables()
        {
            // Each question's PhotoUrls list is passed on as it is, so later upload state shows up
            // through UpdatePhotosSection.
            return QuestionEntries.Where(x => x.QuestionType == QuestionTypes.TakePhoto).
                Select(x => new PhotoUploadable(x.QuestionId, "Promotion", x.PhotoUrls, ProjectTaskTypeId, ProjectOutletDetailId)).ToList();
        }

        /// <summary>
        /// Matches the batch to its question by QuestionId, as in GetPhotoUploadables.
        /// </summary>
        public void UpdatePhotosSection(PhotoUploadable uploadable)
        {
            // The batch Id must be the QuestionId of a question in this entry, as produced by
            // GetPhotoUploadables.
            var answer = QuestionEntries.Where(x => x.QuestionId == uploadable.Id).FirstOrDefault();
            answer.PhotoUrls = uploadable.PhotoUrls;
        }
        public bool HasPendingToUploadPhotos()
        {
            // Questions with null PhotoUrls are skipped, so an entry with no photos returns false.
            var photoAnswers = QuestionEntries.Where(x => x.QuestionType == QuestionTypes.TakePhoto && x.PhotoUrls != null)
                .SelectMany(x => x.PhotoUrls)?.ToList();
            var pendings = photoAnswers?.Where(x => !x.IsUploaded).ToList();
            return pendings != null && pendings.Any();
        }
    }
}
