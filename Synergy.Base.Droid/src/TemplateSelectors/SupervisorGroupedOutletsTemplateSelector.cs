/*
 * Chooses layouts for an expandable supervisor outlet list: groups use the supervisor outlet item
 * layout, and children use its sub-item layout.
 */
using MvvmCross.AdvancedRecyclerView.TemplateSelectors;

namespace Synergy.Base.Droid.TemplateSelectors
{
    public class SupervisorGroupedOutletsTemplateSelector : MvxExpandableTemplateSelector
    {
        public SupervisorGroupedOutletsTemplateSelector() : base(Resource.Layout.HomeSupervisorOutletItemView) { }

        protected override int GetChildItemViewType(object forItemObject)
        {
            return Resource.Layout.HomeSupervisorOutletSubItemView;
        }

        protected override int GetChildItemLayoutId(int fromViewType)
        {
            // Child view types are layout ids, so each one maps back unchanged.
            return fromViewType;
        }
    }
}
