/*
 * Base for product-level shelf entries, with product ids, listing status, facing count, a
 * completeness check and a deterministic Id.
 */
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;

namespace Synergy.Base.Core.Models.Entries
{
	public class ShareOfShelvesEntryGeneric : EntryGeneric, IProductEntry
	{
		public int ProductId { get; set; }
		public int ProductMasterItemId { get; set; }
		public int ProductItemId { get; set; }
		public string ProductUom { get; set; }

		public ShelfShareStatus Status { get; set; }
		public string StatusString { get; set; }

		public decimal? FacingCount { get; set; }

		public ShareOfShelvesEntryGeneric()
		{
		}

		/// <summary>
		/// Only a Listed product needs a FacingCount; any other status counts as complete even with
		/// no count.
		/// </summary>
		public bool IsCompleted()
		{
			return Status == ShelfShareStatus.Listed
				? FacingCount != null
				: true;
		}

		/// <summary>
		/// The same task, project, outlet, item, mode and date always give the same Id, e.g.
		/// "12_3_45_678_Audit_" followed by the date, with TaskMode written as its enum name.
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
