// Stand-in for AndroidX (AndroidX.AppCompat.App, AndroidX.AppCompat.Widget, AndroidX.Fragment.App,
// AndroidX.DrawerLayout.Widget, AndroidX.RecyclerView.Widget): the support action bar, fragments,
// the drawer and the recycler view as Synergy.Base.Droid calls them. There is no main looper, so a committed
// fragment transaction runs at once. Nothing is laid out, so a layout manager holds no child views:
// it finds no position and no view to snap to, and there is nothing to scroll. Drawing settings
// (home indicator, scrolling) are taken and dropped.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AndroidX.Fragment.App;

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : FragmentActivity
    {
        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar)
        {
            SupportActionBar = toolbar == null ? null : new ActionBar();
        }
    }

    public class ActionBar : Java.Lang.Object
    {
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp)
        {
        }

        public void SetHomeButtonEnabled(bool enabled)
        {
        }

        public void SetHomeAsUpIndicator(int resId)
        {
        }
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }

        public string Title { get; set; }
    }
}

namespace AndroidX.Fragment.App
{
    public class Fragment : Java.Lang.Object
    {
    }

    public class FragmentActivity : Activity
    {
        public FragmentManager SupportFragmentManager { get; } = new FragmentManager();
    }

    /// <summary>
    /// Keeps the fragments added to the activity, each in its container.
    /// </summary>
    public class FragmentManager : Java.Lang.Object
    {
        private readonly List<KeyValuePair<int, Fragment>> _added = new List<KeyValuePair<int, Fragment>>();

        public IList<Fragment> Fragments => _added.Select(a => a.Value).ToList();

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        /// <summary>
        /// Transactions run when committed, so none is ever pending.
        /// </summary>
        public bool ExecutePendingTransactions() => false;

        internal void Replace(int containerViewId, Fragment fragment)
        {
            _added.RemoveAll(a => a.Key == containerViewId);
            _added.Add(new KeyValuePair<int, Fragment>(containerViewId, fragment));
        }

        internal void Remove(Fragment fragment)
        {
            _added.RemoveAll(a => a.Value == fragment);
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager _manager;
        private readonly List<Action> _operations = new List<Action>();

        internal FragmentTransaction(FragmentManager manager)
        {
            _manager = manager;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            _operations.Add(() => _manager.Replace(containerViewId, fragment));
            return this;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            _operations.Add(() => _manager.Remove(fragment));
            return this;
        }

        /// <summary>
        /// Runs the operations in order. The transaction is not put on the back stack, so its
        /// identifier is -1.
        /// </summary>
        public int Commit()
        {
            _operations.ForEach(operation => operation());
            return -1;
        }
    }
}

namespace AndroidX.DrawerLayout.Widget
{
    /// <summary>
    /// Opening or closing the drawer raises DrawerOpened or DrawerClosed when its state changes.
    /// </summary>
    public class DrawerLayout : ViewGroup
    {
        private bool _isOpen;

        public DrawerLayout(Context context) : base(context)
        {
        }

        public event EventHandler<DrawerOpenedEventArgs> DrawerOpened;

        public event EventHandler<DrawerClosedEventArgs> DrawerClosed;

        public void OpenDrawer(int gravity)
        {
            if (!_isOpen)
            {
                _isOpen = true;
                DrawerOpened?.Invoke(this, new DrawerOpenedEventArgs());
            }
        }

        public void CloseDrawer(int gravity)
        {
            if (_isOpen)
            {
                _isOpen = false;
                DrawerClosed?.Invoke(this, new DrawerClosedEventArgs());
            }
        }

        public class DrawerOpenedEventArgs : EventArgs
        {
        }

        public class DrawerClosedEventArgs : EventArgs
        {
        }
    }
}

namespace AndroidX.RecyclerView.Widget
{
    public partial class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;

        private LayoutManager _layout;

        public RecyclerView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
        }

        public LayoutManager GetLayoutManager() => _layout;

        public void SetLayoutManager(LayoutManager layout)
        {
            _layout = layout;
        }

        public void SmoothScrollToPosition(int position)
        {
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView;
            }

            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public View ItemView { get; }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            public int GetPosition(View view) => NoPosition;
        }

        public abstract class SmoothScroller : Java.Lang.Object
        {
            public interface IScrollVectorProvider : IJavaObject
            {
            }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager, RecyclerView.SmoothScroller.IScrollVectorProvider
    {
        public const int Horizontal = 0;

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
            ReverseLayout = reverseLayout;
        }

        public int Orientation { get; }

        public bool ReverseLayout { get; }
    }

    public class LinearSnapHelper : Java.Lang.Object
    {
        public virtual int FindTargetSnapPosition(RecyclerView.LayoutManager layoutManager, int velocityX, int velocityY) => RecyclerView.NoPosition;

        public virtual View FindSnapView(RecyclerView.LayoutManager layoutManager) => null;
    }
}
