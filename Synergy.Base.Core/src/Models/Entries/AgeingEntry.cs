/*
 * Records one product's ageing counts for an outlet visit and turns them into an upload payload.
 * The full constructor copies task, outlet and product keys and creates one empty count for each
 * ageing condition on the product. The user then fills the counts, and IsCompleted reports whether
 * every one is set. GetUploadable picks by TaskMode: audit mode builds the audit transaction for
 * the audit URL, and any other mode builds the normal transaction for the normal URL. Both
 * payloads turn each count into a detail and send a missing count as 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models.Entries
{
    public class AgeingEntry : EntryGeneric, IProductEntry, IComplete, IAuditable
    {
        /// <summary>
        /// Carried into both payloads as TransactionId, so the normal transaction sends it too, not
        /// only the audit one.
        /// </summary>
        public long? ToBeAuditedTransactionId { get; set; }
        public int ProductId { get; set; }
        public int ProductMasterItemId { get; set; }
        public int ProductItemId { get; set; }
        public List<ProductAgingCountEntry> CountEntries { get; set; }

        /// <summary>
        /// Adds TaskId, ProductId and LastUpdated to the base index set, so entries can be looked
        /// up by task and product.
        /// </summary>
        public override LiteIndex[] GetIndexes()
        {
            return new[]
                   {
                       new LiteIndex("ProjectOutletId",false),
                       new LiteIndex("TaskId",false),
                       new LiteIndex("TaskDate",false),
                       new LiteIndex("ProductId",false),
                       new LiteIndex("LastUpdated",false),
                       new LiteIndex("IsUploadedToServer",false)
                   };
        }

        public AgeingEntry()
        {
        }

        public AgeingEntry(WorkTask task, Outlet outlet, Product product, long userId, OutletTasksMode mode)
        {
            TaskProjectId = task.ProjectId;
            EntryTaskType = task.TaskType;
            TaskId = task.TaskId;
            TaskDate = task.VisitDate;
            ProjectOutletId = task.ProjectOutletId;
            IsPlanned = outlet.IsPlannedOutlet;
            ProjectOutletDetailId = outlet.ProjectOutletDetailId;
            ProductItemId = product.ItemId;
            ProductId = product.Id;
            ProductMasterItemId = product.MasterItemId;
            UserId = userId;
            TaskMode = mode;
            // Count starts null for each condition, so IsCompleted stays false until a value is
            // entered. If the product has no AgingConditions the list stays empty, which also
            // counts as not complete.
            var countEntries = new List<ProductAgingCountEntry>();
            if (product.AgingConditions != null)
            {
                foreach (var condition in product.AgingConditions)
                {
                    countEntries.Add(new ProductAgingCountEntry
                                     {
                                         AgingId = condition.Id,
                                         Duration = condition.Duration,
                                         Count = null
                                     });
                }
            }
            CountEntries = countEntries;
        }

        /// <summary>
        /// Complete only when there is at least one count and none is null, and a value of 0 counts
        /// as entered. Example: counts 2, null, 0 give false, while 2, 1, 0 give true.
        /// </summary>
        public bool IsCompleted()
        {
            if (CountEntries != null && CountEntries.Any())
            {
                foreach (var countEntry in CountEntries)
                {
                    if (!countEntry.Count.HasValue)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Finds the first count whose Duration equals the given one. No match, a null list or a
        /// null Count all give an empty string, while a count of 0 gives "0".
        /// </summary>
        public string GetAgingCountString(TimeSpan duration)
        {
            var count = CountEntries?.FirstOrDefault(a => a.Duration == duration)?.Count?.ToString();
            return count ?? string.Empty;
        }

        /// <summary>
        /// Example: TaskId 12, TaskProjectId 3, ProjectOutletId 45, ProductItemId 678 in Audit mode
        /// gives "12_3_45_678_Audit_" followed by the TaskDate text. The same product checked in
        /// normal and audit mode therefore gets two Ids.
        /// </summary>
        public override void GenerateId()
        {
            Id = $"{TaskId}" +
                 $"_{TaskProjectId}" +
                 $"_{ProjectOutletId}" +
                 $"_{ProductItemId}" +
                 $"_{TaskMode}" +
                 $"_{TaskDate}";
        }

        public override object ToSynTransaction()
        {
            var transaction = new SynTransactionAging
                              {
                                  ProjectId = TaskProjectId,
                                  ProjectOutletId = ProjectOutletId,
                                  ProjectOutletDetailId = ProjectOutletDetailId,
                                  FieldForceId = UserId,
                                  OutletTaskId = TaskId,
                                  MasterItemId = ProductMasterItemId,
                                  ItemId = ProductItemId
                              };

            // Expects CountEntries to be set, as the full constructor does. An unentered Count is
            // sent as Quantity 0.
            transaction.Details = CountEntries.Select(a => new SynTransactionAgingDetail
                                                           {
                                                               QuestionId = a.AgingId,
                                                               Quantity = (int?)a.Count ?? 0
                                                           }).ToList();

            // An entry never updated falls back to the time of conversion, and unplanned visits
            // send ValueConfigHelper.EpoxStartDate rather than the task date.
            transaction.TransactionDate = LastUpdated ?? DateTime.Now;
            transaction.PlannedDate = IsPlanned ? TaskDate : ValueConfigHelper.EpoxStartDate;

            transaction.TransactionId = ToBeAuditedTransactionId;

            return transaction;
        }

        public object ToSynAuditTransaction()
        {
            var transaction = new SynAuditTransactionAging
                              {
                                  ProjectId = TaskProjectId,
                                  TransactionId = ToBeAuditedTransactionId,
                                  FieldForceId = UserId,
                                  OutletTaskId = TaskId,
                                  MasterItemId = ProductMasterItemId,
                                  ItemId = ProductItemId
                              };
            transaction.AuditDate = LastUpdated ?? DateTime.Now;
            transaction.AuditPlannedDate = IsPlanned ? TaskDate : ValueConfigHelper.EpoxStartDate;

            transaction.Details = CountEntries.Select(a => new SynTransactionAgingDetail
                                                           {
                                                               QuestionId = a.AgingId,
                                                               Quantity = (int?)a.Count ?? 0
                                                           }).ToList();

            return transaction;
        }

        public override UploadableObject GetUploadable()
        {
            var transaction = TaskMode == OutletTasksMode.Audit ? (object) ToSynAuditTransaction() : ToSynTransaction();
            var url = TaskMode == OutletTasksMode.Audit ? AgeingAuditUrl : AgeingNormalUrl;
            return new UploadableObject(url, transaction);
        }
    }
}
