/*
 * Chooses layouts for an expandable supervisor status list: groups use the grouped status layout,
 * and children use the status item layout.
 */
using MvvmCross.AdvancedRecyclerView.TemplateSelectors;

namespace Synergy.Base.Droid.TemplateSelectors
{
    public class SupervisorStatusItemViewModelTemplateSelector : MvxExpandableTemplateSelector
    {
        public SupervisorStatusItemViewModelTemplateSelector() : base(Resource.Layout.SupervisorStatusItemGroupedView)
        {
        }

        protected override int GetChildItemViewType(object forItemObject)
        {
            return Resource.Layout.SupervisorStatusItemView;
        }

        protected override int GetChildItemLayoutId(int fromViewType)
        {
            // Child view types are layout ids, so each one maps back unchanged.
            return fromViewType;
        }
    }
}
