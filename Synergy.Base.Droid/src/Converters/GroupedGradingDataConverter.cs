/*
 * Wraps a grading group view model as grouped recycler data, with its header as the group key and
 * a group id taken from the base id map.
 */
using MvvmCross.AdvancedRecyclerView.Data;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.Converters
{
    public class GroupedGradingDataConverter : BaseGroupedConverter
    {
        public override MvxGroupedData ConvertToMvxGroupedData(object item)
        {
            // Header.Id is appended to MvxGroupedModel, so an Id of 7 gives the key
            // MvxGroupedModel7, numbered once and then reused.
            var groupedVM = item as GroupedItemViewModel<GradingHeaderItemViewModel, GradingItemViewModel>;
            return new MvxGroupedData()
            {
                Key = groupedVM.Header,
                GroupItems = groupedVM,
                UniqueId = GetId("MvxGroupedModel" + groupedVM.Header.Id)
            };
        }
    }
}
