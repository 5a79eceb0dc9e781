// Stand-in for AndroidX.Core.View: the listeners of a view property animation, as the RecyclerView
// binding (001) implements them.
using Android.Runtime;

namespace AndroidX.Core.View
{
    public interface IViewPropertyAnimatorListener : IJavaObject
    {
        void OnAnimationCancel(Android.Views.View view);

        void OnAnimationEnd(Android.Views.View view);

        void OnAnimationStart(Android.Views.View view);
    }

    public interface IViewPropertyAnimatorUpdateListener : IJavaObject
    {
        void OnAnimationUpdate(Android.Views.View view);
    }
}
