/*
 * Maps each row of an MvvmCross advanced RecyclerView to the Id of its
 * ShelfShareTaskProductItemViewModel; other item types give a null cast.
 */
using MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class ShelfShareTaskProductItemViewModelUniqueIdProvider : IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            return (fromObject as ShelfShareTaskProductItemViewModel).Id;
        }
    }
}
