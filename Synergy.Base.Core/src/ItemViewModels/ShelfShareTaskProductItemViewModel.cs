/*
 * Edits one product's shelf-share entry inside a ShareOfShelvesTaskViewModel: whether the product
 * is listed, its facing count and, for sales tasks, a sales value based on the retail price. The
 * constructor stores the product and the entry, then calls Refresh, which copies them into
 * properties that raise change notifications. The user then changes Status through the parent, and
 * FacingCountText by typing or through the step commands. Each assignment to FacingCountText asks
 * the parent to update its sales quantity. IsChanged compares the current values with the stored
 * entry, and ToEntry writes them back into that same entry object.
 */
using System;
using System.Windows;
using System.Windows.Input;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
	public class ShelfShareTaskProductItemViewModel : BaseItemViewModel<ShareOfShelvesTaskViewModel>, ITaskProductItemViewModel
	{
		Product _product;
		public Product Product
		{
			get => _product;
			set => SetAndRaisePropertyIfChanged(ref _product, value);
		}

		EntryGeneric _entry;
		public EntryGeneric Entry
		{
			get => _entry;
			set => SetAndRaisePropertyIfChanged(ref _entry, value);
		}

		bool _isReadOnly;
		public bool IsReadOnly
		{
			get => _isReadOnly;
			set => SetAndRaisePropertyIfChanged(ref _isReadOnly, value);
		}

		long _id;
		public long Id
		{
			get => _id;
			set => SetAndRaisePropertyIfChanged(ref _id, value);
		}

		string _imageUrl;
		public string ImageUrl
		{
			get => _imageUrl;
			set => SetAndRaisePropertyIfChanged(ref _imageUrl, value);
		}

		ICommand _openImageCommand;
		public ICommand OpenImageCommand
		{
			get => CreateCommand(ref _openImageCommand, OpenImage);
		}

		string _name;
		public string Name
		{
			get => _name;
			set => SetAndRaisePropertyIfChanged(ref _name, value);
		}

		bool _isImportant;
		public bool IsImportant
		{
			get => _isImportant;
			set => SetAndRaisePropertyIfChanged(ref _isImportant, value);
		}

		string _uom;
		public string Uom
		{
			get => _uom;
			// Null or empty input is replaced by placeholder text, so Uom is never empty once it
			// has been set.
			set {
				if (!string.IsNullOrEmpty(value))
				{
					SetAndRaisePropertyIfChanged(ref _uom, value);
				}
				else
				{
					SetAndRaisePropertyIfChanged(ref _uom, "No UOM Specified");
				}
			}
			
		}

		ShelfShareStatus _status;
		public ShelfShareStatus Status
		{
			get => _status;
			// The callback also raises change notifications for the computed status text, the two
			// visibility flags and IsCompleted, because all four are derived from Status.
			set => SetAndRaisePropertyIfChanged(ref _status, value, () =>
			{
				RaisePropertyChanged(() => StatusString);
				RaisePropertyChanged(() => IsFacingCountVisible);
				RaisePropertyChanged(() => IsSalePriceValueVisible);
				RaisePropertyChanged(() => IsCompleted);
			});
		}

		public string StatusString
		{
			get
			{
				// Any status other than the three handled here gives an empty string.
				string result = string.Empty;

				switch (Status)
				{
					case ShelfShareStatus.Listed:
						result = 
				"Listed";
						break;
					case ShelfShareStatus.NotListed:
						result = 
				"Not Listed";
						break;
					case ShelfShareStatus.NoProduct:
						result = "No Product";
						break;
				}

				return result;
			}
		}

		ICommand _changeStatusCommand;
		public ICommand ChangeStatusCommand
		{
			get => CreateCommand(ref _changeStatusCommand, ChangeStatus);
		}

		string _facingCountText;
		public string FacingCountText
		{
			get => _facingCountText;
			// The derived completion and sales values are refreshed through the callback. The
			// parent's UpdateCurrentSalesQuantity call sits outside the callback, so it runs on
			// every assignment, including the one Refresh makes during construction.
			// ParentViewModel is already available then, because the base constructor runs first.
			set {
				SetAndRaisePropertyIfChanged(ref _facingCountText, value, () =>
				{
					RaisePropertyChanged(() => IsCompleted);
					RaisePropertyChanged(()=> SalesValue);
					RaisePropertyChanged(()=> SalesPriceValueText);
				});
				ConvertFacingCountToDecimal();
				ParentViewModel.UpdateCurrentSalesQuantity();
			}
		}

		bool _isDecimalFacingCount;
		public bool IsDecimalFacingCount
		{
			get => _isDecimalFacingCount;
			set => SetAndRaisePropertyIfChanged(ref _isDecimalFacingCount, value);
		}

		public bool IsFacingCountVisible
		{
			get => Status == ShelfShareStatus.Listed;
		}

		public bool IsSalePriceValueVisible
		{
			// The sales value line shows only on a sales task, for a listed product, while editing
			// is allowed.
			get => IsSaleTask && IsFacingCountVisible && !IsReadOnly;
		}

		ICommand _increaseCommand;
		public ICommand IncreaseCommand
		{
			get => CreateCommand(ref _increaseCommand, Increase);
		}

		ICommand _decreaseCommand;
		public ICommand DecreaseCommand
		{
			get => CreateCommand(ref _decreaseCommand, Decrease);
		}

		bool _isInitialized;
		public bool IsInitialized
		{
			get => _isInitialized;
			set => SetAndRaisePropertyIfChanged(ref _isInitialized, value);
		}

		/// <summary>
		/// A product counts as complete when it is not listed, or when it is listed and any facing
		/// count text has been entered; the text does not have to parse.
		/// </summary>
		public bool IsCompleted => Status != ShelfShareStatus.Listed || !string.IsNullOrEmpty(FacingCountText);

		string _auditValueAndMerchandiserText;
		public string AuditValueAndMerchandiserText
		{
		    get => _auditValueAndMerchandiserText;
		    set => SetAndRaisePropertyIfChanged(ref _auditValueAndMerchandiserText, value);
		}

		bool _auditValueAndMerchandiserTextVisible;
		public bool AuditValueAndMerchandiserTextVisible
		{
			get => _auditValueAndMerchandiserTextVisible;
			set => SetAndRaisePropertyIfChanged(ref _auditValueAndMerchandiserTextVisible, value);
		}

		string _previusTaksBalanceTimeString;
		public string PreviusTaksBalanceTimeString
		{
			get => _previusTaksBalanceTimeString;
			set => SetAndRaisePropertyIfChanged(ref _previusTaksBalanceTimeString, value);
		}

		bool _isLastBalanceVisible;
		public bool IsLastBalanceVisible
		{
			get => _isLastBalanceVisible;
			set => SetAndRaisePropertyIfChanged(ref _isLastBalanceVisible, value);
		}

		bool _IsSaleTask;
		public bool IsSaleTask
		{
			get => _IsSaleTask;
			set => SetAndRaisePropertyIfChanged(ref _IsSaleTask, value, ()=> {
				RaisePropertyChanged(() => IsSalePriceValueVisible);
			});
		}

		/// <summary>
		/// Retail price times the parsed facing count, where a missing price or unparsable text
		/// counts as zero. For example, a price of 2.50 with the text "4" gives 10.00.
		/// </summary>
		public decimal SalesValue
		{
			get
			{
				return ((ItemRrp ?? 0) * ConvertFacingCountToDecimal());
			}
		}

		public string SalesPriceValueText
		{
			// Always shown with two decimals, so the example above reads "Sales Value: 10.00".
			get => $"Sales Value: {string.Format("{0:0.00}", SalesValue)}";
		}
		public decimal? ItemRrp { get; set; }

		/// <summary>
		/// Parses with the current culture; empty or invalid text gives 0 instead of throwing.
		/// </summary>
		private decimal ConvertFacingCountToDecimal()
		{
			decimal finalValue = 0;

			if(decimal.TryParse(FacingCountText, out decimal value))
			{
				finalValue = value;
			}

			return finalValue;
		}

		public ShelfShareTaskProductItemViewModel(ShareOfShelvesTaskViewModel parentViewModel, Product product, ShareOfShelvesEntryGeneric entry, bool isReadOnly, string matchingTransactionText = null) : base(parentViewModel)
		{
			AuditValueAndMerchandiserText = matchingTransactionText;
			// Only a null text hides the audit and merchandiser line; an empty string still shows
			// it.
			AuditValueAndMerchandiserTextVisible = (matchingTransactionText != null);
			Product = product;
			Entry = entry;
			IsReadOnly = isReadOnly;
			// Refresh runs before IsInitialized is set, so anything watching that flag sees the
			// item only after all its fields are filled.
			Refresh();
			IsInitialized = true;
		}

		public void Refresh()
		{
			Id = Product.Id;
			ImageUrl = Product.ImageUrl;
			Name = Product.Name;
			IsImportant = Product.IsImportant;
			Uom = Product.Uom;
			// If the entry is missing or is not a ShareOfShelvesEntryGeneric, the item starts as
			// Listed with empty facing count text. HasStatusChanged and HasFacingCountChanged
			// compare against these same defaults.
			Status = (Entry as ShareOfShelvesEntryGeneric)?.Status ?? ShelfShareStatus.Listed;
			FacingCountText = (Entry as ShareOfShelvesEntryGeneric)?.FacingCount?.ToString() ?? string.Empty;
			IsDecimalFacingCount = Product.GetIsDecimalFacingCountUom();

			// The balance line is visible only when both the last sales date and the latest
			// balance exist. The text is built in either case: the date as day, short month, year
			// and 12-hour time, then the balance on a second line.
			IsLastBalanceVisible = (Product.LastTransactionSalesDate.HasValue && Product.SalesLatestBalance.HasValue);
			PreviusTaksBalanceTimeString = $"{Product.LastTransactionSalesDate?.ToString("d MMM yyyy h:mm tt")}\n" +
				$"latest balance: {Product.SalesLatestBalance}";

			// Only a SalesEntry turns on the sales-value features and copies the retail price that
			// SalesValue multiplies.
			if (Entry is SalesEntry)
			{
				IsSaleTask = true;
				ItemRrp = Product.RetailPrice;
			}
		}

		public async void OpenImage()
		{
			await ParentViewModel.OpenImage(this);
		}

		public void ChangeStatus()
		{
			ParentViewModel.ChangeProductStatus(this);
		}

		/// <summary>
		/// Empty or unparsable text starts from 0. The step is 0.1 for decimal units and 1
		/// otherwise, so "2.3" becomes "2.4" and "3" becomes "4". The result is written through the
		/// FacingCountText setter, which also updates the parent.
		/// </summary>
		public void Increase()
		{
			if (!IsReadOnly)
			{
				var facingCountValue = 0M;

				if (decimal.TryParse(FacingCountText, out decimal value))
				{
					facingCountValue = value;
				}

				if (IsDecimalFacingCount)
				{
					facingCountValue += 0.1M;
				}
				else
				{
					++facingCountValue;
				}
				
				FacingCountText = facingCountValue.ToString();
			}
		}

		/// <summary>
		/// The step is applied only when the parsed value is above zero. Empty text is written back
		/// as "0.0", "0" stays "0", and with decimal units "1.0" becomes "0.9".
		/// </summary>
		public void Decrease()
		{
			if (!IsReadOnly)
			{
				var facingCountValue = 0.0M;

				if (decimal.TryParse(FacingCountText, out decimal value))
				{
					facingCountValue = value;
				}

				if (facingCountValue > 0.0M)
				{
					if (IsDecimalFacingCount)
					{
						facingCountValue -= 0.1M;
					}
					else
					{
						--facingCountValue;
					}
				}


				FacingCountText = facingCountValue.ToString();

			}
		}

		private bool HasFacingCountChanged()
		{
			var entry = Entry as ShareOfShelvesEntryGeneric;
			// Compares strings, so a stored count of 5 with the text "5.0" counts as a change; a
			// missing count matches empty text.
			return FacingCountText != (!(entry?.FacingCount?.ToString() == null) ? entry?.FacingCount?.ToString() : "");
		}

		private bool HasStatusChanged()
		{
			var entry = Entry as ShareOfShelvesEntryGeneric;
			// A missing entry is compared against Listed, the same default Refresh uses, so an
			// untouched item built without an entry is not reported as changed.
			return Status != (entry?.Status ?? ShelfShareStatus.Listed);
		}

		public bool IsChanged()
		{
			return HasStatusChanged() || HasFacingCountChanged();
		}

		/// <summary>
		/// Entry must be a ShareOfShelvesEntryGeneric, and also a SalesEntry when IsSaleTask is
		/// true, or the casts below throw. Empty or unparsable text stores a null facing count.
		/// </summary>
		public ShareOfShelvesEntryGeneric ToEntry()
		{
			decimal? facingCount = null;

			if(decimal.TryParse(FacingCountText, out decimal value))
			{
				facingCount = value;
			}

			((ShareOfShelvesEntryGeneric)Entry).Status = Status;
			((ShareOfShelvesEntryGeneric)Entry).StatusString = StatusString;
			((ShareOfShelvesEntryGeneric)Entry).FacingCount = facingCount;
			// The sales value is written only for sales tasks, using the same price times count
			// product that the view displays.
			if (IsSaleTask)
			{
				((SalesEntry)Entry).SalesValue = SalesValue;
			}

			// Returns the same entry object after changing it, not a copy.
			return (ShareOfShelvesEntryGeneric)Entry;
		}
	}
}
