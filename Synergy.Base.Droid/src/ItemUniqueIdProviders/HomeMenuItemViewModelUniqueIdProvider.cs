/*
 * Gives the MvvmCross advanced RecyclerView a row id equal to the Index of each
 * HomeMenuItemViewModel; any other item type yields a null cast.
 */
using MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class HomeMenuItemViewModelUniqueIdProvider : IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            return (fromObject as HomeMenuItemViewModel).Index;
        }
    }
}
