/*
 * Wraps a staff schedule group of timeline items as grouped recycler data, keyed by its header,
 * with a group id taken from the base id map.
 */
using MvvmCross.AdvancedRecyclerView.Data;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.Converters
{
    public class GroupedStaffHistoryDataConverter : BaseGroupedConverter
    {
        public override MvxGroupedData ConvertToMvxGroupedData(object item)
        {
            // The group key uses the header's ProjectOutletId, the same field
            // StaffStatusScheduleItemViewModelUniqueIdProvider returns.
            var groupedVM = item as GroupedItemViewModel<StaffStatusScheduleItemViewModel, HistoryTimelineItemViewModel>;
            return new MvxGroupedData()
            {
                Key = groupedVM.Header,
                GroupItems = groupedVM,
                UniqueId = GetId("MvxGroupedModel" + groupedVM.Header.ProjectOutletId)
            };
        }
    }
}
