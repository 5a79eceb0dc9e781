/*
 * Supplies recycler item ids by returning an AgingTaskProductItemViewModel's Id; any other object
 * makes the as-cast null and throws.
 */
namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class AgingTaskProductItemViewModelUniqueIdProvider : MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider.IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            return (fromObject as Synergy.Base.Core.ItemViewModels.AgingTaskProductItemViewModel).Id;
        }
    }
}
