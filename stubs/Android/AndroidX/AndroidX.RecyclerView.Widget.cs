// Stand-in for AndroidX.RecyclerView.Widget as the RecyclerView binding builds on it: the
// adapter, its data observer and the item animators it extends. Nothing is laid out or animated
// here: an adapter has no items and makes no view holders, and the item animator's callbacks do
// nothing.
using System;
using Android.Runtime;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public partial class RecyclerView
    {
        public abstract class Adapter : Java.Lang.Object
        {
            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Android's adapter leaves ItemCount, OnCreateViewHolder and OnBindViewHolder
            /// abstract. Here a subclass may skip them and gets 0, null and nothing.
            /// </summary>
            public virtual int ItemCount => 0;

            public virtual void OnBindViewHolder(ViewHolder holder, int position)
            {
            }

            public virtual ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) => null;
        }

        public abstract class AdapterDataObserver : Java.Lang.Object
        {
            protected AdapterDataObserver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }

        public abstract class ItemAnimator : Java.Lang.Object
        {
            protected ItemAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public abstract bool IsRunning { get; }

            public abstract void EndAnimation(ViewHolder item);

            public abstract void EndAnimations();

            public abstract void RunPendingAnimations();
        }
    }

    public abstract class SimpleItemAnimator : RecyclerView.ItemAnimator
    {
        protected SimpleItemAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract bool AnimateAdd(RecyclerView.ViewHolder holder);

        public abstract bool AnimateChange(RecyclerView.ViewHolder oldHolder, RecyclerView.ViewHolder newHolder, int fromLeft, int fromTop, int toLeft, int toTop);

        public abstract bool AnimateMove(RecyclerView.ViewHolder holder, int fromX, int fromY, int toX, int toY);

        public abstract bool AnimateRemove(RecyclerView.ViewHolder holder);

        public virtual void OnAddFinished(RecyclerView.ViewHolder item)
        {
        }

        public virtual void OnAddStarting(RecyclerView.ViewHolder item)
        {
        }

        public virtual void OnChangeFinished(RecyclerView.ViewHolder item, bool oldItem)
        {
        }

        public virtual void OnChangeStarting(RecyclerView.ViewHolder item, bool oldItem)
        {
        }

        public virtual void OnMoveFinished(RecyclerView.ViewHolder item)
        {
        }

        public virtual void OnMoveStarting(RecyclerView.ViewHolder item)
        {
        }

        public virtual void OnRemoveFinished(RecyclerView.ViewHolder item)
        {
        }

        public virtual void OnRemoveStarting(RecyclerView.ViewHolder item)
        {
        }
    }
}
