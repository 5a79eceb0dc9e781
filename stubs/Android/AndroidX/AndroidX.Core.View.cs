// Stand-in for AndroidX.Core.View: the listeners of a view property animation, as the RecyclerView
// binding implements them.
using Android.Runtime;

namespace AndroidX.Core.View
{
    public interface IViewPropertyAnimatorListener : IJavaObject
    {
    }

    public interface IViewPropertyAnimatorUpdateListener : IJavaObject
    {
    }
}
