/*
 * Blocks both expanding and collapsing of groups in an MvvmCross advanced RecyclerView by
 * answering false to the can-expand and can-collapse checks.
 */
using MvvmCross.AdvancedRecyclerView.Data;
using MvvmCross.AdvancedRecyclerView.Data.EventArguments;
using MvvmCross.AdvancedRecyclerView.Utils;

namespace Synergy.Base.Droid.Utilities
{
    public class ForbidExpandController : MvxGroupExpandController
    {
        public ForbidExpandController()
        {
        }

        public override bool CanCollapseGroup(MvxGroupDetails groupDetails) => false;

        public override bool CanExpandGroup(MvxGroupDetails groupDetails) => false;

        /// <summary>
        /// The hooks return true, so the hooked expand and collapse requests are treated as
        /// handled.
        /// </summary>
        public override bool OnHookGroupCollapse(MvxHookGroupExpandCollapseArgs groupItemDetails) => true;

        public override bool OnHookGroupExpand(MvxHookGroupExpandCollapseArgs groupItemDetails) => true;

    }
}
