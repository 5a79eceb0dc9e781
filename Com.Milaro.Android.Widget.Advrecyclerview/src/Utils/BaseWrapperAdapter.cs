/*
 * Binds a Java wrapper adapter class to managed code, resolving its class reference and
 * constructor method ID only when first needed and caching them in static fields. The handle
 * constructor adopts an existing Java object, while the public constructor creates a new Java
 * instance around the given adapter.
 */
using System;
using Android.Runtime;
using AndroidX.RecyclerView.Widget;
using Java.Interop;
using Com.Milaro.Android.Widget.Advrecyclerview.Adapter;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Utils
{
    [Register("com/milaro/android/widget/advrecyclerview/utils/BaseWrapperAdapter", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "VH extends android.support.v7.widget.RecyclerView.ViewHolder" })]
    public class BaseWrapperAdapter : SimpleWrapperAdapter
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_;

        // FindClass stores the resolved class in java_class_handle, so later reads reuse it.
        internal static IntPtr class_ref => JNIEnv.FindClass("com/milaro/android/widget/advrecyclerview/utils/BaseWrapperAdapter", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;
        protected override Type ThresholdType => typeof(BaseWrapperAdapter);

        protected BaseWrapperAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V", "")]
        public unsafe BaseWrapperAdapter(RecyclerView.Adapter p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already bound, no new Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);

            // A managed subclass must be built through its own registered Java type, so the
            // instance is created from GetType() instead of class_ref.
            if (GetType() != typeof(BaseWrapperAdapter)) {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V", args);
                return;
            }

            if (id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_ == IntPtr.Zero)
                id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_, args);
            // Only p0's handle is in args, so this keeps the managed adapter alive until the JNI
            // constructor call has finished.
            GC.KeepAlive(p0);
        }
    }
}
