/*
 * Lets managed code call a Java object that implements the WrapperAdapter interface, and routes
 * calls made from Java into a managed implementation of the same interface. For outbound calls,
 * each public method finds its Java method ID on first use, looking it up against the object's
 * runtime class. It packs the arguments into a stack-allocated JValue array, calls through JNIEnv,
 * and deletes any local reference it created for an argument. For inbound calls, each Get…Handler
 * builds and caches a delegate for its n_ method. That method rebuilds the managed object and
 * arguments from JNI handles without taking ownership, then forwards the call. The constructor
 * must validate the handle and pin the runtime class before any call; Dispose releases that class
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter {
	/// <summary>
	/// DoNotGenerateAcw tells the build not to generate a Java callable wrapper for this class,
	/// since it only wraps objects that already exist on the Java side.
	/// </summary>
	[Register ("com/milaro/android/widget/advrecyclerview/adapter/WrapperAdapter", DoNotGenerateAcw=true)]
	internal class IWrapperAdapterInvoker : global::Java.Lang.Object, global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter {

		/// <summary>
		/// Looked up once when the type is initialized and used only by Validate; unlike class_ref,
		/// it names the interface itself, not the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/adapter/WrapperAdapter");

		/// <summary>
		/// Returns the per-instance class_ref, so after Dispose this reports a zero class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IWrapperAdapterInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, so every GetMethodID below
		/// resolves the method on the concrete implementing class; it is owned by this instance and
		/// freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the managed peer typed as the interface;
		/// transfer says whether the caller's JNI reference is handed over or only borrowed.
		/// </summary>
		public static new IWrapperAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object is not a WrapperAdapter
		/// throws InvalidCastException before the wrapper adopts it; the message names the object's
		/// real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.adapter.WrapperAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference only if one is held, and zeroes the field so a second
			// Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, after this class's own reference is gone, and releases the
			// object handle itself.
			base.Dispose (disposing);
		}

		public IWrapperAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame.
			var c = JNIEnv.GetObjectClass (Handle);
			// The local reference is promoted to a global one so class_ref stays usable across
			// later calls; the local copy is then freed at once.
			this.class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}
		/// <summary>
		/// Static, so one delegate is shared by every instance and created only on the first
		/// request.
		/// </summary>
		static Delegate cb_getWrappedAdapters_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that receives Java calls to getWrappedAdapters; CreateDelegate
		/// wraps the static n_ method for use as a native callback.
		/// </summary>
		static Delegate GetGetWrappedAdapters_Ljava_util_List_Handler ()
		{
			if (cb_getWrappedAdapters_Ljava_util_List_ == null)
				cb_getWrappedAdapters_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetWrappedAdapters_Ljava_util_List_);
			return cb_getWrappedAdapters_Ljava_util_List_;
		}

		/// <summary>
		/// Inbound entry point. Neither handle is owned here, hence DoNotTransfer for both the
		/// target and the list.
		/// </summary>
		static void n_GetWrappedAdapters_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped rather than copied, so adapters the managed implementation
			// adds are written into the caller's Java list.
			global::System.Collections.Generic.IList<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> p0 = global::Android.Runtime.JavaList<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetWrappedAdapters (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getWrappedAdapters_Ljava_util_List_;
		public unsafe void GetWrappedAdapters (global::System.Collections.Generic.IList<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> p0)
		{
			if (id_getWrappedAdapters_Ljava_util_List_ == IntPtr.Zero)
				id_getWrappedAdapters_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getWrappedAdapters", "(Ljava/util/List;)V");
			// Converts the managed list to a local JNI reference that this method owns and must
			// delete after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>.ToLocalJniHandle (p0);
			// One JValue slot per Java parameter, in declared order, allocated on the stack.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_getWrappedAdapters_Ljava_util_List_, __args);
			// Frees the list's local reference only after the Java call has returned, since the
			// callee reads it during the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_release;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, shared caching as the other handlers, for the no-argument release callback.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Takes no arguments beyond the target object, so it only resolves the managed peer and
		/// forwards the call.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		IntPtr id_release;
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// With no parameters, the call passes no argument array.
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		static Delegate cb_unwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I;
#pragma warning disable 0169
		static Delegate GetUnwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_IHandler ()
		{
			if (cb_unwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I == null)
				cb_unwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_UnwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I);
			return cb_unwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I;
		}

		/// <summary>
		/// The UnwrapPositionResult handle is borrowed (DoNotTransfer), so the managed callee works
		/// on the same Java object the caller passed in.
		/// </summary>
		static void n_UnwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.UnwrapPositionResult p0 = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.UnwrapPositionResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnwrapPosition (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_unwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I;
		/// <summary>
		/// p0 is placed in the JValue directly from its existing handle, so no local reference is
		/// created and none needs deleting; p1 travels as a Java int.
		/// </summary>
		public unsafe void UnwrapPosition (global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.UnwrapPositionResult p0, int p1)
		{
			if (id_unwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I == IntPtr.Zero)
				id_unwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I = JNIEnv.GetMethodID (class_ref, "unwrapPosition", "(Lcom/milaro/android/widget/advrecyclerview/adapter/UnwrapPositionResult;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Java's unwrapPosition returns void, so any outcome reaches the caller only through
			// the objects passed in.
			JNIEnv.CallVoidMethod (Handle, id_unwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_I, __args);
		}

		static Delegate cb_wrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I;
#pragma warning disable 0169
		static Delegate GetWrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_IHandler ()
		{
			if (cb_wrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I == null)
				cb_wrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_WrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I);
			return cb_wrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I;
		}

		/// <summary>
		/// Returns the managed implementation's int straight back to Java as the method result.
		/// </summary>
		static int n_WrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment p0 = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.WrapPosition (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_wrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I;
		/// <summary>
		/// Same marshalling as UnwrapPosition, but this returns the Java int result unchanged.
		/// </summary>
		public unsafe int WrapPosition (global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment p0, int p1)
		{
			if (id_wrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I == IntPtr.Zero)
				id_wrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I = JNIEnv.GetMethodID (class_ref, "wrapPosition", "(Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;I)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __ret = JNIEnv.CallIntMethod (Handle, id_wrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_I, __args);
			return __ret;
		}

		static Delegate cb_onFailedToRecycleView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		static Delegate GetOnFailedToRecycleView_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onFailedToRecycleView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
				cb_onFailedToRecycleView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_OnFailedToRecycleView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
			return cb_onFailedToRecycleView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// The view holder arrives as a plain Java.Lang.Object. The call goes through a cast to
		/// IWrappedAdapter, so the managed object must also implement that interface or the cast
		/// throws InvalidCastException.
		/// </summary>
		static bool n_OnFailedToRecycleView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrappedAdapter) __this).OnFailedToRecycleView (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onFailedToRecycleView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		/// <summary>
		/// The JNI signature expects an androidx RecyclerView$ViewHolder, so p0 must wrap such an
		/// object. A local reference is made for it, freed after the call, and the Java boolean is
		/// returned.
		/// </summary>
		public unsafe bool OnFailedToRecycleView (global::Java.Lang.Object p0, int p1)
		{
			if (id_onFailedToRecycleView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onFailedToRecycleView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onFailedToRecycleView", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)Z");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_onFailedToRecycleView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_onViewAttachedToWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		static Delegate GetOnViewAttachedToWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onViewAttachedToWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
				cb_onViewAttachedToWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnViewAttachedToWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
			return cb_onViewAttachedToWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// Like the other view-holder callbacks, this borrows both handles and dispatches through
		/// IWrappedAdapter.
		/// </summary>
		static void n_OnViewAttachedToWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrappedAdapter) __this).OnViewAttachedToWindow (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onViewAttachedToWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		/// <summary>
		/// Marshals p0 through a temporary local reference and p1 as an int, then calls the void
		/// Java method.
		/// </summary>
		public unsafe void OnViewAttachedToWindow (global::Java.Lang.Object p0, int p1)
		{
			if (id_onViewAttachedToWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onViewAttachedToWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onViewAttachedToWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onViewAttachedToWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
			// Deleted only after the call, because Java reads the holder reference during it.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onViewDetachedFromWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		static Delegate GetOnViewDetachedFromWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onViewDetachedFromWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
				cb_onViewDetachedFromWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnViewDetachedFromWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
			return cb_onViewDetachedFromWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// Same borrow-and-forward pattern as the attach callback, for detachment.
		/// </summary>
		static void n_OnViewDetachedFromWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrappedAdapter) __this).OnViewDetachedFromWindow (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onViewDetachedFromWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		/// <summary>
		/// Mirrors OnViewAttachedToWindow, calling onViewDetachedFromWindow with the same argument
		/// handling.
		/// </summary>
		public unsafe void OnViewDetachedFromWindow (global::Java.Lang.Object p0, int p1)
		{
			if (id_onViewDetachedFromWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onViewDetachedFromWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onViewDetachedFromWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onViewDetachedFromWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onViewRecycled_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		static Delegate GetOnViewRecycled_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onViewRecycled_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
				cb_onViewRecycled_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnViewRecycled_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
			return cb_onViewRecycled_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// Same borrow-and-forward pattern as the other view-holder callbacks, for recycling.
		/// </summary>
		static void n_OnViewRecycled_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrappedAdapter) __this).OnViewRecycled (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onViewRecycled_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		/// <summary>
		/// Mirrors the attach and detach calls, calling onViewRecycled with the same argument
		/// handling.
		/// </summary>
		public unsafe void OnViewRecycled (global::Java.Lang.Object p0, int p1)
		{
			if (id_onViewRecycled_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onViewRecycled_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onViewRecycled", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onViewRecycled_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
			// Frees the local reference made for the holder once onViewRecycled has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
