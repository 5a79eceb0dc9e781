/*
 * Records a trade return with carton quantity and value, reference numbers and photos. Photos
 * travel as a single PhotoUploadable section, and UpdatePhotosSection stores the list it brings
 * back. ToSynTransaction sends each photo's OnlineUrl as it stands when called, with the
 * transaction going to TradeReturnUrl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Interfaces;

namespace Synergy.Base.Core.Models.Entries
{
	public class TradeReturnEntry : EntryGeneric, IUploadAndForget, IPhotoUploadable
	{
		public DateTime TransactionDateTime { get; set; }
		public string TRANumber { get; set; }
		public string GRNNumber { get; set; }
		public List<PhotoUrl> PhotoUrls { get; set; }
		public decimal CartonValue { get; set; }
		public int CartonQuantity { get; set; }

		public override LiteIndex[] GetIndexes()
		{
			return new LiteIndex[]
			{
				new LiteIndex("TransactionDateTime"),
			};
		}

		public TradeReturnEntry()
		{
		}

		/// <summary>
		/// Id is only TransactionDateTime formatted with the current culture's default pattern,
		/// which stops at whole seconds, so two returns stamped in the same second get the same Id.
		/// </summary>
		public override void GenerateId()
		{
			Id = string.Format("{0}", TransactionDateTime);
		}

		/// <summary>
		/// A null PhotoUrls sends null Photos rather than an empty list.
		/// </summary>
		public override object ToSynTransaction()
		{
			return new SynTransactionTradeReturn()
			{
				ProjectId = TaskProjectId,

				ProjectOutletId = ProjectOutletId,
				ProjectOutletDetailId = ProjectOutletDetailId,
				FieldForceId = UserId,
				GRNNumber = GRNNumber,
				TRANumber = TRANumber,
				CartonQuantity = CartonQuantity,
				CartonValue = CartonValue,
				Photos = PhotoUrls?.Select(p => p.OnlineUrl).ToList(),
				TransactionDate = TransactionDateTime,
			};
		}

		public override UploadableObject GetUploadable()
		{
			var entry = ToSynTransaction();
			return new UploadableObject(TradeReturnUrl, entry);
		}

		/// <summary>
		/// Always returns exactly one section, built from 1, "TradeReturn", the current PhotoUrls
		/// list, null and ProjectOutletDetailId.
		/// </summary>
		public List<PhotoUploadable> GetPhotoUploadables()
		{
			return new List<PhotoUploadable>
			{
				new PhotoUploadable(1, "TradeReturn", PhotoUrls, null, ProjectOutletDetailId)
			};
		}

		/// <summary>
		/// Replaces the whole list with the section's list rather than merging the two.
		/// </summary>
		public void UpdatePhotosSection(PhotoUploadable uploadable)
		{
			PhotoUrls = uploadable.PhotoUrls;
		}

		/// <summary>
		/// Returns false when PhotoUrls is null or every photo has IsUploaded set, and true as soon
		/// as one photo is not uploaded.
		/// </summary>
		public bool HasPendingToUploadPhotos()
		{
			var pendingPhotoUrls = PhotoUrls?.Where(x => !x.IsUploaded).ToList();
			return pendingPhotoUrls != null && pendingPhotoUrls.Any();
		}
	}
}
