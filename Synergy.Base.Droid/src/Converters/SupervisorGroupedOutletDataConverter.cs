/*
 * Builds grouped recycler data for the same supervisor outlet grouping as
 * GroupedSupervisorOutletListDataConverter, but each instance has its own id map.
 */
using MvvmCross.AdvancedRecyclerView.Data;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.Converters
{
    public class SupervisorGroupedOutletDataConverter : BaseGroupedConverter
    {
        public override MvxGroupedData ConvertToMvxGroupedData(object item)
        {
            // A non-matching item makes this cast null, and reading Header then throws
            // NullReferenceException.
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
