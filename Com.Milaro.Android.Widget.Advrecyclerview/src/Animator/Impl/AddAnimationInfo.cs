/*
 * Wraps the Java AddAnimationInfo, which carries a RecyclerView.ViewHolder in its holder field, so
 * C# can read and write that field, read AvailableViewHolder and call Clear, while Java can call
 * C# overrides of the last two. The class reference and all field and method IDs are looked up on
 * first use and cached in static fields. AvailableViewHolder and Clear make a virtual Java call
 * when the object is exactly AddAnimationInfo and a nonvirtual call into this class's Java code
 * otherwise. The n_ methods carry calls from Java into those same managed members, so a managed
 * override is what Java reaches.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='AddAnimationInfo']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/impl/AddAnimationInfo", DoNotGenerateAcw=true)]
	public class AddAnimationInfo : global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ItemAnimationInfo {
		/// <summary>
		/// Field ID shared by the Holder getter and setter; whichever of them runs first fills it.
		/// </summary>
		static IntPtr holder_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='AddAnimationInfo']/field[@name='holder']"
		[global::Android.Runtime.Register ("holder")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder Holder {
			get {
				if (holder_jfieldId == IntPtr.Zero)
					holder_jfieldId = JNIEnv.GetFieldID (class_ref, "holder", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				// Reads the current Java field value each time; TransferLocalRef gives the local
				// reference from GetObjectField to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.GetObjectField (Handle, holder_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (holder_jfieldId == IntPtr.Zero)
					holder_jfieldId = JNIEnv.GetFieldID (class_ref, "holder", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				// The new local reference is deleted in finally even if SetField throws, so
				// repeated sets do not build up local references; the Java field keeps its own
				// reference to the object.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, holder_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and returns the cached
				// reference after that.
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/animator/impl/AddAnimationInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AddAnimationInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object, passing the handle and its ownership to the base without
		/// creating a new Java object.
		/// </summary>
		protected AddAnimationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='AddAnimationInfo']/constructor[@name='AddAnimationInfo' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register (".ctor", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
		public unsafe AddAnimationInfo (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already attached, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The one-slot array passes p0's JNI reference to whichever constructor path runs.
				__args [0] = new JValue (p0);
				// A managed subclass is created from its own Java peer class so that Java calls to
				// getAvailableViewHolder and clear reach its overrides.
				if (GetType () != typeof (AddAnimationInfo)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", __args);
					return;
				}

				// Exact-type path: the ViewHolder constructor ID is cached on first use and the
				// wrapper takes over the returned local reference.
				if (id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor returns, because __args holds only
				// its raw handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getAvailableViewHolder;
		/// <summary>
		/// Creates the callback once and keeps it in cb_getAvailableViewHolder; the Register
		/// attribute on AvailableViewHolder names this method.
		/// </summary>
		static Delegate GetGetAvailableViewHolderHandler ()
		{
			if (cb_getAvailableViewHolder == null)
				cb_getAvailableViewHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableViewHolder);
			return cb_getAvailableViewHolder;
		}

		static IntPtr n_GetAvailableViewHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.AddAnimationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.AddAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual AvailableViewHolder so a managed override supplies the
			// result, which is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AvailableViewHolder);
		}

		static IntPtr id_getAvailableViewHolder;
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder AvailableViewHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='AddAnimationInfo']/method[@name='getAvailableViewHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetAvailableViewHolderHandler")]
			get {
				if (id_getAvailableViewHolder == IntPtr.Zero)
					id_getAvailableViewHolder = JNIEnv.GetMethodID (class_ref, "getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				// A virtual call is enough for an object of exactly this class. For a subclass,
				// the nonvirtual call runs this class's Java getAvailableViewHolder so that a base
				// call from an override does not loop back through n_GetAvailableViewHolder; on
				// that path the method ID is looked up on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getAvailableViewHolder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		/// <summary>
		/// Creates the callback for clear once and reuses it, following the same pattern as
		/// GetGetAvailableViewHolderHandler.
		/// </summary>
		static Delegate GetClear_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		static void n_Clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.AddAnimationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.AddAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both wrappers use DoNotTransfer because Java still owns native_this and native_p0
			// for the length of the call.
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Clear (p0);
		}

		static IntPtr id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='AddAnimationInfo']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetClear_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe void Clear (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Uses the same dispatch choice as AvailableViewHolder: a virtual call for the exact
			// type, and a nonvirtual call to this class's Java clear for subclasses, which keeps a
			// base call from an override from looping.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
			// Keeps p0 reachable until the JNI call has returned, since __args holds only its raw
			// handle.
			GC.KeepAlive (p0);
		}

	}
}
