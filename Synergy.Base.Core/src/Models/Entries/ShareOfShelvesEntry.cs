/*
 * Turns a shelf-share measurement into a SynTransactionShareOfShelf and picks the audit or normal
 * endpoint by task mode, sending ToBeAuditedTransactionId as TransactionId.
 */
using System;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models.Entries
{
	public class ShareOfShelvesEntry : ShareOfShelvesEntryGeneric, IAuditable
	{
		public long? ToBeAuditedTransactionId { get; set; }

		public override LiteIndex[] GetIndexes()
		{
			return new LiteIndex[]
			{
				new LiteIndex("ProjectOutletId"),
				new LiteIndex("TaskDate"),
				new LiteIndex("TaskId"),
			};
		}

		public ShareOfShelvesEntry()
		{
		}

		/// <summary>
		/// Unplanned entries send ValueConfigHelper.EpoxStartDate as PlannedDate in place of
		/// TaskDate. A missing FacingCount goes out as Length 0, and a missing LastUpdated uses the
		/// local time of this call.
		/// </summary>
		public override object ToSynTransaction()
		{
			return new SynTransactionShareOfShelf()
			{
				ProjectId = TaskProjectId,

				ProjectOutletId = ProjectOutletId,
				ProjectOutletDetailId = ProjectOutletDetailId,
				FieldForceId = UserId,
				OutletTaskId = TaskId,
				TransactionDate = LastUpdated ?? DateTime.Now,
				PlannedDate = IsPlanned ? TaskDate : ValueConfigHelper.EpoxStartDate,
				MasterItemId = ProductMasterItemId,
				ItemId = ProductItemId,
				Uom = ProductUom,
				Length = FacingCount ?? 0,
				TransactionId = ToBeAuditedTransactionId
			};
		}

		public override UploadableObject GetUploadable()
		{
			var entry = ToSynTransaction();
			// Only OutletTasksMode.Audit goes to SosAuditUrl; every other mode goes to
			// SosNormalUrl.
			return new UploadableObject(TaskMode == OutletTasksMode.Audit ? SosAuditUrl : SosNormalUrl, entry);
		}
	}
}
