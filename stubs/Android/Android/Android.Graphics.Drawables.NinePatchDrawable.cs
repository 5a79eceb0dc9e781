// Stand-in for Mono.Android's Android.Graphics.Drawables.NinePatchDrawable, the dragging item's
// shadow in the RecyclerView binding. Nothing is drawn.
namespace Android.Graphics.Drawables
{
    public class NinePatchDrawable : Drawable
    {
    }
}
