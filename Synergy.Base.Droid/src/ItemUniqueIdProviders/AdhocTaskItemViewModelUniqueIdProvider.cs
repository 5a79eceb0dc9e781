/*
 * Supplies recycler item ids by returning a ViewAdhocTaskItemViewModel's Id; any other object
 * makes the as-cast null and throws.
 */
namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class AdhocTaskItemViewModelUniqueIdProvider : MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider.IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            return (fromObject as Synergy.Base.Core.ItemViewModels.ViewAdhocTaskItemViewModel).Id;
        }
    }
}
