/*
 * Displays one past redemption record. The caller passes the product's name, description and image
 * URL as separate values, while the receipt number and transaction date come from the
 * RedemptionEntry. No parent view model is passed to the base class.
 */
using System;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
	public class RedemptionRecordsItemViewModel : BaseItemViewModel<RedemptionViewModel>
	{
		string _itemName;
		public string ItemName
		{
			get => _itemName;
			set => SetAndRaisePropertyIfChanged(ref _itemName, value);
		}

		string _itemDescription;
		public string ItemDescription
		{
			get => _itemDescription;
			set => SetAndRaisePropertyIfChanged(ref _itemDescription, value);
		}

		string _imageUrl;
		public string ImageUrl
		{
			get => _imageUrl;
			set => SetAndRaisePropertyIfChanged(ref _imageUrl, value);
		}

		int _mLItemId;
		public int MLItemId
		{
			get => _mLItemId;
			set => SetAndRaisePropertyIfChanged(ref _mLItemId, value);
		}

		int _itemId;
		public int ItemId
		{
			get => _itemId;
			set => SetAndRaisePropertyIfChanged(ref _itemId, value);
		}

		string _receiptNumber;
		public string ReceiptNumber
		{
			get => _receiptNumber;
			set => SetAndRaisePropertyIfChanged(ref _receiptNumber, value);
		}



		DateTime? _lastAccessDate;
		/// <summary>
		/// Nullable and copied straight from the entry, so any view bound to it has to allow for a
		/// missing date.
		/// </summary>
		public DateTime? TransactionDateTime
		{
			get => _lastAccessDate;
			set => SetAndRaisePropertyIfChanged(ref _lastAccessDate, value);
		}

		/// <summary>
		/// Only ReceiptNumber and TransactionDate are read from the entry; all display text comes
		/// from the other arguments.
		/// </summary>
		public RedemptionRecordsItemViewModel(RedemptionEntry product, string name, string description,
			string imageUrl)
		{
			
			ItemName = name;
			ItemDescription = description;
			ImageUrl = imageUrl;
			ReceiptNumber = product.ReceiptNumber;
			TransactionDateTime = product.TransactionDate;

		}
	}
}
