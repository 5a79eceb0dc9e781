/*
 * Wraps a planogram question group as grouped recycler data, with the string header as the group
 * key and a group id taken from the base id map.
 */
using MvvmCross.AdvancedRecyclerView.Data;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.Converters
{
    public class GroupedPlanogramDataConverter : BaseGroupedConverter
    {
        public override MvxGroupedData ConvertToMvxGroupedData(object item)
        {
            // The header string is appended directly, so a null header gives the key
            // MvxGroupedModel alone.
            var groupedVM = item as GroupedItemViewModel<string, PlanogramTaskDetailsQuestionItemViewModel>;
            return new MvxGroupedData()
            {
                Key = groupedVM.Header,
                GroupItems = groupedVM,
                UniqueId = GetId("MvxGroupedModel" + groupedVM.Header)
            };
        }
    }
}
