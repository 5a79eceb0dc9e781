/*
 * Wraps a supervisor outlet group as grouped recycler data, with its header as the group key and a
 * group id taken from the base id map.
 */
using MvvmCross.AdvancedRecyclerView.Data;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Interfaces;

namespace Synergy.Base.Droid.Converters
{
    public class GroupedSupervisorOutletListDataConverter : BaseGroupedConverter
    {
        public override MvxGroupedData ConvertToMvxGroupedData(object item)
        {
            // The header Id is appended to MvxGroupedModel, so Id 3 gives the key
            // MvxGroupedModel3, which gets a number on first sight and keeps it.
            var groupedVM = item as GroupedItemViewModel<SupervisorOutletItemViewModoel, SupervisorOutletSubItemViewModel>;
            return new MvxGroupedData()
            {
                Key = groupedVM.Header,
                GroupItems = groupedVM,
                UniqueId = GetId("MvxGroupedModel" + groupedVM.Header.Id)
            };
        }
    }
}
