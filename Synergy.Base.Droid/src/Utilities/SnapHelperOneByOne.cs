/*
 * Changes LinearSnapHelper fling snapping so that a fling settles on the item currently nearest
 * the snap point, ignoring fling velocity.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Synergy.Base.Droid.Utilities
{
    public class SnapHelperOneByOne : LinearSnapHelper
    {
        public override int FindTargetSnapPosition(RecyclerView.LayoutManager layoutManager, int velocityX, int velocityY)
        {
            // Layout managers that cannot supply a scroll vector get no snap target.
            if (!(layoutManager is RecyclerView.SmoothScroller.IScrollVectorProvider))
                return RecyclerView.NoPosition;

            // The target is the view that is nearest the snap point when the fling begins, so the
            // velocity arguments are never used.
            View currentView = this.FindSnapView(layoutManager);

            if (currentView == null)
                return RecyclerView.NoPosition;

            return layoutManager.GetPosition(currentView);
        }
    }
}
