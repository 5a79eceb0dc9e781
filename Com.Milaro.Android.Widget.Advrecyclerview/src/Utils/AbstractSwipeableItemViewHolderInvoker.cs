/*
 * Wraps a Java object whose class is the abstract swipeable view holder, so managed code can use
 * it and read its container view through JNI. The handle constructor binds an existing Java
 * instance, and ThresholdType names this wrapper type to the binding runtime.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Utils
{
    [Register("com/milaro/android/widget/advrecyclerview/utils/AbstractSwipeableItemViewHolder", DoNotGenerateAcw = true)]
    internal class AbstractSwipeableItemViewHolderInvoker : AbstractSwipeableItemViewHolder
    {
        public AbstractSwipeableItemViewHolderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        protected override Type ThresholdType => typeof(AbstractSwipeableItemViewHolderInvoker);

        static IntPtr id_getSwipeableContainerView;
        public override View SwipeableContainerView
        {
            [Register("getSwipeableContainerView", "()Landroid/view/View;", "GetGetSwipeableContainerViewHandler")]
            get {
                // The method ID is looked up on class_ref only the first time and is then kept in
                // the static field for every later call.
                if (id_getSwipeableContainerView == IntPtr.Zero)
                    id_getSwipeableContainerView = JNIEnv.GetMethodID(class_ref, "getSwipeableContainerView", "()Landroid/view/View;");
                return Java.Lang.Object.GetObject<View>(JNIEnv.CallObjectMethod(Handle, id_getSwipeableContainerView), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
