/*
 * Chooses layouts for an expandable staff list: groups use the staff header layout, and children
 * use the staff-in-outlet item layout.
 */
using MvvmCross.AdvancedRecyclerView.TemplateSelectors;

namespace Synergy.Base.Droid.TemplateSelectors
{
    public class GroupedStaffTemplateSelector : MvxExpandableTemplateSelector
    {
        public GroupedStaffTemplateSelector() : base(Resource.Layout.StaffHeaderItemView)
        {
        }

        protected override int GetChildItemViewType(object forItemObject)
        {
            return Resource.Layout.StaffInOutletItemView;
        }

        protected override int GetChildItemLayoutId(int fromViewType)
        {
            // Child view types are layout ids, so each one maps back unchanged.
            return fromViewType;
        }
    }
}
