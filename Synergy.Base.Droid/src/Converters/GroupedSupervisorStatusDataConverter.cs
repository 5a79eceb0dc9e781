/*
 * Wraps a supervisor status group as grouped recycler data, with its string header as the key and
 * a group id from the base id map.
 */
using MvvmCross.AdvancedRecyclerView.Data;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.Converters
{
    public class GroupedSupervisorStatusDataConverter : BaseGroupedConverter
    {
        public override MvxGroupedData ConvertToMvxGroupedData(object item)
        {
            // A null header string gives the key MvxGroupedModel, and equal headers share one id.
            var groupedVM = item as GroupedItemViewModel<string, SupervisorStatusItemViewModel>;
            return new MvxGroupedData()
            {
                GroupItems = groupedVM,
                Key = groupedVM.Header,
                UniqueId = GetId("MvxGroupedModel" + groupedVM.Header)
            };
        }
    }
}
