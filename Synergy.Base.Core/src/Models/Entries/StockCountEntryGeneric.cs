/*
 * Base for per-product stock counts. It keeps a list of count lines for each product, reports
 * whether any were entered, sums them, and builds an Id from task, outlet, product, mode and date.
 */
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;

namespace Synergy.Base.Core.Models.Entries
{
	public class StockCountEntryGeneric : EntryGeneric, IComplete, IProductEntry
	{
		public int ProductId { get; set; }
		public int ProductItemId { get; set; }
		public int ProductMasterItemId { get; set; }

		public List<ProductStockCountEntry> CountEntries { get; set; }

		public override LiteIndex[] GetIndexes()
		{
			return new LiteIndex[]
			{
				new LiteIndex("ProjectOutletId"),
				new LiteIndex("TaskId"),
				new LiteIndex("TaskDate"),
				new LiteIndex("ProductId"),
				new LiteIndex("LastUpdated"),
				new LiteIndex("IsUploadedToServer"),
			};
		}

		public StockCountEntryGeneric()
		{
		}

		/// <summary>
		/// The entry is complete as soon as one count line exists, whatever that line's Count
		/// holds.
		/// </summary>
		public bool IsCompleted()
		{
			return CountEntries != null && CountEntries.Any();
		}

		/// <summary>
		/// Adds only lines that have a Count. A null or empty list gives 0, and counts of 3, null
		/// and 2.5 give 5.5.
		/// </summary>
		public decimal GetTotalStockCount()
		{
			decimal result = 0m;
			if (CountEntries != null
				&& CountEntries.Any())
			{
				foreach (var countEntry in CountEntries)
				{
					if (countEntry.Count.HasValue)
						result += countEntry.Count.Value;
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same key layout as ShareOfShelvesEntryGeneric, so the same product in the same
		/// task, outlet, mode and date always gets the same Id.
		/// </summary>
		public override void GenerateId()
		{
			Id = string.Format("{0}", TaskId)
				+ string.Format("_{0}", TaskProjectId)
				+ string.Format("_{0}", ProjectOutletId)
				+ string.Format("_{0}", ProductItemId)
				+ string.Format("_{0}", TaskMode)
				+ string.Format("_{0}", TaskDate);
		}
	}
}
