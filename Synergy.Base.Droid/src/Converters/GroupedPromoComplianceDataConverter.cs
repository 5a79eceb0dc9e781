/*
 * Wraps a promo compliance question group as grouped recycler data, with its string header as the
 * key and a group id from the base id map.
 */
using MvvmCross.AdvancedRecyclerView.Data;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.Converters
{
    public class GroupedPromoComplianceDataConverter : BaseGroupedConverter
    {
        public override MvxGroupedData ConvertToMvxGroupedData(object item)
        {
            // Two groups with equal header strings build the same key and so share one id.
            var groupedVM = item as GroupedItemViewModel<string, PromoComplianceTaskQuestionItemViewModel>;
            return new MvxGroupedData()
            {
                Key = groupedVM.Header,
                GroupItems = groupedVM,
                UniqueId = GetId("MvxGroupedModel" + groupedVM.Header)
            };
        }
    }
}
