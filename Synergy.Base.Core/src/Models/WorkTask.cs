/*
 * Models one task to be done at an outlet on a visit date, stored in LiteDB, and builds it from a
 * server-side SynOutletTask. ConvertOutletTaskToWorkTask sets the shared fields, maps the task
 * type through ConvertSynTaskTypeToTaskTypes and then fills the part specific to that type: aging
 * conditions, a promotion, an ad hoc task, a planogram or a shelf share. OneTimeAnnotateTasks then
 * gives a batch of tasks their ids, sequence numbers and cache time. CopyOneTimeAnnotateProperties
 * carries the id and sequence over from a task that is already stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LiteDB;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models
{
    public class WorkTask : ILiteObject
    {
        /// <summary>
        /// A LiteDB path expression that selects the _id of every element of Products. GetIndexes
        /// uses it so that tasks are indexed by the products they contain.
        /// </summary>
        public const string ProductsIdExpression = "$.Products[*]._id";
        
        [LiteDB.BsonId(false)] 
        public string Id { get; set; }
        
        public int TaskId { get; set; }

        public Nullable<int> ActivationCampaignId { get; set; }
        
        public Int64 ProjectId { get; set; }
        
        public string Name { get; set; }

        /// <summary>
        /// Derived on each read and not stored. It strips HTML from Name, then newlines.
        /// </summary>
        public string NameOneLiner => Name.RemoveHtml().RemoveNewlines();
        
        public TaskTypes TaskType { get; set; }
        
        public DateTime EffectiveDate { get; set; }
        
        public DateTime ExpiryDate { get; set; }
        
        public int ProjectTaskTypeId { get; set; }
        
        public int OosProjectTaskTypeMode { get; set; }
        
        public Nullable<int> SalesTarget { get; set; }

        public int Sequence { get; set; }
        
        public string Zone { get; set; }
        
        public string ListName { get; set; }
        
        public Nullable<int> ListId { get; set; }
        
        public int ProjectOutletId { get; set; }
        
        public DateTime VisitDate { get; set; }
        
        public List<Product> Products { get; set; }

        public Promotion Promotion { get; set; }

        public AdhocTask AdhocTask { get; set; }
        
        public Planogram Planogram { get; set; }
        
        public ShelfShare ShelfShare { get; set; }

        public DateTime CachedDateTime { get; set; }

        public string ListType { get; set; }

        public WorkProgress Progress { get; set; }
        
        public WorkTask() { }
        
        public object GetId()
        {
            return this.Id;
        }

        /// <summary>
        /// The first three indexes are named after properties. The fourth is named
        /// "ProductsIdExpression" and is built from the constant's expression rather than from a
        /// property.
        /// </summary>
        public LiteIndex[] GetIndexes()
        {
            return new[]
            {
                new LiteIndex("TaskType"),
                new LiteIndex("ProjectOutletId"),
                new LiteIndex("VisitDate"),
                new LiteIndex("ProductsIdExpression", ProductsIdExpression)
            };
        }

        /// <summary>
        /// Joins ProjectOutletId, the visit day, a task key and the campaign id with underscores.
        /// The task key is TaskId when it is non-zero, and otherwise the TaskType name. For
        /// example, outlet 12, TaskId 57 and campaign 3 give "12_&lt;yyyyMMdd&gt;_57_3". Outlet 12,
        /// TaskId 0, TaskType Survey and no campaign give "12_&lt;yyyyMMdd&gt;_Survey_", where the
        /// trailing underscore appears because a null interpolates as empty. The time of VisitDate
        /// is dropped.
        /// </summary>
        public void GenerateUniqueId()
        {
            string taskId = TaskId != 0 ? TaskId.ToString() : Enum.GetName(typeof(TaskTypes), TaskType);
            Id = $"{ProjectOutletId}" + $"_{VisitDate:yyyyMMdd}" + "_" +  taskId + $"_{ActivationCampaignId}";  
        }

        /// <summary>
        /// Null or empty input does nothing. Otherwise, in enumeration order, each task gets its
        /// id, a sequence number and the current local time.
        /// </summary>
        public static void OneTimeAnnotateTasks(IEnumerable<WorkTask> workTasks)
        {
            if (workTasks != null && workTasks.Any()) 
            {
                int sequence = 0;
                foreach (WorkTask wt in workTasks)
                {
                    wt.GenerateUniqueId();
                    // Other tasks get 0, 1, 2 and so on in order. A StockRequest gets the current
                    // counter minus 30 and does not advance the counter. For example, Ageing,
                    // StockRequest and Survey get 0, -29 and 1, so an ascending sort by Sequence
                    // puts the stock request first.
                    wt.Sequence = wt.TaskType == TaskTypes.StockRequest ? sequence - 30 : sequence++;
                    wt.CachedDateTime = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Copies Id and Sequence from existingWorkTask, so this task takes the stored task's id
        /// and position. A null argument leaves everything unchanged.
        /// </summary>
        public void CopyOneTimeAnnotateProperties(WorkTask existingWorkTask)
        {
            if (existingWorkTask != null)
            {
                this.Id = existingWorkTask.Id;
                this.Sequence = existingWorkTask.Sequence;
                existingWorkTask.CachedDateTime = DateTime.Now;
            }
        }
        
        /// <summary>
        /// Maps the server task-type id through the switch below. A null argument and any id
        /// without a case both return OutOfStockCheck, the initial value. For example, id 26 gives
        /// StockRequest and -1 gives AdhocTask.
        /// </summary>
        public static TaskTypes ConvertSynTaskTypeToTaskTypes(SynTaskType synTaskType)
        {
            TaskTypes tasks = TaskTypes.OutOfStockCheck;
            
            if (synTaskType != null)
            {
                switch (synTaskType.Id) {
                    case 1:
                        tasks = TaskTypes.AgeingCheck;
                        break;
                    case 2:
                        tasks = TaskTypes.Feedback;
                        break;
                    case 3:
                        tasks = TaskTypes.StockCount;
                        break;
                    case 4:
                        tasks = TaskTypes.OutOfStockCheck;
                        break;
                    case 5:
                        tasks = TaskTypes.PlanogramCheck;
                        break;
                    case 6:
                        tasks = TaskTypes.PriceCheck;
                        break;
                    case 7:
                        tasks = TaskTypes.PromoComplianceCheck;
                        break;
                    case 8:
                        tasks = TaskTypes.ShelfShareCheck;
                        break;
                    case 9:
                        tasks = TaskTypes.Survey;
                        break;
                    case 18:
                        tasks = TaskTypes.Engagement;
                        break;
                    case 19:
                        tasks = TaskTypes.Sales;
                        break;
                    case 20:
                        tasks = TaskTypes.Redemption;
                        break;
                    case 21:
                        tasks = TaskTypes.Instructional;
                        break;
                    case 22:
                        tasks = TaskTypes.Checklist;
                        break;
                    case 23:
                        tasks = TaskTypes.ShelfOos;
                        break;
                    case 26:
                        tasks = TaskTypes.StockRequest;
                        break;
                    case -1:
                        tasks = TaskTypes.AdhocTask;
                        break;
                }
            }
            
            return tasks;
        }
        
        /// <summary>
        /// Returns null for a null outletTask. ProjectTaskType must be non-null, because its
        /// members are read without a null check. List and List.Items may be null, which leaves
        /// ListId, ListName, ListType and Products null. Each product is converted with
        /// imageBaseUrl, and visitDateTime becomes VisitDate, which GenerateUniqueId later reads.
        /// </summary>
        public static WorkTask ConvertOutletTaskToWorkTask(SynOutletTask outletTask, DateTime visitDateTime, string imageBaseUrl)
        {
            WorkTask result = null;
            
            if (outletTask != null)
            {
                result = new WorkTask
                {
                    TaskId = outletTask.Id,
                    Name = outletTask.ProjectTaskType.TaskDisplayName?.ConvertHtmlString(),
                    TaskType = ConvertSynTaskTypeToTaskTypes(outletTask.ProjectTaskType.TaskType),
                    ProjectTaskTypeId = outletTask.ProjectTaskType.Id,
                    ProjectId = outletTask.ProjectTaskType.ProjectId,
                    OosProjectTaskTypeMode = outletTask.ProjectTaskType.ProjectTaskTypeMode,
                    ProjectOutletId = outletTask.ProjectOutletId,
                    VisitDate = visitDateTime,
                    ListId = outletTask.List?.Id,
                    ListName = outletTask.List?.Description,
                    ActivationCampaignId = outletTask?.ActivationCampaignId,
                    SalesTarget = outletTask?.SalesTarget,
                    ListType = outletTask.List?.ListType,
                    Products = outletTask.List?.Items?.Select(i => Product.ConvertSynMasterListItemToProduct(i, imageBaseUrl)).ToList()
                };

                // Only the listed task types get extra data. Any other type keeps just the shared
                // fields set above.
                switch (result.TaskType)
                {
                    case TaskTypes.AgeingCheck:
                        // Skipped when the task's list has no items, because Products is then
                        // null.
                        if (outletTask.AgingPeriods != null && outletTask.AgingPeriods.Any() && result.Products != null)
                            foreach (Product p in result.Products)
                            {
                                // Each product is assigned the result of its own conversion call
                                // on the same aging periods. Nothing happens when AgingPeriods is
                                // null or empty.
                                p.AgingConditions = ProductAging.ConvertSynAgingPeriodsToProductAgings(outletTask.AgingPeriods);
                            }
                        break;

                    case TaskTypes.PromoComplianceCheck:
                        result.Promotion = Promotion.ConvertSynOutletTaskToPromotion(outletTask);
                        // Photo questions are updated only when the promotion has an image or
                        // schema image URL. A null Promotion makes both checks yield null, which
                        // skips the block. The main list is passed even when null, which the
                        // helper tolerates, while the audit list is passed only when it has
                        // entries.
                        if (!string.IsNullOrEmpty(result.Promotion?.ImageUrl) || !string.IsNullOrEmpty(result.Promotion?.SchemaImageUrl))
                        {
                            UpdatePhotoQuestionsInPromoCompliance(result.Promotion.PromoQuestions, result, imageBaseUrl);
                            if (result.Promotion.PromoAuditQuestions != null && result.Promotion.PromoAuditQuestions.Any())
                            {
                                UpdatePhotoQuestionsInPromoCompliance(result.Promotion.PromoAuditQuestions, result, imageBaseUrl);
                            }
                        }
                        break;
                    
                    case TaskTypes.Survey:
                        // Built like the promo compliance case, except that only PromoQuestions is
                        // updated. PromoAuditQuestions is left as converted.
                        result.Promotion = Promotion.ConvertSynOutletTaskToPromotion(outletTask);
                        if (!string.IsNullOrEmpty(result.Promotion?.ImageUrl) || !string.IsNullOrEmpty(result.Promotion?.SchemaImageUrl))
                        {
                            // The main question list is checked and then updated.
                            if (result.Promotion.PromoQuestions != null && result.Promotion.PromoQuestions.Any())
                            {
                                UpdatePhotoQuestionsInPromoCompliance(result.Promotion.PromoQuestions, result, imageBaseUrl);
                            }
                        }
                        break;
                    
                    case TaskTypes.AdhocTask:
                        result.AdhocTask = AdhocTask.ConvertSynOutletTaskToAdhocTask(outletTask);
                        break;
                    
                    case TaskTypes.PlanogramCheck:
                        // The products built from the list above are dropped, and only Planogram
                        // is set, from outletTask.
                        result.Products = null;
                        result.Planogram = Planogram.ConvertSynOutletTaskToPlanogram(outletTask, imageBaseUrl);
                        break;
                    
                    case TaskTypes.ShelfShareCheck:
                        result.ShelfShare = ShelfShare.ConvertSynOutletTaskToShelfShare(outletTask);
                        // In a product list, every product's shelf-share unit is set to "UNIT";
                        // skipped when the list has no items, because Products is then null.
                        if (result.ListType == "PRODUCT_LIST" && result.Products != null)
                        {
                            foreach(Product p in result.Products)
                            {
                                p.Uom = "UNIT";
                            }
                        }

                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// For each question of type Photo, sets Detail to the absolute URL of the promotion image
        /// and HiddenDetail to that of the schema image, each through DomainHelper.ToAbsoluteUrl
        /// with imageBaseUrl. A field keeps its value when its source URL is null or empty. A null
        /// or photo-free list does nothing. Questions are changed in place, and workTask.Promotion
        /// must be set, because it is read without a null check.
        /// </summary>
        private static void UpdatePhotoQuestionsInPromoCompliance(List<PromoQuestion> questions, WorkTask workTask, string imageBaseUrl)
        {
            IEnumerable<PromoQuestion> photoQuestions = questions?.Where(q => q.QuestionType == QuestionTypes.Photo);
            if (photoQuestions != null && photoQuestions.Any())
            {
                foreach(PromoQuestion q in photoQuestions)
                {
                    if (!string.IsNullOrEmpty(workTask.Promotion.ImageUrl))
                    {
                        q.Detail = DomainHelper.ToAbsoluteUrl(imageBaseUrl, workTask.Promotion.ImageUrl);
                    }
                    if (!string.IsNullOrEmpty(workTask.Promotion.SchemaImageUrl))
                    {
                        q.HiddenDetail = DomainHelper.ToAbsoluteUrl(imageBaseUrl, workTask.Promotion.SchemaImageUrl);
                    }
                }
            }
        }
    }
}
