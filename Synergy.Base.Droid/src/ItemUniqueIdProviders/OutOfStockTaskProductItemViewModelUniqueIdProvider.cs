/*
 * Supplies recycler item ids by returning an OutOfStockTaskProductItemViewModel's Id; any other
 * object makes the as-cast null and throws an exception.
 */
namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class OutOfStockTaskProductItemViewModelUniqueIdProvider : MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider.IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            return (fromObject as Synergy.Base.Core.ItemViewModels.OutOfStockTaskProductItemViewModel).Id;
        }
    }
}
