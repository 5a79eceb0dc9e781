/*
 * Chooses layouts for an expandable planogram list: the base gets the promo compliance header
 * layout for groups, and children get the planogram question item layout.
 */
using MvvmCross.AdvancedRecyclerView.TemplateSelectors;

namespace Synergy.Base.Droid.TemplateSelectors
{
    public class GroupedPlanogramTemplateSelector : MvxExpandableTemplateSelector
    {
        public GroupedPlanogramTemplateSelector() : base(Resource.Layout.PromoComplianceHeaderView)
        {
        }

        protected override int GetChildItemViewType(object forItemObject)
        {
            return Resource.Layout.PlanogramTaskDetailsQuestionItemView;
        }

        protected override int GetChildItemLayoutId(int fromViewType)
        {
            // Child view types are layout ids, so each one maps back unchanged.
            return fromViewType;
        }
    }
}
