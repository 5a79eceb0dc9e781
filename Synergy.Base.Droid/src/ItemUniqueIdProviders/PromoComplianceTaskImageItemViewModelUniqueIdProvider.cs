/*
 * Implements the recycler item id provider interface, but GetUniqueId throws an exception for
 * every object, so it never returns an id.
 */
namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class PromoComplianceTaskImageItemViewModelUniqueIdProvider :MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider.IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            throw new System.Exception("PromoComplianceTaskImageItemViewModelUniqueIdProvider no uniqueId set");
        }
    }
}
