/*
 * Chooses layouts for an expandable staff status history: groups use the status schedule layout,
 * and children use the history timeline item layout.
 */
using MvvmCross.AdvancedRecyclerView.TemplateSelectors;

namespace Synergy.Base.Droid.TemplateSelectors
{
    public class StaffStatusHistoryTemplateSelector : MvxExpandableTemplateSelector
    {
        public StaffStatusHistoryTemplateSelector() : base(Resource.Layout.StaffStatusScheduleItemView)
        {
        }

        protected override int GetChildItemViewType(object forItemObject)
        {
            return Resource.Layout.HistoryTimelineItemView;
        }

        protected override int GetChildItemLayoutId(int fromViewType)
        {
            // Child view types are layout ids, so each one maps back unchanged.
            return fromViewType;
        }
    }
}
