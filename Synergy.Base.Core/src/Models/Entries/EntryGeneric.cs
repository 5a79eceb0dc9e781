/*
 * Base class for the stored task entries: it holds the shared task, outlet, user and upload-state
 * fields, the relative server paths the subclasses use, and default hooks that subclasses
 * override. An entry is stored in LiteDB under Id, which GenerateId builds from its fields.
 * GetUploadable pairs a URL with the payload from ToSynTransaction, and
 * UpdateUploadStatusToSuccess marks the entry once that upload has gone through.
 */
using System;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Syn = Synergy.Base.Core.Models.Syn;
namespace Synergy.Base.Core.Models.Entries
{
    public class EntryGeneric : ILiteObject, IUploadable, ISynTransactionConvertable
    {
        /// <summary>
        /// Relative endpoint paths. Several entry types pair a Task path for normal mode with a
        /// Supervisor path for audit mode, and promoter entries use Promoter paths.
        /// </summary>
        public const string AttendantUrl = "Task/TrxAttendances";
        public const string PromoterAttendantUrl = "Promoter/TrxPromoterAttendances";
        public const string OosNormalUrl = "Task/TrxOutOfStocks";
        public const string OosAuditUrl = "Supervisor/AuditOutOfStocks";
        public const string OosPromoterUrl = "Promoter/TrxShelfOutOfStock";

        public const string PriceCheckNormalUrl = "Task/TrxPriceChecks";
        public const string PriceCheckAuditUrl = "Supervisor/AuditPriceChecks";

        public const string AgeingNormalUrl = "Task/TrxAgings";
        public const string AgeingAuditUrl = "Supervisor/AuditAgings";

        public const string InventoryNormalUrl = "Task/TrxInventories";
        public const string InventoryAuditUrl = "Supervisor/AuditInventories";
        public const string InventoryPromoterUrl = "Promoter/TrxChecklist";

        public const string SosNormalUrl = "Task/TrxShareOfShelves";
        public const string SosAuditUrl = "Supervisor/AuditShareOfShelfs";

        public const string SalesPromoterUrl = "Promoter/TrxSales";

        public const string PromotionNormalUrl = "Task/TrxPromotions";
        public const string PromotionAuditUrl = "Supervisor/AuditPromotions";

        public const string SurveyUrl = "Task/TrxSurveys";

        public const string PlanogramNormalUrl = "Task/TrxPlanograms";
        public const string PlanogramAuditUrl = "Supervisor/AuditPlanograms";

        public const string InstructionalUrl = "Promoter/TrxInstructional";

        public const string StockRequestUrl = "Promoter/TrxStockRequests";

        public const string RedemptionUrl = "Promoter/TrxRedemption";

        public const string EngagementUrl = "Promoter/TrxEngagement";

        public const string AdhocUrl = "Task/TrxAdhocEventDetails";
        public const string AdhocPromoterUrl = "Promoter/TrxPromoterAdhoc";
        public const string AdhocSupervisorCreateUrl = "Supervisor/AdhocTasks";

        public const string GradingPromoterUrl = "Supervisor/AuditManPowerGradings";
        public const string ScoringPromoterUrl = "Supervisor/AuditManPowerScorings";
        public const string AssignPromoterUrl = "Supervisor/AssignPromoter";

        public const string FeedbackUrl = "Task/TrxFeedbacks";
        public const string FeedbackPromoterUrl = "Promoter/TrxManPowerFeedback";

        public const string TradeReturnUrl = "Task/TrxTradeReturns";

        public const string EmergencyLeaveUrl = "EmergencyLeave";

        /// <summary>
        /// LiteDB's BsonId with autoId false means the database does not assign this key, so
        /// GenerateId has to run before the entry is saved.
        /// </summary>
        [LiteDB.BsonId(false)]
        public string Id { get; set; }

        public long TaskProjectId { get; set; }
        public int ProjectOutletId { get; set; }
        public int ProjectOutletDetailId { get; set; }
        public long UserId { get; set; }
        public int TaskId { get; set; }
        public DateTime TaskDate { get; set; }
        public bool IsPlanned { get; set; }
        public DateTime? LastServerUpdated { get; set; }
        public DateTime? LastUpdated { get; set; }
        public bool IsUploadedToServer { get; set; }
        public bool FailedToUpload { get; set; }
        public OutletTasksMode TaskMode { get; set; }
        public TaskTypes EntryTaskType { get; set; }

        public string OutletName { get; set; }

        public EntryGeneric() { }

        /// <summary>
        /// Sets the time and both flags together and clears any earlier failure, so a retried entry
        /// ends in the uploaded state.
        /// </summary>
        public void UpdateUploadStatusToSuccess()
        {
            LastServerUpdated = DateTime.Now;
            IsUploadedToServer = true;
            FailedToUpload = false;
        }

        public object GetId()
        {
            return Id;
        }

        /// <summary>
        /// Index names are strings matching property names, so renaming a property does not update
        /// them. Subclasses replace this set as a whole.
        /// </summary>
        public virtual LiteIndex[] GetIndexes()
        {
            return new[]
                   {
                       new LiteIndex("ProjectOutletId",false),
                       new LiteIndex("TaskDate",false),
                       new LiteIndex("IsUploadedToServer",false)
                   };
        }

        /// <summary>
        /// Default key: TaskId, TaskProjectId, ProjectOutletId, TaskMode and TaskDate joined by
        /// underscores. The date is formatted by the current culture, so a culture change alters
        /// the Id for the same entry.
        /// </summary>
        public virtual void GenerateId()
        {
            Id = $"{TaskId}" +
                 $"_{TaskProjectId}" +
                 $"_{ProjectOutletId}" +
                 $"_{TaskMode}" +
                 $"_{TaskDate}";
        }

        /// <summary>
        /// Without an override, the entry itself is the payload.
        /// </summary>
        public virtual object ToSynTransaction()
        {
            return this;
        }

        /// <summary>
        /// The default returns an UploadableObject built without URL or payload arguments;
        /// uploading subclasses supply both.
        /// </summary>
        public virtual UploadableObject GetUploadable()
        {
            return new UploadableObject();
        }
    }
}
