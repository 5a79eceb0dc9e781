/*
 * Wraps a promoter outlet group as grouped recycler data, with its header as the group key and a
 * group id drawn from the base id map.
 */
using MvvmCross.AdvancedRecyclerView.Data;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.Converters
{
    public class GroupedPromoterOutletListDataConverter : BaseGroupedConverter
    {
        public override MvxGroupedData ConvertToMvxGroupedData(object item)
        {
            // An item of any other type makes this cast null, and reading Header then throws
            // NullReferenceException.
            var groupedVM = item as GroupedItemViewModel<HomePromoterOutletItemViewModel, HomePromoterOutletSubItemViewModel>;
            return new MvxGroupedData()
            {
                Key = groupedVM.Header,
                GroupItems = groupedVM,
                UniqueId = GetId("MvxGroupedModel" + groupedVM.Header.Id)
            };
        }
    }
}
