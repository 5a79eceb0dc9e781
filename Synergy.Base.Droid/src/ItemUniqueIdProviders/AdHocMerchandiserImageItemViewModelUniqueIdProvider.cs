/*
 * Supplies the MvvmCross advanced RecyclerView with stable item ids by returning the Index of each
 * ImageTaskItemViewModel; items of any other type give a null cast.
 */
using MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class AdHocMerchandiserImageItemViewModelUniqueIdProvider : IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            return (fromObject as ImageTaskItemViewModel).Index;
        }
    }
}
