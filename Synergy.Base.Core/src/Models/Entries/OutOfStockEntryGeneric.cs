/*
 * Stores an out-of-stock answer for one product, declares the LiteDB indexes used to look entries
 * up, and builds a composite Id.
 */
using Synergy.Base.Core.Interfaces;
using LiteDB;
using Synergy.Base.Core.Enums;

namespace Synergy.Base.Core.Models.Entries
{
    public class OutOfStockEntryGeneric : EntryGeneric, IComplete, IProductEntry
    {
        public int ProductId { get; set; }
        public int ProductItemId { get; set; }
        public int ProductMasterItemId { get; set; }
        public StockStatus? StockStatus { get; set; }
        public OosMode OosMode { get; set; }


        /// <summary>
        /// All six indexes are non-unique, since many entries share a task, outlet, date, product
        /// or upload flag.
        /// </summary>
        public override LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("ProjectOutletId", false),
                new LiteIndex("TaskId", false),
                new LiteIndex("TaskDate", false),
                new LiteIndex("ProductId", false),
                new LiteIndex("LastUpdated", false),
                new LiteIndex("IsUploadedToServer", false)
            };
        }

        public OutOfStockEntryGeneric()
        {
            
        }

        /// <summary>
        /// The entry counts as complete as soon as any stock status is chosen.
        /// </summary>
        public bool IsCompleted()
        {
            return StockStatus.HasValue;
        }

        /// <summary>
        /// Example: TaskId 12, project 3, outlet 45, item 678 and mode Audit give
        /// "12_3_45_678_Audit_" followed by TaskDate's text form. The mode part keeps normal and
        /// audit entries for the same product apart.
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
    }
}
