/*
 * Shows one product row of an ageing task. Refresh copies the product's id, image, name and
 * importance. It builds a formatted summary of the counts recorded for each ageing duration and
 * takes the completion state from the entry. Both commands hand this row to AgeingTaskViewModel,
 * which shows the image or the product details.
 */
using System;
using System.Linq;
using System.Windows.Input;
using MvvmCross.Commands;
using Plugin.CrossFormattedText;
using Plugin.CrossFormattedText.Abstractions;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Utilities;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
	public class AgingTaskProductItemViewModel : BaseItemViewModel<AgeingTaskViewModel>, ITaskProductItemViewModel
	{
		#region 変数
		private Product _product;
		/// <summary>
		/// Typed as EntryGeneric, but Refresh casts it to AgeingEntry. It must hold an AgeingEntry,
		/// or the cast throws InvalidCastException.
		/// </summary>
		private EntryGeneric _entry;
		private bool _isReadOnly;

		private long _id;
		private string _imageUrl;

		private ICommand _openImageCommand;

		private string _name;
		private bool _isImportant;
		private FormattedString _agingSummary;
		private bool _isCompleted;

		private ICommand _openCommand;

		#endregion
		#region プロパティ
		public Product Product
		{
			get { return _product; }
			set { SetAndRaisePropertyIfChanged(ref _product, value); }
		}
		public EntryGeneric Entry
		{
			get { return _entry; }
			set { SetAndRaisePropertyIfChanged(ref _entry, value); }
		}
		public bool IsReadOnly
		{
			get { return _isReadOnly; }
			set { SetAndRaisePropertyIfChanged(ref _isReadOnly, value); }
		}
		public long Id
		{
			get { return _id; }
			set { SetAndRaisePropertyIfChanged(ref _id, value); }
		}
		public string ImageUrl
		{
			get { return _imageUrl; }
			set { SetAndRaisePropertyIfChanged(ref _imageUrl, value); }
		}
		public ICommand OpenImageCommand
		{
			get { return CreateCommand(ref _openImageCommand, () => OpenImage()); }
		}
		public string Name
		{
			get { return _name; }
			set { SetAndRaisePropertyIfChanged(ref _name, value); }
		}
		public bool IsImportant
		{
			get { return _isImportant; }
			set { SetAndRaisePropertyIfChanged(ref _isImportant, value); }
		}
		public FormattedString AgingSummary
		{
			get { return _agingSummary; }
			set { SetAndRaisePropertyIfChanged(ref _agingSummary, value); }
		}
		public bool IsCompleted
		{
			get { return _isCompleted; }
			set { SetAndRaisePropertyIfChanged(ref _isCompleted, value); }
		}
		public ICommand OpenCommand
		{
			get { return CreateCommand(ref _openCommand, () => Open()); }
		}
		#endregion
		#region コンストラクタ
		public AgingTaskProductItemViewModel()
		{
		}

		/// <summary>
		/// Product must be non-null, because Refresh reads its fields directly.
		/// </summary>
		public AgingTaskProductItemViewModel(AgeingTaskViewModel parentViewModel, Product product, AgeingEntry entry, bool isReadOnly)
			: base(parentViewModel)
		{
			Product = product;
			Entry = entry;
			IsReadOnly = isReadOnly;
			Refresh();
		}
		#endregion
		#region メソッド
		public void Refresh()
		{
			Id = Product.Id;
			ImageUrl = Product.ImageUrl;
			Name = Product.Name;
			IsImportant = Product.IsImportant;
			AgingSummary = GetProductAgingSummaryString(Product, (AgeingEntry)Entry);
			IsCompleted = ((AgeingEntry)Entry).IsCompleted();
		}
		/// <summary>
		/// Lists conditions by ascending Duration. Each one's count comes from the entry's
		/// CountEntry with the same Duration, or 0 when there is none.
		/// </summary>
		private FormattedString GetProductAgingSummaryString(Product product, AgeingEntry entry)
		{
			var spans = new System.Collections.Generic.List<Span>();

			if (product != null && product.AgingConditions != null && product.AgingConditions.Any())
			{
				var productAgingConditions = product.AgingConditions.OrderBy(c => c.Duration).ToList();

				for (var i = 0; i < productAgingConditions.Count; i++)
				{
					var condition = productAgingConditions[i];
					var count = entry.CountEntries?.FirstOrDefault(a => a.Duration == condition.Duration);

					// " | " separates items within a line, and every fifth item starts a new line.
					// For example, seven conditions give items 0 to 4 on the first line, a
					// newline, then items 5 and 6.
					if (i % 5 != 0)
					{
						spans.Add(new Span { Text = " | " });
					}

					// Months are TotalDays divided by 30 as a double. For example, 90 days prints
					// "3Mth " and 45 days prints "1.5Mth ".
					var duration = condition.Duration.TotalDays / 30;

					spans.Add(new Span { Text = $"{duration}Mth " });
					// The count is drawn bold in a fixed colour so it stands out from the duration
					// label.
					spans.Add(new Span
					{
						Text = $"{count?.Count ?? 0}",
						FontAttributes = FontAttributes.Bold,
						ForegroundColor = new SpanColor(0, 0, 0)
					});

					// Ends the line after items 4, 9, 14 and so on. A trailing newline is added
					// when the count of conditions is a multiple of five.
					if ((i + 1) % 5 == 0 && i != 0)
					{
						spans.Add(new Span { Text = "\n" });
					}
				}
			}

			return new FormattedString(spans);
		}

		public async void OpenImage()
		{
			await ParentViewModel.OpenImage(this);
		}

		public void Open()
		{
			ParentViewModel.ShowProductDetails(this);
		}
		#endregion
	}
}
