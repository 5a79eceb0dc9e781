/*
 * Chooses layouts for an expandable grading list: the base gets the grading header layout for
 * groups, and children get the grading item layout.
 */
using MvvmCross.AdvancedRecyclerView.TemplateSelectors;

namespace Synergy.Base.Droid.TemplateSelectors
{
    public class GroupedGradingTemplateSelector : MvxExpandableTemplateSelector, IMvxFooterTemplate
    {
        public int FooterLayoutId { get; set; }

        public GroupedGradingTemplateSelector() : base(Resource.Layout.GradingHeaderItemView)
        {
        }

        protected override int GetChildItemViewType(object forItemObject)
        {
            return Resource.Layout.GradingItemView;
        }

        protected override int GetChildItemLayoutId(int fromViewType)
        {
            // Child view types are layout ids, so each one maps back unchanged.
            return fromViewType;
        }
    }
}
