/*
 * Holds one row of a product selection list: the product, its name and barcode for display, its
 * position and whether it is selected. The parent ProductSelectionViewModel is passed through the
 * base class, and each property setter goes through SetAndRaisePropertyIfChanged.
 */
using System;

using MvvmCross.Commands;

using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class ProductSelectionItemViewModel : BaseItemViewModel<ProductSelectionViewModel>
    {
        #region non-egage properties declaration
        /// <summary>
        /// The position given by the caller; nothing here keeps it in step with the list.
        /// </summary>
        private int _index;
        private Product _product;
        private string _productName;
        private string _productBarcopde;
        private bool _isSelected;

        #endregion

        #region non-egage properties public access

        public int Index
        {
            get => _index;
            set => this.SetAndRaisePropertyIfChanged(ref _index, value);
        }

        public Product Product
        {
            get => _product;
            set => this.SetAndRaisePropertyIfChanged(ref _product, value);
        }

        public string ProductName
        {
            get => _productName;
            set => this.SetAndRaisePropertyIfChanged(ref _productName, value);
        }

        public string ProductBarcode
        {
            get => _productBarcopde;
            set => this.SetAndRaisePropertyIfChanged(ref _productBarcopde, value);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set => this.SetAndRaisePropertyIfChanged(ref _isSelected, value);
        }
        #endregion

        #region constructor
        public ProductSelectionItemViewModel()
        {
        }
        /// <summary>
        /// Name and barcode are copied from the product once, so a later change to Product does not
        /// refresh them. product must not be null, since its members are read here.
        /// </summary>
        public ProductSelectionItemViewModel(
            ProductSelectionViewModel parentViewModel,
            Product product,
            int index,
            bool isSelected = false)
            : base(parentViewModel)
        {
            this.Product = product;
            this.ProductName = product.Name;
            this.ProductBarcode = product.Barcode;
            this.Index = index;
            this.IsSelected = isSelected;
        }
        #endregion
    }
}
