/*
 * Presents one product's entry for one task as a bindable row, with a constructor for each task
 * type (out-of-stock check, price check, stock count, ageing check) that copies the stored entry's
 * current value into input state. TaskType decides which input group is visible, and the input
 * methods act only when the row is not read-only and their group is visible. The To...IfChanged
 * methods later write the edited input back into the same entry object held in ProductEntry. The
 * out-of-stock, price and stock-count versions stamp LastUpdated, clear IsUploadedToServer and
 * return the entry only when something changed, and otherwise return null. The ageing version
 * returns its count entry whenever the task type matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;

namespace Synergy.Base.Core.ItemViewModels
{
    public class ProductEntryItemViewModel : BaseItemViewModel
    {
        #region Non-egage properties declaration

        private Product _product;
        private IProductEntry _productEntry;
        private int _entryIndex;
        private int _taskId;
        private TaskTypes _taskType;
        private bool _isReadOnly;
        private string _taskName;
        private string _taskInfo;
        private string _taskAdditionalInfo;
        private bool _isLowStockStatusVisible;
        private StockStatus? _stockStatus;
        private ICommand _outOfStockCommand;
        private ICommand _lowStockCommand;
        private ICommand _inStockCommand;
        private ICommand _bookStockErrorCommand;
        private string _priceInputText;
        private bool _isPriceConfirmed;
        private ICommand _confirmPriceCommand;
        private string _numberInputText;
        private ICommand _increaseCommand;
        private ICommand _decreaseCommand;
        private string _auditValueAndMerchandiserText;
        private bool _auditValueAndMerchandiserTextVisible;

        #endregion

        #region Non-egage properties public access

        public Product Product
        {
            get => _product;
            set => this.SetAndRaisePropertyIfChanged(ref _product, value);
        }

        public IProductEntry ProductEntry
        {
            get => _productEntry;
            set => this.SetAndRaisePropertyIfChanged(ref _productEntry, value);
        }

        public int EntryIndex
        {
            get => _entryIndex;
            set => this.SetAndRaisePropertyIfChanged(ref _entryIndex, value);
        }

        public int TaskId
        {
            get => _taskId;
            set => this.SetAndRaisePropertyIfChanged(ref _taskId, value);
        }

        /// <summary>
        /// The visibility flags are computed from TaskType, so the setter's callback re-raises
        /// them. Without it, bound views would keep showing the input group of the previous type.
        /// </summary>
        public TaskTypes TaskType
        {
            get => _taskType;
            set => this.SetAndRaisePropertyIfChanged(ref _taskType, value, () =>
            {
                this.RaisePropertyChanged(() => this.IsStockStatusVisible);
                this.RaisePropertyChanged(() => this.IsPriceInputVisible);
                this.RaisePropertyChanged(() => this.IsNumberInputVisible);
            });
        }

        public bool IsReadOnly
        {
            get => _isReadOnly;
            set => this.SetAndRaisePropertyIfChanged(ref _isReadOnly, value);
        }

        public string TaskName
        {
            get => _taskName;
            set => this.SetAndRaisePropertyIfChanged(ref _taskName, value);
        }

        public string TaskInfo
        {
            get => _taskInfo;
            set => this.SetAndRaisePropertyIfChanged(ref _taskInfo, value);
        }

        public string TaskAdditionalInfo
        {
            get => _taskAdditionalInfo;
            set => this.SetAndRaisePropertyIfChanged(ref _taskAdditionalInfo, value);
        }

        public bool IsStockStatusVisible => TaskType == TaskTypes.OutOfStockCheck;

        public bool IsLowStockStatusVisible
        {
            get => _isLowStockStatusVisible;
            set => this.SetAndRaisePropertyIfChanged(ref _isLowStockStatusVisible, value, () =>
            {
                this.RaisePropertyChanged(() => this.IsLowStockSelected);
                this.RaisePropertyChanged(() => this.IsLowStockUnselected);
            });
        }

        /// <summary>
        /// Null means no status has been picked. The callback re-raises all eight
        /// Selected/Unselected flags because each one reads this value.
        /// </summary>
        public StockStatus? StockStatus
        {
            get => _stockStatus;
            set => this.SetAndRaisePropertyIfChanged(ref _stockStatus, value, () =>
            {
                this.RaisePropertyChanged(() => this.IsOutOfStockSelected);
                this.RaisePropertyChanged(() => this.IsOutOfStockUnselected);
                this.RaisePropertyChanged(() => this.IsLowStockSelected);
                this.RaisePropertyChanged(() => this.IsLowStockUnselected);
                this.RaisePropertyChanged(() => this.IsInStockSelected);
                this.RaisePropertyChanged(() => this.IsInStockUnselected);
                this.RaisePropertyChanged(() => this.IsBookStockErrorSelected);
                this.RaisePropertyChanged(() => this.IsBookStockErrorUnselected);
            });
        }

        /// <summary>
        /// For out-of-stock and in-stock, exactly one flag of the Selected/Unselected pair is true.
        /// The low-stock pair needs OosMode OosInsLow and the book-stock-error pair needs
        /// OosInsBse; otherwise both flags of that pair are false. For example, with OosMode
        /// OosInsLow and no status, IsLowStockUnselected is true while both book-stock-error flags
        /// are false.
        /// </summary>
        public bool IsOutOfStockSelected => StockStatus.HasValue && StockStatus.Value == Enums.StockStatus.OutOfStock;

        public bool IsOutOfStockUnselected => !StockStatus.HasValue || StockStatus.Value != Enums.StockStatus.OutOfStock;

        public bool IsLowStockSelected => OosMode == OosMode.OosInsLow && StockStatus.HasValue && StockStatus.Value == Enums.StockStatus.LowStock;

        public bool IsLowStockUnselected => OosMode == OosMode.OosInsLow && (!StockStatus.HasValue || StockStatus.Value != Enums.StockStatus.LowStock);

        public bool IsInStockSelected => StockStatus.HasValue && StockStatus.Value == Enums.StockStatus.InStock;

        public bool IsInStockUnselected => !StockStatus.HasValue || StockStatus.Value != Enums.StockStatus.InStock;

        public bool IsBookStockErrorSelected => OosMode == OosMode.OosInsBse && StockStatus.HasValue && StockStatus.Value == Enums.StockStatus.BookStockError;

        public bool IsBookStockErrorUnselected => OosMode == OosMode.OosInsBse && (!StockStatus.HasValue || StockStatus.Value != Enums.StockStatus.BookStockError);

        /// <summary>
        /// Each stock command routes its status through StockStatusChanged, so pressing the already
        /// selected button clears the choice.
        /// </summary>
        public ICommand OutOfStockCommand => CreateCommand(ref _outOfStockCommand, () =>
            StockStatusChanged(Enums.StockStatus.OutOfStock));

        public ICommand LowStockCommand => CreateCommand(ref _lowStockCommand, () =>
            StockStatusChanged(Enums.StockStatus.LowStock));

        public ICommand InStockCommand => CreateCommand(ref _inStockCommand, () =>
            StockStatusChanged(Enums.StockStatus.InStock));

        public ICommand BookStockErrorCommand => CreateCommand(ref _bookStockErrorCommand, () =>
            StockStatusChanged(Enums.StockStatus.BookStockError));

        public bool IsPriceInputVisible => TaskType == TaskTypes.PriceCheck;

        public string PriceInputText
        {
            get => _priceInputText;
            // After a change the callback runs PriceInputTextChanged, which keeps IsPriceConfirmed
            // equal to whether the text parses as a decimal.
            set => this.SetAndRaisePropertyIfChanged(ref _priceInputText, value, PriceInputTextChanged);
        }

        public bool IsPriceConfirmed
        {
            get => _isPriceConfirmed;
            set => this.SetAndRaisePropertyIfChanged(ref _isPriceConfirmed, value);
        }

        /// <summary>
        /// Runs PriceConfirm, which clears the text and the confirmed flag.
        /// </summary>
        public ICommand ConfirmPriceCommand => CreateCommand(ref _confirmPriceCommand, () => PriceConfirm());

        public bool IsNumberInputVisible => TaskType == TaskTypes.AgeingCheck
                                         || TaskType == TaskTypes.StockCount;

        public string NumberInputText
        {
            get => _numberInputText;
            set => this.SetAndRaisePropertyIfChanged(ref _numberInputText, value);
        }

        public ICommand IncreaseCommand => CreateCommand(ref _increaseCommand, () => Increase());

        public ICommand DecreaseCommand => CreateCommand(ref _decreaseCommand, () => Decrease());

        public string AuditValueAndMerchandiserText
        {
            get => _auditValueAndMerchandiserText;
            set => this.SetAndRaisePropertyIfChanged(ref _auditValueAndMerchandiserText, value);
        }

        public bool AuditValueAndMerchandiserTextVisible
        {
            get => _auditValueAndMerchandiserTextVisible;
            set => this.SetAndRaisePropertyIfChanged(ref _auditValueAndMerchandiserTextVisible, value);
        }

        #endregion

        #region Non-egage properties public access, but not UI bindable

        /// <summary>
        /// A plain auto-property with no change notification. The Selected/Unselected flags that
        /// read it are re-raised only through the StockStatus and IsLowStockStatusVisible
        /// callbacks.
        /// </summary>
        public OosMode OosMode { get; set; }

        #endregion

        #region Constructor

        public ProductEntryItemViewModel()
        {
        }

        public ProductEntryItemViewModel(
            bool isReadOnly,
            int taskId,
            string taskName,
            Product product,
            OutOfStockEntryGeneric entry)
        {
            this.Product = product;
            this.ProductEntry = entry;
            this.EntryIndex = 0;
            this.TaskId = taskId;
            this.TaskType = TaskTypes.OutOfStockCheck;
            this.IsReadOnly = isReadOnly;
            this.TaskName = taskName;
            this.TaskInfo = product.GetOutOfStockConditionString();
            this.TaskAdditionalInfo = string.Empty;

            // The low-stock option shows only when the product has an OOSQuantity above zero.
            this.IsLowStockStatusVisible = product.OOSQuantity > 0;
            this.StockStatus = entry.StockStatus;
            this.OosMode = entry.OosMode;
        }

        public ProductEntryItemViewModel(
            bool isReadOnly,
            int taskId,
            string taskName,
            Product product,
            PriceCheckEntry entry)
        {
            this.Product = product;
            this.ProductEntry = entry;
            this.EntryIndex = 0;
            this.TaskId = taskId;
            this.TaskType = TaskTypes.PriceCheck;
            this.IsReadOnly = isReadOnly;
            this.TaskName = taskName;
            this.TaskInfo = string.Empty;
            this.TaskAdditionalInfo = string.Empty;

            // Setting the text first fires PriceInputTextChanged, which sets IsPriceConfirmed from
            // the parse. The next line then overrides it with the entry's IsCompleted result, so
            // swapping the two lines would lose that value.
            this.PriceInputText = entry.GetActualPriceInString();
            this.IsPriceConfirmed = entry.IsCompleted();
        }

        public ProductEntryItemViewModel(
            bool isReadOnly,
            int taskId,
            string taskName,
            Product product,
            StockCountEntryGeneric entry,
            int entryIndex)
        {
            this.Product = product;
            this.ProductEntry = entry;
            this.EntryIndex = entryIndex;
            this.TaskId = taskId;
            this.TaskType = TaskTypes.StockCount;
            this.IsReadOnly = isReadOnly;
            this.TaskName = taskName;
            // EntryIndex is zero-based, so index 0 shows "Count #1".
            this.TaskInfo = $"Count #{entryIndex + 1}";
            this.TaskAdditionalInfo = string.Empty;

            // A null CountEntries, or an index past its end, gives empty text;
            // ToProductInventoryEntryIfChanged then treats the row as a new count to append.
            this.NumberInputText = entry.CountEntries != null && entryIndex < entry.CountEntries.Count
                ? entry.CountEntries[entryIndex].Count.ToString()
                : string.Empty;
        }

        #endregion

        #region Input Entry methods
        /// <summary>
        /// Toggles the status and is ignored when the row is read-only or not an out-of-stock
        /// check. With InStock selected, passing InStock clears it to null, while passing
        /// OutOfStock replaces it.
        /// </summary>
        public void StockStatusChanged(StockStatus stockStatus)
        {
            if (!IsReadOnly && IsStockStatusVisible)
            {
                if (this.StockStatus == stockStatus)
                {
                    this.StockStatus = null;
                }
                else
                {
                    this.StockStatus = stockStatus;
                }
            }
        }

        public void PriceInputTextChanged()
        {
            var priceValue = GetInputTextAsNullableDecimal(this.PriceInputText);
            this.IsPriceConfirmed = priceValue.HasValue;
        }

        /// <summary>
        /// Empty or non-integer text counts as 0, so empty text becomes "1" and "4" becomes "5".
        /// </summary>
        public void Increase()
        {
            if (!IsReadOnly && IsNumberInputVisible)
            {
                // Get current value
                var inputValue = 0;
                if (int.TryParse(this.NumberInputText, out var parsedValue))
                {
                    inputValue = parsedValue;
                }

                // Increment
                inputValue++;

                // Update to text
                this.NumberInputText = inputValue.ToString();
            }
        }

        /// <summary>
        /// Decrements but never below zero: empty text becomes "0", "3" becomes "2" and "0" stays
        /// "0". A negative value typed in, such as "-2", is left unchanged.
        /// </summary>
        public void Decrease()
        {
            if (!IsReadOnly && IsNumberInputVisible)
            {
                // Get current value
                var inputValue = 0;
                if (int.TryParse(this.NumberInputText, out var parsedValue))
                {
                    inputValue = parsedValue;
                }

                // Decrement
                if (inputValue > 0)
                {
                    inputValue--;
                }

                // Update to text
                this.NumberInputText = inputValue.ToString();
            }
        }

        /// <summary>
        /// Acts only once the price has parsed. Clearing the text already sets IsPriceConfirmed to
        /// false through PriceInputTextChanged, so the next line only repeats that.
        /// </summary>
        public void PriceConfirm()
        {
            if (!IsReadOnly && IsPriceInputVisible && IsPriceConfirmed)
            {
                this.PriceInputText = string.Empty;
                this.IsPriceConfirmed = false;
            }
        }
        #endregion

        #region Parsing methods
        /// <summary>
        /// Null, empty or unparsable text yields null rather than zero. decimal.TryParse without a
        /// format provider uses the current culture, so the accepted decimal separator follows the
        /// device settings.
        /// </summary>
        public decimal? GetInputTextAsNullableDecimal(string inputText)
        {
            decimal? value = null;

            if (!string.IsNullOrEmpty(inputText)
                && decimal.TryParse(inputText, out decimal parsedValue))
            {
                value = parsedValue;
            }

            return value;
        }

        /// <summary>
        /// Writes the selected status into the stored entry only when the two differ. It returns
        /// null when the status is unchanged, when the type is not an out-of-stock check, or when
        /// ProductEntry is another entry type. LastUpdated uses local time.
        /// </summary>
        public OutOfStockEntryGeneric ToProductOutOfStockEntryIfChanged()
        {
            if (this.TaskType == TaskTypes.OutOfStockCheck &&
                this.ProductEntry is OutOfStockEntryGeneric entry &&
                entry.StockStatus != this.StockStatus)
            {
                entry.StockStatus = this.StockStatus;
                entry.LastUpdated = DateTime.Now;
                entry.IsUploadedToServer = false;
                return entry;
            }

            return null;
        }

        /// <summary>
        /// Compares the parsed price with ActualPrice, so empty text against a stored price counts
        /// as a change and stores null. On a change the product's current RetailPrice is copied as
        /// ReferencePrice.
        /// </summary>
        public PriceCheckEntry ToProductPriceCheckEntryIfChanged()
        {
            if (this.TaskType == TaskTypes.PriceCheck &&
                this.ProductEntry is PriceCheckEntry entry)
            {
                var actualPriceValue = this.GetInputTextAsNullableDecimal(this.PriceInputText);

                if (entry.ActualPrice != actualPriceValue)
                {
                    entry.ActualPrice = actualPriceValue;
                    entry.ReferencePrice = this.Product.RetailPrice;
                    entry.LastUpdated = DateTime.Now;
                    entry.IsUploadedToServer = false;
                    return entry;
                }
            }

            return null;
        }

        /// <summary>
        /// Handles three cases for the count at EntryIndex: edit it, remove it, or append a new
        /// one.
        /// </summary>
        public StockCountEntryGeneric ToProductInventoryEntryIfChanged()
        {
            if (this.TaskType == TaskTypes.StockCount &&
                this.ProductEntry is StockCountEntryGeneric entry)
            {
                var countValue = GetInputTextAsNullableDecimal(this.NumberInputText);

                // Get exisiting countEntry by index
                var countEntry = entry.CountEntries?.ElementAtOrDefault(this.EntryIndex);

                // Edit existing entry
                if (countEntry != null)
                {
                    // A parsed value equal to the stored count changes nothing and falls through
                    // to return null.
                    if (countValue != null)
                    {
                        if (countEntry.Count != countValue.Value)
                        {
                            countEntry.Count = countValue.Value;
                            entry.LastUpdated = DateTime.Now;
                            entry.IsUploadedToServer = false;
                            return entry;
                        }
                    }
                    else
                    {
                        // Empty or unparsable text removes the count, and later items in the list
                        // move down one position.
                        entry.CountEntries.Remove(countEntry);
                        entry.LastUpdated = DateTime.Now;
                        entry.IsUploadedToServer = false;
                        return entry;
                    }
                }
                else
                {
                    // New entry
                    if (countValue != null)
                    {
                        if (entry.CountEntries == null)
                        {
                            // Created on first use so the new count can be added.
                            entry.CountEntries = new List<ProductStockCountEntry>();
                        }

                        entry.CountEntries.Add(new ProductStockCountEntry()
                        {
                            CreatedAt = DateTime.Now,
                            Count = countValue.Value
                        });
                        entry.LastUpdated = DateTime.Now;
                        entry.IsUploadedToServer = false;
                        return entry;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Builds an ageing row for the count entry at entryIndex in Duration order. The
        /// transaction text is shown only when one is passed.
        /// </summary>
        public ProductEntryItemViewModel(
            bool isReadOnly,
            int taskId,
            string taskName,
            DateTime taskDate,
            Product product,
            AgeingEntry entry,
            int entryIndex,
            int isRoundedByMonth,
            string matchingTransactionText = null)
        {
            this.AuditValueAndMerchandiserText = matchingTransactionText;
            this.AuditValueAndMerchandiserTextVisible = matchingTransactionText == null ? false : true;
            this.TaskId = taskId;
            this.TaskType = TaskTypes.AgeingCheck;
            this.IsReadOnly = isReadOnly;
            this.TaskName = taskName;
            this.Product = product;
            this.ProductEntry = entry;
            this.EntryIndex = entryIndex;
            // The sort puts entries in ascending Duration, the same order
            // ToProductAgingCountEntryIfChanged uses, so EntryIndex points at the same item in
            // both. entryIndex must be inside the list: an empty or null CountEntries makes the
            // indexing below throw.
            var sortedEntries = entry.CountEntries?.OrderBy(c => c.Duration).ToList() ?? new List<ProductAgingCountEntry>();
            // The previous duration is that of the next shorter entry; for index 0,
            // ElementAtOrDefault(-1) gives null.
            this.TaskInfo = GetAgingDurationString(
                taskDate,
                sortedEntries[entryIndex].Duration,
                sortedEntries.ElementAtOrDefault(entryIndex - 1)?.Duration,
                isRoundedByMonth);
            TaskAdditionalInfo = AdditionalInfoFormatting(sortedEntries[entryIndex]);

            this.NumberInputText = entry.GetAgingCountString(sortedEntries[entryIndex].Duration);
        }

        /// <summary>
        /// Labels a duration. From 1 up to under 30 days it prints the day count, so 7 days gives
        /// "7" and "Days" on two lines. At 30 days or more it prints the days divided by 30, so 90
        /// days gives "3" and "Mth". Anything under one day, zero and negative included, gives
        /// "Exp".
        /// </summary>
        private string AdditionalInfoFormatting(ProductAgingCountEntry agingCondition)
        {
            if (agingCondition.Duration.TotalDays < 30d && agingCondition.Duration.TotalDays >= 1d)
            {
                return $"{agingCondition.Duration.TotalDays}\nDays";
            }
            else if (agingCondition.Duration.TotalDays >= 30d)
            {
                return $"{(agingCondition.Duration.TotalDays / 30d)}\nMth";
            }
            return "Exp";
        }

        /// <summary>
        /// Builds the date label for one ageing band. taskDateEnd is taskDate moved by the previous
        /// duration, and taskDateStart lies a further (duration minus previous) days on, less one
        /// day. For example, a previous duration of 30 days and a duration of 60 days put End at
        /// taskDate plus 30 days and Start at taskDate plus 59 days. Without a previous duration,
        /// End is taskDate and Start is taskDate plus the duration, less one day.
        /// </summary>
        private string GetAgingDurationString(DateTime taskDate, TimeSpan duration, TimeSpan? previousDuration, int agingDateTimeSetting)
        {
            var taskDateEnd = previousDuration.HasValue
                ? taskDate.AddDays(previousDuration.Value.TotalDays)
                : taskDate;
            var taskDateStart = previousDuration.HasValue
                ? taskDateEnd.Add(duration - previousDuration.Value).AddDays(-1)
                : taskDateEnd.Add(duration).AddDays(-1);
            var agigDateFormat = this.AgingDateTimeSettingFormat(agingDateTimeSetting);
            // A duration of zero or less skips the switch and shows "< " followed by the task
            // date.
            if (duration.TotalDays > 0)
            {
                // Settings 2 and 3 show the range End - Start; setting 1 and any other value show
                // Start alone. Combined with AgingDateTimeSettingFormat, setting 3 gives a
                // month-year range and setting 2 a full-date range.
                switch (agingDateTimeSetting)
                {
                    case 1:
                        return taskDateStart.ToString(agigDateFormat);
                    case 2:
                        return $"{taskDateEnd.ToString(agigDateFormat)} - {taskDateStart.ToString(agigDateFormat)}";
                    case 3:
                        {
                            return $"{taskDateEnd.ToString(agigDateFormat)} - {taskDateStart.ToString(agigDateFormat)}";
                        }
                    default:
                        return taskDateStart.ToString(agigDateFormat);
                }
            }

            return $"< {taskDate.ToString(agigDateFormat)}";
        }

        /// <summary>
        /// Settings 1 and 3 give month and year; setting 2 and any other value give day, month and
        /// year. Month names follow the current culture's abbreviations.
        /// </summary>
        public string AgingDateTimeSettingFormat(int setting)
        {
            switch (setting)
            {
                case 1:
                    return "MMM yyyy";
                case 2:
                    return "dd MMM yyyy";
                case 3:
                    return "MMM yyyy";
                default:
                    return "dd MMM yyyy";
            }
        }

        /// <summary>
        /// Writes the parsed count, or null for empty or unparsable text, into the count entry at
        /// the same sorted position the constructor used. It returns that entry whenever the task
        /// type matches, changed or not, and stamps neither LastUpdated nor IsUploadedToServer.
        /// </summary>
        public ProductAgingCountEntry ToProductAgingCountEntryIfChanged()
        {
            if (this.TaskType == TaskTypes.AgeingCheck && this.ProductEntry is AgeingEntry entry)
            {
                ProductAgingCountEntry countEntry = entry.CountEntries.OrderBy(c => c.Duration).ToList()[this.EntryIndex];

                var countValue = this.GetInputTextAsNullableDecimal(this.NumberInputText);
                if (countEntry.Count != countValue)
                {
                    countEntry.Count = countValue;
                }
                return countEntry;
            }

            return null;
        }
        #endregion
    }
}
