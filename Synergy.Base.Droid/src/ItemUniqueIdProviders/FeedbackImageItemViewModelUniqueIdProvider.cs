/*
 * Supplies recycler item ids from an ImageTaskItemViewModel's Index, not an Id; any other object
 * makes the cast null and throws.
 */
namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class FeedbackImageItemViewModelUniqueIdProvider : MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider.IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            return (fromObject as Synergy.Base.Core.ItemViewModels.ImageTaskItemViewModel).Index;
        }
    }
}
