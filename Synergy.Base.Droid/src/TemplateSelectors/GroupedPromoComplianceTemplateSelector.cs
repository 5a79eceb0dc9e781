/*
 * Chooses layouts for an expandable promo compliance list: groups use the promo compliance header
 * layout, and children use the promo compliance question item layout.
 */
using MvvmCross.AdvancedRecyclerView.TemplateSelectors;

namespace Synergy.Base.Droid.TemplateSelectors
{
    public class GroupedPromoComplianceTemplateSelector : MvxExpandableTemplateSelector
    {
        public GroupedPromoComplianceTemplateSelector() : base(Resource.Layout.PromoComplianceHeaderView)
        {
        }

        protected override int GetChildItemViewType(object forItemObject)
        {
            return Resource.Layout.PromoComplianceTaskQuestionItemView;
        }

        protected override int GetChildItemLayoutId(int fromViewType)
        {
            // Child view types are layout ids, so each one maps back unchanged.
            return fromViewType;
        }
    }
}
