/*
 * Summarises one product across a stock count task for the summary screen: its name, image,
 * importance, the total counted and whether any count was entered. Refresh copies these values
 * from the Product and the stock count entry; the constructor calls it, and it can be called again
 * to pick up later changes to either. An optional matching transaction text is shown only when
 * supplied, and opening the image is delegated to the parent StockCountTaskSummaryViewModel.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class StockCountTaskSummaryProductItemViewModel : BaseItemViewModel<StockCountTaskSummaryViewModel>, ITaskProductItemViewModel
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

        private EntryGeneric _entry;
        public EntryGeneric Entry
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

        private long _id;
        public long Id
        {
            get { return _id; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _id, value);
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

        private ICommand _openImageCommand;
        public ICommand OpenImageCommand
        {
            get
            {
                return CreateCommand(ref _openImageCommand, OpenImage);
            }
        }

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

        private decimal _totalCount;
        public decimal TotalCount
        {
            get { return _totalCount; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _totalCount, value);
            }
        }

        private bool _isCompleted;
        public bool IsCompleted
        {
            get { return _isCompleted; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _isCompleted, value);
            }
        }

        private string _auditValueAndMerchandiserText;
        public string AuditValueAndMerchandiserText
        {
            get
            {
                return _auditValueAndMerchandiserText;
            }

            set
            {
                SetAndRaisePropertyIfChanged(ref _auditValueAndMerchandiserText, value);
            }
        }

        private bool _auditValueAndMerchandiserTextVisible;
        public bool AuditValueAndMerchandiserTextVisible
        {
            get { return _auditValueAndMerchandiserTextVisible; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _auditValueAndMerchandiserTextVisible, value);
            }
        }

        public StockCountTaskSummaryProductItemViewModel() { }

        public StockCountTaskSummaryProductItemViewModel(StockCountTaskSummaryViewModel parentViewModel, Product product, StockCountEntryGeneric entry, bool isReadOnly, string matchingTransactionText = null)
            : base(parentViewModel)
        {
            // Visibility depends only on null: an empty string still makes the text visible.
            AuditValueAndMerchandiserText = matchingTransactionText;
            AuditValueAndMerchandiserTextVisible = matchingTransactionText != null;

            Product = product;
            Entry = entry;
            IsReadOnly = isReadOnly;
            // Refresh runs last because it reads Product and Entry, which must be set and non-null
            // by then.
            Refresh();
        }

        /// <summary>
        /// Reassigning Product or Entry does not call this, so callers refresh after changing them.
        /// </summary>
        public void Refresh()
        {
            Id = Product.Id;
            ImageUrl = Product.ImageUrl;
            Name = Product.Name;
            IsImportant = Product.IsImportant;
            // Entry is typed EntryGeneric, but the constructor stores a StockCountEntryGeneric;
            // these casts throw InvalidCastException if Entry is later replaced with another
            // EntryGeneric type.
            TotalCount = ((StockCountEntryGeneric)Entry).GetTotalStockCount();
            // Complete means at least one count entry has a non-null Count. Counts of null and 4
            // give true, all null gives false, and a null CountEntries list gives false through
            // the ?? fallback.
            IsCompleted = ((StockCountEntryGeneric)Entry).CountEntries?.Any(c => c.Count != null) ?? false;
        }

        /// <summary>
        /// async void because it backs a command; the parent receives this item.
        /// </summary>
        public async void OpenImage()
        {
            await ParentViewModel.OpenImage(this);
        }
    }
}
