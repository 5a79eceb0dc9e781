/*
 * Represents a selectable product in a stock request list, holding item ids, name, description,
 * image, list id, quantity and a selection flag. The constructor fills every value except Quantity
 * and IsSelected from a Product, leaving those two at 0 and false until set elsewhere. It passes
 * no parent view model to the base class.
 */
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class StockRequestItemViewModel : BaseItemViewModel<StockRequestViewModel>
    {
        /// <summary>
        /// Backing field for ItemName, which the constructor fills from the product name.
        /// </summary>
        private string _eventTitle;
        public string ItemName
        {
            get { return _eventTitle; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _eventTitle, value);
            }
        }

        private string _itemDescription;

        public string ItemDescription
        {
            get { return _itemDescription; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _itemDescription, value);
            }
        }

        private int _mLItemId;

        public int MLItemId
        {
            get { return _mLItemId; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _mLItemId, value);
            }
        }

        private int _quantity;
        public int Quantity
        {
            get { return _quantity; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _quantity, value);
            }
        }

        private int _listId;

        public int ListId
        {
            get { return _listId; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _listId, value);
            }
        }

        private int _itemId;

        public int ItemId
        {
            get { return _itemId; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _itemId, value);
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


        private bool _isSelected;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                SetAndRaisePropertyIfChanged(ref _isSelected, value);
            }
        }

        /// <summary>
        /// product must be non-null, since every assignment below reads from it.
        /// </summary>
        public StockRequestItemViewModel(Product product, int? listId)
        {
            ItemName = product.Name;
            MLItemId = product.MasterItemId;
            ItemId = product.ItemId;
            ItemDescription = product.Description;
            // listId must have a value: .Value on a null int? throws InvalidOperationException, so
            // a request item cannot be built without a list.
            ListId = listId.Value;
            ImageUrl = product.ImageUrl;
        }
    }
}
