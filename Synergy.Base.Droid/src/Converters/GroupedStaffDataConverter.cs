/*
 * Wraps a staff group as grouped recycler data, with its header as the key and a group id taken
 * from the base id map.
 */
using MvvmCross.AdvancedRecyclerView.Data;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.Converters
{
    public class GroupedStaffDataConverter : BaseGroupedConverter
    {
        public override MvxGroupedData ConvertToMvxGroupedData(object item)
        {
            // The header Id is appended to MvxGroupedModel; for example, Id 12 gives the key
            // MvxGroupedModel12.
            var groupedVM = item as GroupedItemViewModel<StaffHeaderItemViewModel, StaffInOutletItemViewModel>;
            return new MvxGroupedData()
            {
                Key = groupedVM.Header,
                GroupItems = groupedVM,
                UniqueId = GetId("MvxGroupedModel" + groupedVM.Header.Id)
            };
        }
    }
}
