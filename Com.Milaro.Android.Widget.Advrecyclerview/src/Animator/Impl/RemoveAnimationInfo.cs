/*
 * Wraps a Java remove-animation record for managed code over JNI. Its one ViewHolder field,
 * holder, is read and written directly on the Java object. Field, method and class handles are
 * found on first use and cached in static fields. It follows the same pattern as the move record:
 * the public constructor creates the Java object, and AvailableViewHolder and Clear call Java
 * virtually for the exact type or nonvirtually for a managed subclass. Java reaches managed
 * overrides through the registered handler delegates.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='RemoveAnimationInfo']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/impl/RemoveAnimationInfo", DoNotGenerateAcw=true)]
	public class RemoveAnimationInfo : global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ItemAnimationInfo {
		/// <summary>
		/// Cached field ID for the holder field, shared by all instances and set at the first
		/// Holder access.
		/// </summary>
		static IntPtr holder_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='RemoveAnimationInfo']/field[@name='holder']"
		[global::Android.Runtime.Register ("holder")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder Holder {
			get {
				if (holder_jfieldId == IntPtr.Zero)
					holder_jfieldId = JNIEnv.GetFieldID (class_ref, "holder", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				// The local reference from GetObjectField passes to the returned wrapper through
				// TransferLocalRef, so reads leave no local reference behind.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.GetObjectField (Handle, holder_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (holder_jfieldId == IntPtr.Zero)
					holder_jfieldId = JNIEnv.GetFieldID (class_ref, "holder", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				// The temporary local reference is deleted in finally whether or not SetField
				// succeeds; the Java field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, holder_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base's cached class handle so that FindClass resolves RemoveAnimationInfo's
		/// Java class once and then reuses it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/animator/impl/RemoveAnimationInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() below to tell this exact type from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RemoveAnimationInfo); }
		}

		/// <summary>
		/// Wraps an already existing Java object; the runtime uses it when a Java reference must
		/// become a managed peer.
		/// </summary>
		protected RemoveAnimationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='RemoveAnimationInfo']/constructor[@name='RemoveAnimationInfo' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register (".ctor", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
		public unsafe RemoveAnimationInfo (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java
			// created it and activated this peer, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// Managed subclasses map to their own Java class, so they are created by type and
				// signature, not with this class's cached constructor ID.
				if (GetType () != typeof (RemoveAnimationInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", __args);
					return;
				}

				// The constructor takes only the holder, and its ID is cached for later instances.
				// The handle is set before FinishCreateInstance runs the Java constructor.
				if (id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			} finally {
				// p0 must stay alive while __args carries only its raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Handler delegate for Java calls to getAvailableViewHolder, built once and named in the
		/// Register attribute of AvailableViewHolder.
		/// </summary>
		static Delegate cb_getAvailableViewHolder;
#pragma warning disable 0169
		static Delegate GetGetAvailableViewHolderHandler ()
		{
			if (cb_getAvailableViewHolder == null)
				cb_getAvailableViewHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableViewHolder);
			return cb_getAvailableViewHolder;
		}

		/// <summary>
		/// Finds the managed peer without owning the reference, reads the property (which may be a
		/// managed override), and hands Java a new local reference.
		/// </summary>
		static IntPtr n_GetAvailableViewHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.RemoveAnimationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.RemoveAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AvailableViewHolder);
		}
#pragma warning restore 0169

		static IntPtr id_getAvailableViewHolder;
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder AvailableViewHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='RemoveAnimationInfo']/method[@name='getAvailableViewHolder' and count(parameter)=0]"
			[Register ("getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetAvailableViewHolderHandler")]
			get {
				if (id_getAvailableViewHolder == IntPtr.Zero)
					id_getAvailableViewHolder = JNIEnv.GetMethodID (class_ref, "getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				// Nonvirtual dispatch for subclasses stops a base call from looping back into the
				// managed override. For example, a subclass calling base.AvailableViewHolder
				// reaches RemoveAnimationInfo's Java getter, not its own override again.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getAvailableViewHolder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetClear_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Called from Java for clear. It wraps both references with DoNotTransfer, since Java
		/// keeps owning them, then runs the managed Clear, which may be overridden.
		/// </summary>
		static void n_Clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.RemoveAnimationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.RemoveAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Clear (p0);
		}
#pragma warning restore 0169

		static IntPtr id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='RemoveAnimationInfo']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register ("clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetClear_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe void Clear (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Same dispatch rule as AvailableViewHolder: a virtual call for the exact type, and
			// for a managed subclass a nonvirtual call to RemoveAnimationInfo's Java clear, with
			// the method ID looked up each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
			// Keeps p0 reachable until the JNI call has finished with its handle.
			global::System.GC.KeepAlive (p0);
		}

	}
}
