/*
 * Represents one redeemable product on the redemption screen. It shows the product's name,
 * description, image and a running total, and it collects a receipt number typed by the user. The
 * send command hands the whole item to the parent RedemptionViewModel, which the constructor
 * passes to the base class.
 */
using System.Windows.Input;
using MvvmCross.ViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
	public class RedemptionItemViewModel : BaseItemViewModel<RedemptionViewModel>
	{

		string _eventTitle;
		public string ItemName
		{
			get => _eventTitle;
			set => SetAndRaisePropertyIfChanged(ref _eventTitle, value);
		}

		string _itemDescription;
		public string ItemDescription
		{
			get => _itemDescription;
			set => SetAndRaisePropertyIfChanged(ref _itemDescription, value);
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

		string _totalRedeemed;
		public string TotalRedeemed
		{
			get => _totalRedeemed;
			set => SetAndRaisePropertyIfChanged(ref _totalRedeemed, value);
		}

		string _imageUrl;
		public string ImageUrl
		{
			get => _imageUrl;
			set => SetAndRaisePropertyIfChanged(ref _imageUrl, value);
		}

		string _receiptNumber;
		public string ReceiptNumber
		{
			get => _receiptNumber;
			set => SetAndRaisePropertyIfChanged(ref _receiptNumber, value);
		}

		bool _isReadOnly;
		public bool IsReadOnly
		{
			get => _isReadOnly;
			set => SetAndRaisePropertyIfChanged(ref _isReadOnly, value);
		}


		public RedemptionItemViewModel(RedemptionViewModel parentViewModel, Product product, int totalRedeemed, bool isReadOnly) 
			: base(parentViewModel)
		{
			ItemName = product.Name;
			MLItemId = product.MasterItemId;
			ItemId = product.ItemId;
			ItemDescription = product.Description; 
			ImageUrl = product.ImageUrl;
			IsReadOnly = isReadOnly;
			// Stored only as display text, so 3 redeemed shows "Total Redeemed: 3"; the number
			// itself is not kept on the item.
			TotalRedeemed = $"Total Redeemed: {totalRedeemed}";

		}

		ICommand _captureCommand;
		/// <summary>
		/// Exposed as SendCommand, but its backing field is _captureCommand and it runs
		/// CaptureReceipt.
		/// </summary>
		public ICommand SendCommand => 
			CreateCommand(ref _captureCommand, CaptureReceipt);

		/// <summary>
		/// Does nothing until a receipt number is entered, so a null or empty receipt never reaches
		/// the parent's SendEntry.
		/// </summary>
		public void CaptureReceipt()
		{
			if (!string.IsNullOrEmpty(ReceiptNumber))
			{
				ParentViewModel.SendEntry(this);
			}
		}
	}
}
