/*
 * Chooses layouts for an expandable promoter outlet list: groups use the outlet item layout, and
 * children use the outlet sub-item layout.
 */
using MvvmCross.AdvancedRecyclerView.TemplateSelectors;

namespace Synergy.Base.Droid.TemplateSelectors
{
    public class HomePromoterOutletItemViewTemplateSelector : MvxExpandableTemplateSelector
    {
        public HomePromoterOutletItemViewTemplateSelector() : base(Resource.Layout.HomePromoterOutletItemView) { }

        protected override int GetChildItemViewType(object forItemObject)
        {
            return Resource.Layout.HomePromoterOutletSubItemView;
        }

        protected override int GetChildItemLayoutId(int fromViewType)
        {
            // Child view types are layout ids, so each one maps back unchanged.
            return fromViewType;
        }
    }
}
