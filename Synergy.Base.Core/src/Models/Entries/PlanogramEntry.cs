/*
 * Holds the answers to a planogram's questions for one item at an outlet visit, and turns them
 * into either a transaction or an audit payload. PlanoQuestionEntry's converter supplies the
 * detail rows for both shapes. GetUploadable chooses the shape and endpoint by task mode. The
 * photo methods expose TakePhoto answers for separate upload, write back the uploaded photo lists,
 * and report whether any photo is still pending.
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
    public class PlanogramEntry : EntryGeneric, IAuditable, IPhotoUploadable
    {
        public long? ToBeAuditedTransactionId { get; set; }
        public int ProjectTaskTypeId { get; set; }
        public int MasterItemId { get; set; }
        public int ItemId { get; set; }
        public List<PlanoQuestionEntry> QuestionEntries { get; set; }

        public override LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("ProjectOutletId", false),
                new LiteIndex("TaskDate", false),
                new LiteIndex("TaskId", false),
                new LiteIndex("ItemId", false),
            };
        }
        /// <summary>
        /// Keyed on ItemId, so each item gets one planogram entry per task, outlet, mode and date.
        /// </summary>
        public override void GenerateId()
        {
            Id = $"{TaskId}" +
                 $"_{TaskProjectId}" +
                 $"_{ProjectOutletId}" +
                 $"_{ItemId}" +
                 $"_{TaskMode}" +
                 $"_{TaskDate}";
        }
        /// <summary>
        /// A null or empty question list counts as unanswered, so a planogram without questions is
        /// never complete.
        /// </summary>
        public bool IsAllQuestionsAnswered()
        {
            if (QuestionEntries == null || !QuestionEntries.Any())
                return false;
            return QuestionEntries.All(e => e.IsAnswered());
        }
        public PlanogramEntry()
        {

        }

        /// <summary>
        /// Details are built from QuestionEntries by the shared converter, and TransactionId
        /// carries the audited transaction, if any.
        /// </summary>
        public override object ToSynTransaction()
        {
            var details = PlanoQuestionEntry.ConvertPlanoQuestionEntriesToSynTransactionPlanogramDetails(QuestionEntries);
            var transaction = new SynTransactionPlanogram()
            {
                ProjectId = TaskProjectId,
                ProjectOutletId = ProjectOutletId,
                ProjectOutletDetailId = ProjectOutletDetailId,
                FieldForceId = UserId,
                OutletTaskId = TaskId,
                MasterItemId = MasterItemId,
                ItemId = ItemId,
                TransactionDate = LastUpdated ?? DateTime.Now,
                PlannedDate = IsPlanned ? TaskDate : ValueConfigHelper.EpoxStartDate,
                TransactionId = ToBeAuditedTransactionId,
                Details = details
            };
            return transaction;
        }
        /// <summary>
        /// Carries the same answers in audit form. The dates become AuditDate and AuditPlannedDate,
        /// each transaction detail is converted to an audit detail, and no outlet ids are sent.
        /// </summary>
        public object ToSynAuditTransaction()
        {
            var details = PlanoQuestionEntry.ConvertPlanoQuestionEntriesToSynTransactionPlanogramDetails(QuestionEntries);
            var audit = new SynAuditPlanogram()
            {
                ProjectId = TaskProjectId,
                TransactionId = ToBeAuditedTransactionId,
                FieldForceId = UserId,
                OutletTaskId = TaskId,
                MasterItemId = MasterItemId,
                ItemId = ItemId,
                AuditDate = LastUpdated ?? DateTime.Now,
                AuditPlannedDate = IsPlanned ? TaskDate : ValueConfigHelper.EpoxStartDate,
                AuditPlanogramDetails = details.Select(SynAuditPlanogram.ConvertSynTransactionPlanogramDetailToSynAuditPlanogramDetail).ToList()
            };
            return audit;
        }
        /// <summary>
        /// Normal and FillIn send the transaction form to the normal URL, and every other mode
        /// sends the audit form to the audit URL. Both conditions must stay identical so that the
        /// payload matches its endpoint.
        /// </summary>
        public override UploadableObject GetUploadable()
        {
            var transaction = TaskMode == OutletTasksMode.Normal || TaskMode == OutletTasksMode.FillIn
                ? (object) ToSynTransaction()
                : ToSynAuditTransaction();
            return new UploadableObject(TaskMode == OutletTasksMode.Normal || TaskMode == OutletTasksMode.FillIn
                ? PlanogramNormalUrl
                : PlanogramAuditUrl,
                transaction);
        }

        /// <summary>
        /// Creates one PhotoUploadable per TakePhoto question, keyed by QuestionId and tagged with
        /// the section name "Planogram" and this entry's task type and outlet detail ids.
        /// </summary>
        public List<PhotoUploadable> GetPhotoUploadables()
        {
            return QuestionEntries.Where(x=>x.QuestionType == QuestionTypes.TakePhoto).
                Select(x=> new PhotoUploadable(x.QuestionId, "Planogram", x.PhotoUrls, ProjectTaskTypeId, ProjectOutletDetailId)).ToList();
        }

        /// <summary>
        /// Finds the question whose QuestionId equals uploadable.Id, the same key
        /// GetPhotoUploadables assigns, and replaces its photo list.
        /// </summary>
        public void UpdatePhotosSection(PhotoUploadable uploadable)
        {
            var answer = QuestionEntries.Where(x => x.QuestionId == uploadable.Id).FirstOrDefault();
            answer.PhotoUrls = uploadable.PhotoUrls;
        }

        /// <summary>
        /// True when any photo on a TakePhoto question still has IsUploaded false. Questions with a
        /// null photo list are skipped.
        /// </summary>
        public bool HasPendingToUploadPhotos()
        {
            var photoAnswers = QuestionEntries.Where(x=>x.QuestionType == QuestionTypes.TakePhoto && x.PhotoUrls != null)
                .SelectMany(x => x.PhotoUrls)?.ToList();
            var pendings = photoAnswers?.Where(x => !x.IsUploaded).ToList();
            return pendings != null && pendings.Any();
        }
    }
}
