/*
 * Lets the user tick products from a list passed in on navigation, filter it by name or barcode,
 * and hand the ticked products back on leaving. Initialize seeds a set of selected ids from the
 * input and builds item view models in the background. Each SearchText change triggers a delayed
 * rebuild, Select toggles an item and the set, and OnBack turns the set into the output. The id
 * set is shared between background rebuilds and Select, so it is locked around each lookup and
 * change there.
 */
using MvvmCross.Navigation;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using System.Linq;
using System.Windows.Input;

namespace Synergy.Base.Core.ViewModels
{
    public class ProductSelectionViewModel : BaseViewModel<ProductSelectionInput, ProductSelectionOutput>
    {
        private readonly IMvxNavigationService _navigation;
        /// <summary>
        /// Holds ticks apart from the shown items, so they survive filtering and rebuilds; it is
        /// null until Initialize runs.
        /// </summary>
        private System.Collections.Generic.HashSet<int> _selectedIds;

        public ProductSelectionViewModel(IMvxNavigationService navigation)
        {
            _navigation = navigation;
        }

        #region Properties

        public override string Title => "Product Selection";

        /// <summary>
        /// When true, Select ignores every tap.
        /// </summary>
        public bool IsReadOnly => InitialParameter.IsReadOnly;

        private string _searchText;
        public string SearchText
        {
            get => _searchText;
            set => SetAndRaisePropertyIfChanged(ref _searchText, value, Search);
        }

        private System.Collections.ObjectModel.ObservableCollection<ProductSelectionItemViewModel> _products;
        public System.Collections.ObjectModel.ObservableCollection<ProductSelectionItemViewModel> Products
        {
            get => _products;
            private set => SetAndRaisePropertyIfChanged(ref _products, value);
        }

        private bool _isFilterNoResult = false;
        public bool IsFilterNoResult
        {
            get => _isFilterNoResult;
            set => SetAndRaisePropertyIfChanged(ref _isFilterNoResult, value);
        }

        private bool _isChanged = false;
        public bool IsChanged
        {
            get => _isChanged;
            set => SetAndRaisePropertyIfChanged(ref _isChanged, value);
        }

        private ICommand _selectCommand;
        public ICommand SelectCommand
        {
            get => this.CreateCommand(ref _selectCommand, (ProductSelectionItemViewModel product) => Select(product));
        }

        #endregion

        #region Override Methods

        public override async System.Threading.Tasks.Task Initialize()
        {
            await base.Initialize();
            // Copies the ids into a fresh set, so toggling never alters the input collection; this
            // must come before UpdateProducts, which locks on the set.
            _selectedIds = new System.Collections.Generic.HashSet<int>(InitialParameter.SelectedIds ?? Enumerable.Empty<int>());
            RunInBackground(() => UpdateProducts());
        }

        public override bool OnBack()
        {
            // Without any toggle, the base back behaviour runs and no output is produced.
            if (IsChanged)
            {
                // The whole selection list is read for the output, so filtered-out ticks are kept.
                var output = new ProductSelectionOutput
                {
                    SelectedProducts = InitialParameter.SelectionList.Where(p => _selectedIds.Contains(p.Id)).ToList()
                };
                _navigation.Close(this, output);

                return true;
            }

            return base.OnBack();
        }

        #endregion

        #region Public Methods

        public void Search()
        {
            var search = SearchText;
            // Captures the text, waits 300 ms and rebuilds only if it is still current; typing "a"
            // then "ab" quickly lets only the "ab" task rebuild.
            RunInBackground(async () =>
            {
                await System.Threading.Tasks.Task.Delay(300);
                if (search == SearchText)
                    UpdateProducts();
            });
        }

        public void UpdateProducts()
        {
            var products = InitialParameter.SelectionList;
            // Both sides are lowercased, so matching ignores case; a null or empty SearchText
            // skips filtering.
            var keyword = SearchText?.ToLower();

            if (products != null && products.Any() && !string.IsNullOrEmpty(keyword))
            {
                products = products.Where(p => p.Name.ToLower().Contains(keyword) || p.Barcode.ToLower().Contains(keyword)).ToList();
            }

            if (products != null && products.Any())
            {
                var productVMs = new System.Collections.ObjectModel.ObservableCollection<ProductSelectionItemViewModel>();
                for (int i = 0; i < products.Count; i++)
                {
                    var product = products[i];
                    // Ticks come from the tracked selection, seeded from SelectedIds; a null
                    // SelectedIds means nothing starts selected.
                    bool selected;
                    lock (_selectedIds)
                        selected = _selectedIds.Contains(product.Id);
                    // The index is the position in the filtered list, not in SelectionList.
                    productVMs.Add(new ProductSelectionItemViewModel(this, product, i, selected));
                }

                RunOnForeground(() =>
                {
                    Products = productVMs;
                    // The list built here is never empty, so this always clears the flag.
                    IsFilterNoResult = !productVMs.Any();
                });
            }
            else
            {
                RunOnForeground(() =>
                {
                    Products = new System.Collections.ObjectModel.ObservableCollection<ProductSelectionItemViewModel>();
                    // The no-result state shows only when a keyword is active, not for an empty
                    // source list.
                    IsFilterNoResult = !string.IsNullOrEmpty(keyword);
                });
            }
        }

        public void Select(ProductSelectionItemViewModel selectedProduct)
        {
            if (selectedProduct != null && !IsReadOnly)
            {
                // The item flag flips first and the set follows its new value; IsChanged stays
                // true even if the user toggles back, so OnBack still closes with output.
                selectedProduct.IsSelected = !selectedProduct.IsSelected;
                lock (_selectedIds)
                {
                    if (selectedProduct.IsSelected)
                        _selectedIds.Add(selectedProduct.Product.Id);
                    else
                        _selectedIds.Remove(selectedProduct.Product.Id);
                }
                IsChanged = true;
            }
        }

        #endregion

    }
}
