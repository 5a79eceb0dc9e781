namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    /// <summary>
    /// Provides ids for list items whose unique id converts to a 64bit int
    /// </summary>
    public class BaseUniqueIdProvider : MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider.IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            // Convert.ToInt64 parses the provider's id. A non-numeric id throws a FormatException,
            // and an object that does not implement IUniqueIdProvider throws a
            // NullReferenceException.
            return System.Convert.ToInt64((fromObject as Synergy.Base.Core.Interfaces.IUniqueIdProvider).GetUniqueId());
        }
    }
}
