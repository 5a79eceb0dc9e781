/*
 * Edits one count entry of a product within a stock count task. It mirrors the product details,
 * shows the count as editable text and writes parsed changes back into the shared
 * StockCountEntryGeneric. The parent StockCountTaskCheckedViewModel is told about each real change
 * through ProductChanged, and it also handles deletion and image opening. Typed text and the
 * Increase and Decrease buttons both go through CountText, so every edit takes the same write-back
 * path, and IsReadOnly blocks each edit route.
 */
using System;
using System.Windows.Input;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class StockCountTaskCheckedProductItemViewModel : BaseItemViewModel<StockCountTaskCheckedViewModel>
    {
        private Product _product;
        public Product Product
        {
            get { return _product; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _product, value);
            }
        }

        private StockCountEntryGeneric _entry;
        public StockCountEntryGeneric Entry
        {
            get { return _entry; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _entry, value);
            }
        }

        private bool _isReadOnly;
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _isReadOnly, value);
            }
        }

        private int _entryIndex;
        public int EntryIndex
        {
            get { return _entryIndex; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _entryIndex, value, () =>
                {
                    RaisePropertyChanged(() => EntryIndexString);
                });
            }
        }

        private DateTime _entryDateTime;

        public DateTime EntryDateTime
        {
            get { return _entryDateTime; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _entryDateTime, value);
            }
        }

        private string _imageUrl;
        public string ImageUrl
        {
            get { return _imageUrl; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _imageUrl, value);
            }
        }
        /// <summary>
        /// EntryIndex is zero-based while the label is one-based: index 0 shows "Count #1".
        /// </summary>
        public string EntryIndexString => $"Count #{EntryIndex + 1}";

        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _name, value);
            }
        }

        private bool _isImportant;
        public bool IsImportant
        {
            get { return _isImportant; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _isImportant, value);
            }
        }

        private string _countText;

        public string CountText
        {
            get { return _countText; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _countText, value, CountTextChanged);
            }
        }

        private bool _isInitialized;
        public bool IsInitialized
        {
            get { return _isInitialized; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _isInitialized, value);
            }
        }

        private ICommand _increaseCommand;
        public ICommand IncreaseCommand
        {
            get
            {
                return CreateCommand(ref _increaseCommand, Increase);
            }
        }

        private ICommand _decreaseCommand;
        public ICommand DecreaseCommand
        {
            get
            {
                return CreateCommand(ref _decreaseCommand, Decrease);
            }
        }

        private ICommand _deleteCommand;
        public ICommand DeleteCommand
        {
            get
            {
                return CreateCommand(ref _deleteCommand, Delete);
            }
        }

        private ICommand _openImageCommand;
        public ICommand OpenImageCommand
        {
            get
            {
                return CreateCommand(ref _openImageCommand, OpenImage);
            }
        }

        /// <summary>
        /// Sets IsInitialized at once, so CountTextChanged is active from the first assignment on
        /// an item built this way.
        /// </summary>
        public StockCountTaskCheckedProductItemViewModel() {
            IsInitialized = true;
        }

        public StockCountTaskCheckedProductItemViewModel(StockCountTaskCheckedViewModel parentViewModel, Product product, StockCountEntryGeneric entry, int entryIndex, bool isReadOnly)
            : base(parentViewModel)
        {
            Product = product;
            Entry = entry;
            EntryIndex = entryIndex;
            // entryIndex is read directly, so it must be a valid index into entry.CountEntries or
            // the indexer throws.
            EntryDateTime = entry.CountEntries[entryIndex].CreatedAt;
            IsReadOnly = isReadOnly;
            // Refresh fills CountText before IsInitialized is set, so the initial text does not
            // flow back into the entry or reach ProductChanged.
            Refresh();
            IsInitialized = true;
        }

        public void Refresh()
        {
            ImageUrl = Product.ImageUrl;
            Name = Product.Name;
            IsImportant = Product.IsImportant;
            // The index guard leaves CountText as it was when the entry list has fewer items than
            // EntryIndex needs; a null Count shows as empty text.
            if (EntryIndex < Entry.CountEntries.Count)
            {
                CountText = Entry.CountEntries[EntryIndex].Count?.ToString() ?? string.Empty;
            }
        }

        public async void OpenImage()
        {
            await ParentViewModel.OpenImage(this);
        }

        public void Increase()
        {
            if (IsReadOnly)
            {
                return;
            }

            // Empty or non-integer text counts as 0, so "abc" or "2.5" becomes "1" after an
            // increase.
            int count = 0;
            if (int.TryParse(CountText, out var parsedCount))
            {
                count = parsedCount;
            }

            count++;
            CountText = count.ToString();
        }

        public void Decrease()
        {
            if (IsReadOnly)
            {
                return;
            }

            int count = 0;
            if (int.TryParse(CountText, out var parsedCount))
            {
                count = parsedCount;
            }

            // Counts are floored at zero: "0" stays "0", "abc" becomes "0", and a negative value
            // that parsed is left unchanged.
            if (count > 0)
            {
                count--;
            }

            CountText = count.ToString();
        }

        /// <summary>
        /// Runs as the callback that CountText's setter passes to SetAndRaisePropertyIfChanged.
        /// </summary>
        public void CountTextChanged()
        {
            if (!IsInitialized)
            {
                return;
            }

            if (IsReadOnly)
            {
                return;
            }

            // Parsed as a decimal with the current culture, unlike the int parse in Increase and
            // Decrease. Empty or unparseable text stores null, and "5" stores 5.
            decimal? countValue = null;
            if (!string.IsNullOrEmpty(CountText) && decimal.TryParse(CountText, out var parsedValue))
            {
                countValue = parsedValue;
            }

            // Only a differing value is written, so a Refresh that re-renders the stored count (3
            // to "3" and back to 3) does not notify the parent again.
            if (Entry.CountEntries[EntryIndex].Count != countValue)
            {
                Entry.CountEntries[EntryIndex].Count = countValue;
                ParentViewModel.ProductChanged(this);
            }
        }

        public void Delete()
        {
            if (IsReadOnly)
            {
                return;
            }

            ParentViewModel.DeleteProduct(this);
        }
    }
}
