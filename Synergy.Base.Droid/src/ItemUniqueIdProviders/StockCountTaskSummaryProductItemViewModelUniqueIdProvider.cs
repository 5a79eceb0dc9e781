/*
 * Supplies recycler item ids by returning a StockCountTaskSummaryProductItemViewModel's Id;
 * passing any other object makes the as-cast null and throws an exception.
 */
namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class StockCountTaskSummaryProductItemViewModelUniqueIdProvider : MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider.IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            return (fromObject as Synergy.Base.Core.ItemViewModels.StockCountTaskSummaryProductItemViewModel).Id;
        }
    }
}
