/*
 * Presents one product of an out-of-stock task as a bindable row. The constructor stores the
 * parent view model, product, entry, read-only flag, match text and mode, then Refresh copies the
 * product's fields and the entry's stock status into properties. Status drives selected and
 * unselected flags for four stock buttons, and two of those buttons apply only under a particular
 * OosMode. The stock commands and the image command hand control back to the parent view model;
 * this class itself writes Status only in Refresh, from Entry.
 */
using System.Windows.Input;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class OutOfStockTaskProductItemViewModel : BaseItemViewModel<OutOfStockTaskViewModel>, ITaskProductItemViewModel
    {
        private Product _product;
        private EntryGeneric _entry;
        private bool _isReadOnly;
        private long _id;
        private string _imageUrl;
        private ICommand _openImageCommand;
        private string _name;
        private bool _isImportant;
        private string _condition;
        private string _auditValueAndMerchandiserText;
        private bool _auditValueAndMerchandiserTextVisible;
        private StockStatus? _status;
        private bool _isLowStockVisible;
        private ICommand _outOfStockToggleCommand;
        private ICommand _lowStockToggleCommand;
        private ICommand _inStockToggleCommand;
        private ICommand _bookStockErrorToggleCommand;

        public Product Product
        {
            get => _product;
            set => SetAndRaisePropertyIfChanged(ref _product, value);
        }

        public EntryGeneric Entry
        {
            get => _entry;
            set => SetAndRaisePropertyIfChanged(ref _entry, value);
        }

        public bool IsReadOnly
        {
            get => _isReadOnly;
            set => SetAndRaisePropertyIfChanged(ref _isReadOnly, value);
        }

        public long Id
        {
            get => _id;
            set => SetAndRaisePropertyIfChanged(ref _id, value);
        }

        public string ImageUrl
        {
            get => _imageUrl;
            set => SetAndRaisePropertyIfChanged(ref _imageUrl, value);
        }

        public ICommand OpenImageCommand => CreateCommand(ref _openImageCommand, () =>
        {
            OpenImage();
        });

        public string Name
        {
            get => _name;
            set => SetAndRaisePropertyIfChanged(ref _name, value);
        }

        public bool IsImportant
        {
            get => _isImportant;
            set => SetAndRaisePropertyIfChanged(ref _isImportant, value);
        }

        public string Condition
        {
            get => _condition;
            set => SetAndRaisePropertyIfChanged(ref _condition, value);
        }

        public string AuditValueAndMerchandiserText
        {
            get => _auditValueAndMerchandiserText;
            set => SetAndRaisePropertyIfChanged(ref _auditValueAndMerchandiserText, value);
        }

        public bool AuditValueAndMerchandiserTextVisible
        {
            get => _auditValueAndMerchandiserTextVisible;
            set => SetAndRaisePropertyIfChanged(ref _auditValueAndMerchandiserTextVisible, value);
        }

        public StockStatus? Status
        {
            get => _status;
            // IsCompleted and every Selected/Unselected flag are computed from Status on each
            // read, so a status change must announce all of them for bound buttons to redraw. A
            // new status flag needs its own notification here.
            set => SetAndRaisePropertyIfChanged(ref _status, value, () =>
            {
                RaisePropertyChanged(()=>IsCompleted);
                RaisePropertyChanged(()=>IsOutOfStockSelected);
                RaisePropertyChanged(()=>IsOutOfStockUnselected);
                RaisePropertyChanged(()=>IsLowStockSelected);
                RaisePropertyChanged(()=>IsLowStockUnselected);
                RaisePropertyChanged(()=>IsInStockSelected);
                RaisePropertyChanged(()=>IsInStockUnselected);
                RaisePropertyChanged(()=>IsBookStockErrorSelected);
                RaisePropertyChanged(()=>IsBookStockErrorUnselected);
            });
        }

        public bool IsCompleted => Status.HasValue;
        /// <summary>
        /// For example, Status OutOfStock makes IsOutOfStockSelected true and
        /// IsOutOfStockUnselected false, while the in-stock pair reads false and true. With Status
        /// null, IsCompleted is false and every ungated Unselected flag is true.
        /// </summary>
        public bool IsOutOfStockSelected => Status.HasValue && Status.Value == StockStatus.OutOfStock;
        public bool IsOutOfStockUnselected => !Status.HasValue || Status.Value != StockStatus.OutOfStock;
        /// <summary>
        /// The low-stock pair is gated by OosMode: unless the mode is OosInsLow, both flags are
        /// false. With mode OosInsLow and Status LowStock, Selected is true and Unselected is
        /// false. The book-stock-error pair below follows the same rule with OosInsBse.
        /// </summary>
        public bool IsLowStockSelected => OosMode == OosMode.OosInsLow && Status.HasValue && Status.Value == StockStatus.LowStock;
        public bool IsLowStockUnselected => OosMode == OosMode.OosInsLow && (!Status.HasValue || Status.Value != StockStatus.LowStock);
        public bool IsInStockSelected => Status.HasValue && Status.Value == StockStatus.InStock;
        public bool IsInStockUnselected => !Status.HasValue || Status.Value != StockStatus.InStock;
        public bool IsBookStockErrorSelected => OosMode == OosMode.OosInsBse && Status.HasValue && Status.Value == StockStatus.BookStockError;
        public bool IsBookStockErrorUnselected => OosMode == OosMode.OosInsBse && (!Status.HasValue || Status.Value != StockStatus.BookStockError);

        public bool IsLowStockVisible
        {
            get => _isLowStockVisible;
            // The low-stock flags do not read this field, but bindings re-read them whenever the
            // visibility changes.
            set => SetAndRaisePropertyIfChanged(ref _isLowStockVisible, value, () =>
            {
                RaisePropertyChanged(() => IsLowStockSelected);
                RaisePropertyChanged(() => IsLowStockUnselected);
            });
        }

        public ICommand OutOfStockToggleCommand => CreateCommand(ref _outOfStockToggleCommand,
                                                                    () => StockStatusToggle(StockStatus.OutOfStock));
        public ICommand LowStockToggleCommand => CreateCommand(ref _lowStockToggleCommand,
                                                                () => StockStatusToggle(StockStatus.LowStock));
        public ICommand InStockToggleCommand => CreateCommand(ref _inStockToggleCommand,
                                                                    () => StockStatusToggle(StockStatus.InStock));
        public ICommand BookStockErrorToggleCommand => CreateCommand(ref _bookStockErrorToggleCommand,
                                                                    () => StockStatusToggle(StockStatus.BookStockError));

        public TransactionOutOfStock Transaction { get; set; }

        /// <summary>
        /// Changing OosMode raises no notification, so the mode-gated flags are not announced again
        /// until Status or IsLowStockVisible next changes.
        /// </summary>
        public OosMode OosMode { get; set; }

        /// <summary>
        /// Leaves the row without a parent, product or entry; Refresh, OpenImage and the toggles
        /// need these set first.
        /// </summary>
        public OutOfStockTaskProductItemViewModel()
        {
        }

        public OutOfStockTaskProductItemViewModel(OutOfStockTaskViewModel parentViewModel, Product product, OutOfStockEntryGeneric entry, bool isReadOnly, string matchingTransactionText, OosMode oosMode) : base(parentViewModel)
        {
            AuditValueAndMerchandiserText = matchingTransactionText;
            // Only null hides the label, so an empty match text still shows it.
            AuditValueAndMerchandiserTextVisible = matchingTransactionText != null;
            Product = product;
            Entry = entry;
            // OosMode is set before Refresh assigns Status, so the notifications raised there make
            // bindings read flags computed under this mode.
            OosMode = oosMode;
            IsReadOnly = isReadOnly;
            Refresh();
        }

        /// <summary>
        /// Product and Entry must both be non-null, and Entry must be an OutOfStockEntryGeneric, or
        /// the cast on the last line throws.
        /// </summary>
        public void Refresh()
        {
            Id = Product.Id;
            ImageUrl = Product.ImageUrl;
            Name = Product.Name;
            IsImportant = Product.IsImportant;
            Condition = Product.GetOutOfStockConditionString();
            Status = ((OutOfStockEntryGeneric) Entry).StockStatus;
        }

        /// <summary>
        /// The command calls this without waiting for the parent to finish, and an exception from
        /// the parent surfaces on the synchronization context, not in the caller.
        /// </summary>
        public async void OpenImage()
        {
            await ParentViewModel.OpenImage(this);
        }

        public void StockStatusToggle(StockStatus status)
        {
            // A read-only row ignores every stock button. Otherwise the parent receives this row
            // and the tapped status.
            if (IsReadOnly) return;
            ParentViewModel.StockStatusToggle(this, status);
        }
    }
}
