/*
 * Item view model for one product row in a price check. Refresh copies id, image, name and
 * importance from Product, and the price and completion state from the entry, which must be a
 * PriceCheckEntry. When Price changes, a debounced check sends the settled value to the parent.
 * CheckToggle clears a completed price. Audit text is shown only when the creator passes matching
 * transaction text.
 */
using MvvmCross.ViewModels;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.ViewModels;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Synergy.Base.Core.ItemViewModels
{
    public class PriceCheckTaskProductItemViewModel : BaseItemViewModel<PriceCheckTaskViewModel>, ITaskProductItemViewModel
    {
        #region Fields

        private Product _product;
        public Product Product
        {
            get => _product;
            set => SetAndRaisePropertyIfChanged(ref _product, value);
        }

        private EntryGeneric _entry;
        public EntryGeneric Entry
        {
            get => _entry;
            set => SetAndRaisePropertyIfChanged(ref _entry, value);
        }

        private bool _isReadOnly;
        public bool IsReadOnly
        {
            get => _isReadOnly;
            set => SetAndRaisePropertyIfChanged(ref _isReadOnly, value);
        }

        private long _id;
        public long Id
        {
            get => _id;
            set => SetAndRaisePropertyIfChanged(ref _id, value);
        }

        private string _imageUrl;
        public string ImageUrl
        {
            get => _imageUrl;
            set => SetAndRaisePropertyIfChanged(ref _imageUrl, value);
        }

        private ICommand _openImageCommand;
        public ICommand OpenImageCommand => CreateCommand(ref _openImageCommand, () =>
        {
            OpenImage();
        });

        private string _name;
        public string Name
        {
            get => _name;
            set => SetAndRaisePropertyIfChanged(ref _name, value);
        }

        private bool _isImportant;
        public bool IsImportant
        {
            get => _isImportant;
            set => SetAndRaisePropertyIfChanged(ref _isImportant, value);
        }

        private string _price;
        public string Price
        {
            get => _price;
            // CheckPriceChanged is passed as the callback to run after Price is set, and that
            // callback leads to the debounced confirmation.
            set => SetAndRaisePropertyIfChanged(ref _price, value, CheckPriceChanged);
        }

        private bool _isCompleted;
        public bool IsCompleted
        {
            get => _isCompleted;
            set => SetAndRaisePropertyIfChanged(ref _isCompleted, value);
        }

        private ICommand _checkToggleCommand;
        public ICommand CheckToggleCommand => CreateCommand(ref _checkToggleCommand, () =>
        {
            CheckToggle();
        });

        private string _auditValueAndMerchandiserText;
        public string AuditValueAndMerchandiserText
        {
            get => _auditValueAndMerchandiserText;
            set => SetAndRaisePropertyIfChanged(ref _auditValueAndMerchandiserText, value);
        }

        private bool _auditValueAndMerchandiserTextVisible;
        public bool AuditValueAndMerchandiserTextVisible
        {
            get => _auditValueAndMerchandiserTextVisible;
            set => SetAndRaisePropertyIfChanged(ref _auditValueAndMerchandiserTextVisible, value);
        }
        #endregion

        #region Constructors

        public PriceCheckTaskProductItemViewModel()
        {
        }

        /// <summary>
        /// The audit text is visible whenever the text is not null, including an empty string.
        /// Refresh runs last and needs both product and entry. The entry is stored as EntryGeneric
        /// but Refresh casts it back to PriceCheckEntry.
        /// </summary>
        public PriceCheckTaskProductItemViewModel(PriceCheckTaskViewModel parentViewModel, Product product, PriceCheckEntry entry, bool isReadOnly, string matchingTransactionText)
            : base(parentViewModel)
        {
            AuditValueAndMerchandiserText = matchingTransactionText;
            AuditValueAndMerchandiserTextVisible = matchingTransactionText != null;
            Product = product;
            Entry = entry;
            IsReadOnly = isReadOnly;
            Refresh();
        }

        #endregion

        #region Methods

        public void Refresh()
        {
            Id = Product.Id;
            ImageUrl = Product.ImageUrl;
            Name = Product.Name;
            IsImportant = Product.IsImportant;
            // These casts throw InvalidCastException if Entry is not a PriceCheckEntry. An item is
            // completed exactly when ActualPrice has a value.
            Price = ((PriceCheckEntry)Entry).GetActualPriceInString();
            IsCompleted = ((PriceCheckEntry)Entry).ActualPrice.HasValue;
        }

        public async void OpenImage()
        {
            await ParentViewModel.OpenImage(this);
        }

        /// <summary>
        /// Debounces typing: it saves the current Price, waits 300 ms, and confirms only if Price
        /// has not changed since. For example, typing "1" then "12" within 300 ms: the first call
        /// sees "12" and skips, and the second confirms "12".
        /// </summary>
        public async void CheckPriceChanged()
        {
            if (!IsReadOnly)
            {
                var price = Price;
                await Task.Delay(300);
                if (Price == price)
                {
                    ParentViewModel.ConfirmPrice(this, Price);
                }
            }
        }

        /// <summary>
        /// Acts only on a completed item. It clears Price and confirms an empty price with the
        /// parent, which un-checks the row. Toggling an incomplete row does nothing.
        /// </summary>
        public void CheckToggle()
        {
            if (!IsReadOnly)
            {
                if (IsCompleted)
                {
                    Price = string.Empty;
                    ParentViewModel.ConfirmPrice(this, string.Empty);
                }
            }
        }

        #endregion

    }
}
