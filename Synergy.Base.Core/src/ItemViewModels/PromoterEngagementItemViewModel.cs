/*
 * Holds one product's engagement count in a promoter engagement list and lets the view step it up
 * or down by one or by ten. Each constructor copies identifying fields from either a Product or a
 * TransactionEngagementDetails into properties that raise change notifications, so bindings
 * refresh on each change. The four commands wrap the step methods, and every step method does
 * nothing while IsReadOnly is true.
 */
using System;
using System.Windows.Input;
using MvvmCross.ViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
	public class PromoterEngagementItemViewModel : BaseItemViewModel<PromoterEngagementViewModel>
	{
		Product _product;
		public Product Product
		{
			get => _product;
			set => SetAndRaisePropertyIfChanged(ref _product, value);
		}
		
		TransactionEngagementDetails _engagnementDetails;
		public TransactionEngagementDetails EngagementDetails
		{
			get => _engagnementDetails;
			set => SetAndRaisePropertyIfChanged(ref _engagnementDetails, value);
		}
		
		string _itemName;
		public string ItemName
		{
			get => _itemName;
			set => SetAndRaisePropertyIfChanged(ref _itemName, value);
		}

		int _itemId;
		public int ItemId
		{
			get => _itemId;
			set => SetAndRaisePropertyIfChanged(ref _itemId, value);
		}

		int _mLItemId;
		public int MLItemId
		{
			get => _mLItemId;
			set => SetAndRaisePropertyIfChanged(ref _mLItemId, value);
		}

		int? _engagementValue;
		public int? EngagementValue
		{
			get => _engagementValue;
			set => SetAndRaisePropertyIfChanged(ref _engagementValue, value);
		}

		bool _isReadOnly;
		public bool IsReadOnly
		{
			get => _isReadOnly;
			set => SetAndRaisePropertyIfChanged(ref _isReadOnly, value);
		}

		string _imageUrl;
		public string ImageUrl
		{
			get => _imageUrl;
			set => SetAndRaisePropertyIfChanged(ref _imageUrl, value);
		}

		ICommand _increaseEngagementCommand;
		public ICommand IncreaseEngagementCommand
		{
			get => CreateCommand(ref _increaseEngagementCommand, IncreaseEngagement);
		}


		ICommand _decreaseEngagementCommand;
		public ICommand DecreaseEngagementCommand
		{
			get => CreateCommand(ref _decreaseEngagementCommand, DecreaseEngagement);
		}
		ICommand _increaseTenEngagementCommand;
		public ICommand IncreaseTenEngagementCommand
		{
			get => CreateCommand(ref _increaseTenEngagementCommand, IncreaseTenEngagement);
		}
		ICommand _decreaseTenEngagementCommand;
		public ICommand DecreaseTenEngagementCommand
		{
			get => CreateCommand(ref _decreaseTenEngagementCommand, DecreaseTenEngagement);
		}
		public PromoterEngagementItemViewModel(Product product, int? engagementCount, bool isReadOnly)
		{
			ItemId = product.ItemId;
			MLItemId = product.MasterItemId;
			ItemName = product.Name;
			ImageUrl = product.ImageUrl;
			EngagementValue = engagementCount;
			IsReadOnly = isReadOnly;
		}

		/// <summary>
		/// Builds the item from recorded engagement details instead of a catalogue product: the
		/// details' Type becomes the display name, and no image URL is set.
		/// </summary>
		public PromoterEngagementItemViewModel(TransactionEngagementDetails product, int? engagementCount, bool isReadOnly)
		{
			ItemId = product.ItemId;
			MLItemId = product.MLItemId;
			ItemName = product.Type;
			EngagementValue = engagementCount;
			IsReadOnly = isReadOnly;
		}

		/// <summary>
		/// A null count is treated as zero first, so the first increase on an empty item gives 1.
		/// </summary>
		public void IncreaseEngagement()
		{
			if (!IsReadOnly)
			{
				EngagementValue ??= 0;
				EngagementValue ++;
			}
		}

		/// <summary>
		/// A null count also starts from zero here, so a null count becomes 10.
		/// </summary>
		public void IncreaseTenEngagement()
		{
			if (!IsReadOnly)
			{
				EngagementValue ??= 0;
				EngagementValue += 10;
			}
		}

		/// <summary>
		/// The count never goes below zero: at 0 the decrement is skipped, and a null count becomes
		/// 0.
		/// </summary>
		public void DecreaseEngagement()
		{
			if (!IsReadOnly)
			{
				EngagementValue ??= 0;

				if (EngagementValue > 0)
				{
					EngagementValue --;
				}
			}
		}

		/// <summary>
		/// Counts of 10 or less are clamped to 0, and larger counts lose 10, so 15 becomes 5, 11
		/// becomes 1 and 7 becomes 0. The clamp runs first, so a value it zeroes fails the second
		/// test and is not reduced again.
		/// </summary>
		public void DecreaseTenEngagement()
		{
			if (!IsReadOnly)
			{
				if (EngagementValue < 11)
				{
					EngagementValue = 0;
				}
				if (EngagementValue > 10)
				{
					EngagementValue -= 10;
				}
			}
		}
	}
}
