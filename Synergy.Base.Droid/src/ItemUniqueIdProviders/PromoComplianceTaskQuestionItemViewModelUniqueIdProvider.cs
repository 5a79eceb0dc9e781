/*
 * Satisfies the MvvmCross advanced RecyclerView id provider contract only in form: GetUniqueId
 * throws on every call, so no list can obtain ids through it.
 */
using MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class PromoComplianceTaskQuestionItemViewModelUniqueIdProvider : IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            throw new System.Exception("PromoComplianceTaskQuestionItemViewModelUniqueIdProvider no UniqueId");
        }
    }
}
