// Stand-in for Mono.Android (Android.Views, Android.Views.Animations, Android.Views.InputMethods,
// Android.Animation, Android.Graphics, Android.Graphics.Drawables, Android.Util): views that keep
// their state, raise their events when told to (PerformClick, PerformLongClick, DispatchKeyEvent),
// take focus on RequestFocus, and draw nothing. There is no window, so views are not laid out
// (they measure 0 x 0), no soft keyboard opens, and an animation is over as soon as it is
// described: property animations set their end values at once (telling their listener so), and
// view animations only stay attached until cleared. Drawing settings that nothing reads back
// (interpolators, durations, icons) are taken and dropped.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        private ViewPropertyAnimator _animator;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context)
        {
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler Click;

        public event EventHandler LongClick;

        public event EventHandler<KeyEventArgs> KeyPress;

        public Context Context { get; }

        /// <summary>
        /// The default id here is 0, but an Android view without an id has -1. So FindViewById(0)
        /// returns any view that was given no id.
        /// </summary>
        public int Id { get; set; }

        public ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        public string ContentDescription { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public StatusBarVisibility SystemUiVisibility { get; set; }

        public float Alpha { get; set; } = 1;

        public float TranslationX { get; set; }

        public float TranslationY { get; set; }

        public float ScaleX { get; set; } = 1;

        public float ScaleY { get; set; } = 1;

        public Animations.Animation Animation { get; private set; }

        /// <summary>
        /// Nothing here ever sets this back to false. On Android a window has one focused view, and
        /// giving focus to another view takes it from the first; here several views can stay
        /// focused at once.
        /// </summary>
        public bool IsFocused { get; private set; }

        public int Width => 0;

        public int Height => 0;

        /// <summary>
        /// A view is attached to no window here, so it has no window token.
        /// </summary>
        public IBinder WindowToken => null;

        public ViewPropertyAnimator Animate() => _animator ??= new ViewPropertyAnimator(this);

        public void StartAnimation(Animations.Animation animation)
        {
            Animation = animation;
        }

        public void ClearAnimation()
        {
            Animation = null;
        }

        /// <summary>
        /// The result is read after the handlers run, so it is true only when a handler is still
        /// attached. A handler that removes itself makes it false, whereas Android reports true
        /// whenever a listener was called.
        /// </summary>
        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        public bool PerformLongClick()
        {
            LongClick?.Invoke(this, EventArgs.Empty);
            return LongClick != null;
        }

        /// <summary>
        /// Raises KeyPress; true when a handler marked the key handled.
        /// </summary>
        public bool DispatchKeyEvent(KeyEvent e)
        {
            var args = new KeyEventArgs(false, e.KeyCode, e);
            KeyPress?.Invoke(this, args);
            return args.Handled;
        }

        /// <summary>
        /// Only Enabled is checked here, not Visibility or focusability; Android refuses focus to a
        /// view that is hidden or not focusable. OnFocusChanged runs only on the first gain, with a
        /// default direction and no rectangle.
        /// </summary>
        public bool RequestFocus()
        {
            if (!Enabled)
            {
                return false;
            }

            if (!IsFocused)
            {
                IsFocused = true;
                OnFocusChanged(true, default, null);
            }

            return true;
        }

        public bool RequestFocusFromTouch() => RequestFocus();

        protected virtual void OnFocusChanged(bool gainFocus, [GeneratedEnum] FocusSearchDirection direction, Rect previouslyFocusedRect)
        {
        }

        public virtual View FindViewById(int id) => Id == id ? this : null;

        public virtual View FindFocus() => IsFocused ? this : null;

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e)
            {
                Handled = handled;
                KeyCode = keyCode;
                Event = e;
            }

            public bool Handled { get; set; }

            public Keycode KeyCode { get; }

            public KeyEvent Event { get; }
        }
    }

    public class ViewGroup : View
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// No parent is recorded or checked, so the same view can be added twice or to two groups;
        /// Android throws when the child already has a parent.
        /// </summary>
        public virtual void AddView(View child)
        {
            _children.Add(child);
        }

        public override View FindViewById(int id) => base.FindViewById(id) ?? _children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v != null);

        public override View FindFocus() => base.FindFocus() ?? _children.Select(c => c.FindFocus()).FirstOrDefault(v => v != null);

        public class LayoutParams : Java.Lang.Object
        {
            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }
    }

    /// <summary>
    /// The one animator of a view. Each value is set on the view at once; a listener, set last in
    /// a chain, is told at once that the animation started and ended.
    /// </summary>
    public class ViewPropertyAnimator : Java.Lang.Object
    {
        private readonly View _view;

        internal ViewPropertyAnimator(View view)
        {
            _view = view;
        }

        public ViewPropertyAnimator Alpha(float value)
        {
            _view.Alpha = value;
            return this;
        }

        public ViewPropertyAnimator TranslationX(float value)
        {
            _view.TranslationX = value;
            return this;
        }

        public ViewPropertyAnimator TranslationY(float value)
        {
            _view.TranslationY = value;
            return this;
        }

        public ViewPropertyAnimator ScaleX(float value)
        {
            _view.ScaleX = value;
            return this;
        }

        public ViewPropertyAnimator ScaleY(float value)
        {
            _view.ScaleY = value;
            return this;
        }

        public ViewPropertyAnimator SetStartDelay(long startDelay) => this;

        public ViewPropertyAnimator SetDuration(long duration) => this;

        public ViewPropertyAnimator SetInterpolator(ITimeInterpolator interpolator) => this;

        public ViewPropertyAnimator SetListener(Animator.IAnimatorListener listener)
        {
            listener?.OnAnimationStart(null);
            listener?.OnAnimationEnd(null);
            return this;
        }

        /// <summary>
        /// Animations end as they are set, so none is left running to cancel.
        /// </summary>
        public void Cancel()
        {
        }
    }

    public class Window : Java.Lang.Object
    {
        internal Window(Context context)
        {
            DecorView = new ViewGroup(context);
        }

        public View DecorView { get; }
    }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; }

        public Keycode KeyCode { get; }
    }

    public class MotionEvent : Java.Lang.Object
    {
    }

    public interface IMenu : IJavaObject
    {
        IMenuItem Add(int groupId, int itemId, int order, int titleRes);
    }

    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }

        void SetShowAsAction(ShowAsAction actionEnum);

        IMenuItem SetTitle(string title);

        IMenuItem SetIcon(Android.Graphics.Drawables.Drawable icon);

        IMenuItem SetIcon(int iconRes);

        IMenuItem SetVisible(bool visible);

        IMenuItem SetEnabled(bool enabled);
    }

    public class GestureDetector : Java.Lang.Object
    {
        /// <summary>
        /// A listener that handles no gesture: every callback reports false.
        /// </summary>
        public class SimpleOnGestureListener : Java.Lang.Object
        {
            public virtual bool OnDown(MotionEvent e) => false;

            public virtual void OnLongPress(MotionEvent e)
            {
            }

            public virtual bool OnSingleTapUp(MotionEvent e) => false;

            public virtual bool OnSingleTapConfirmed(MotionEvent e) => false;

            public virtual bool OnDoubleTap(MotionEvent e) => false;

            public virtual bool OnDoubleTapEvent(MotionEvent e) => false;
        }
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public enum StatusBarVisibility
    {
    }

    public enum FocusSearchDirection
    {
    }

    public enum ShowAsAction
    {
        Never = 0,
        Always = 2
    }

    [Flags]
    public enum GravityFlags
    {
        Left = 3
    }

    public enum Keycode
    {
        Enter = 66
    }

    public enum KeyEventActions
    {
        Down = 0
    }
}

namespace Android.Views.Animations
{
    public interface IInterpolator : ITimeInterpolator
    {
    }

    public class AnticipateOvershootInterpolator : Java.Lang.Object, IInterpolator
    {
    }

    public class DecelerateInterpolator : Java.Lang.Object, IInterpolator
    {
    }

    /// <summary>
    /// A view animation: what it moves is taken and dropped, since nothing is drawn.
    /// </summary>
    public abstract class Animation : Java.Lang.Object
    {
        public const int Infinite = -1;

        public long Duration { get; set; }

        public int RepeatCount { get; set; }

        public RepeatMode RepeatMode { get; set; }

        public IInterpolator Interpolator { get; set; }
    }

    public class TranslateAnimation : Animation
    {
        public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta)
        {
        }
    }

    public class ScaleAnimation : Animation
    {
        public ScaleAnimation(float fromX, float toX, float fromY, float toY, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue)
        {
        }
    }

    public enum RepeatMode
    {
        Reverse = 2
    }

    public enum Dimension
    {
        RelativeToSelf = 1
    }
}

namespace Android.Views.InputMethods
{
    /// <summary>
    /// There is no soft keyboard, so nothing is shown or hidden and both calls report false.
    /// </summary>
    public class InputMethodManager : Java.Lang.Object
    {
        public bool ShowSoftInput(View view, ShowFlags flags) => false;

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) => false;
    }

    public enum ShowFlags
    {
        Implicit = 1
    }

    public enum HideSoftInputFlags
    {
        None = 0
    }

    public enum ImeAction
    {
        Done = 6
    }
}

namespace Android.Animation
{
    public interface ITimeInterpolator : IJavaObject
    {
    }

    public abstract class Animator : Java.Lang.Object
    {
        public interface IAnimatorListener : IJavaObject
        {
            void OnAnimationCancel(Animator animation);

            void OnAnimationEnd(Animator animation);

            void OnAnimationRepeat(Animator animation);

            void OnAnimationStart(Animator animation);
        }
    }
}

namespace Android.Graphics
{
    /// <summary>
    /// An ARGB colour.
    /// </summary>
    public readonly struct Color
    {
        private readonly int _argb;

        public Color(int argb)
        {
            _argb = argb;
        }

        public static Color Black => new Color(unchecked((int)0xFF000000));

        public static implicit operator int(Color color) => color._argb;
    }

    public class PointF : Java.Lang.Object
    {
        public PointF(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }

    public class Rect : Java.Lang.Object
    {
    }

    public class Typeface : Java.Lang.Object
    {
        public static Typeface DefaultBold { get; } = new Typeface();
    }

    /// <summary>
    /// Pixels in memory, ARGB, row by row.
    /// </summary>
    public class Bitmap : Java.Lang.Object
    {
        private readonly int[] _colors;

        private Bitmap(int[] colors, int width, int height)
        {
            _colors = colors;
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        public static Bitmap CreateBitmap(int[] colors, int width, int height, Config config) => new Bitmap((int[])colors.Clone(), width, height);

        /// <summary>
        /// Neither x nor y is range-checked, whereas Android throws. With width 4, GetPixel(5, 0)
        /// reads index 5, the pixel at (1, 1); only an index outside the array throws.
        /// </summary>
        public int GetPixel(int x, int y) => _colors[y * Width + x];

        public sealed class Config : Java.Lang.Object
        {
            private Config()
            {
            }

            public static Config Argb8888 { get; } = new Config();
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
    }
}

namespace Android.Util
{
    /// <summary>
    /// The attributes a layout gives a view it inflates.
    /// </summary>
    public interface IAttributeSet : IJavaObject
    {
        int GetAttributeResourceValue(string namespaceURI, string attribute, int defaultValue);

        string GetAttributeValue(string namespaceURI, string name);
    }
}
