/*
 * Exposes a Java animation-info object to C# and forwards its behaviour across JNI. It holds four
 * int coordinates and two `RecyclerView.ViewHolder` references. Each property reads or writes the
 * Java field directly, so there is no C# copy to keep in sync. JNI field and method IDs are looked
 * up on first use through `class_ref` and cached in static fields. The constructor creates the
 * Java peer. The `n_*` callbacks, found through the handler names in the `Register` attributes,
 * let Java code reach C# overrides of `AvailableViewHolder` and `Clear`.
 */
using System;
using Android.Runtime;
using AndroidX.RecyclerView.Widget;


namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl
{
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/impl/ChangeAnimationInfo", DoNotGenerateAcw=true)]
	public class ChangeAnimationInfo : global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ItemAnimationInfo {

		/// <summary>
		/// Cached JNI field ID for the Java int field `fromX` ("I" is the JNI int signature). It
		/// stays zero until the getter or setter first resolves it, and both then share the cached
		/// value.
		/// </summary>
		static IntPtr fromX_jfieldId;

		[Register ("fromX")]
		public int FromX {
			get {
				if (fromX_jfieldId == IntPtr.Zero)
					fromX_jfieldId = JNIEnv.GetFieldID (class_ref, "fromX", "I");
				// Reads the Java field on every call, so a value written from the Java side shows
				// up here at once.
				return JNIEnv.GetIntField (Handle, fromX_jfieldId);
			}
			set {
				if (fromX_jfieldId == IntPtr.Zero)
					fromX_jfieldId = JNIEnv.GetFieldID (class_ref, "fromX", "I");
				JNIEnv.SetField (Handle, fromX_jfieldId, value);
			}
		}

		static IntPtr fromY_jfieldId;

		[Register ("fromY")]
		public int FromY {
			get {
				if (fromY_jfieldId == IntPtr.Zero)
					fromY_jfieldId = JNIEnv.GetFieldID (class_ref, "fromY", "I");
				return JNIEnv.GetIntField (Handle, fromY_jfieldId);
			}
			set {
				if (fromY_jfieldId == IntPtr.Zero)
					fromY_jfieldId = JNIEnv.GetFieldID (class_ref, "fromY", "I");
				JNIEnv.SetField (Handle, fromY_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for the Java `newHolder` field, typed by its full ViewHolder class
		/// signature.
		/// </summary>
		static IntPtr newHolder_jfieldId;

		[Register ("newHolder")]
		public AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder NewHolder {
			get {
				if (newHolder_jfieldId == IntPtr.Zero)
					newHolder_jfieldId = JNIEnv.GetFieldID (class_ref, "newHolder", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				// `TransferLocalRef` hands the local reference returned by `GetObjectField` to the
				// wrapping call, which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.GetObjectField (Handle, newHolder_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (newHolder_jfieldId == IntPtr.Zero)
					newHolder_jfieldId = JNIEnv.GetFieldID (class_ref, "newHolder", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				// A temporary local reference is made for the assignment and deleted in `finally`,
				// so repeated sets do not pile up local references. The Java field keeps its own
				// reference, so deleting the local one does not clear the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, newHolder_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr oldHolder_jfieldId;

		[Register ("oldHolder")]
		public AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OldHolder {
			get {
				if (oldHolder_jfieldId == IntPtr.Zero)
					oldHolder_jfieldId = JNIEnv.GetFieldID (class_ref, "oldHolder", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.GetObjectField (Handle, oldHolder_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (oldHolder_jfieldId == IntPtr.Zero)
					oldHolder_jfieldId = JNIEnv.GetFieldID (class_ref, "oldHolder", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, oldHolder_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr toX_jfieldId;

		[Register ("toX")]
		public int ToX {
			get {
				if (toX_jfieldId == IntPtr.Zero)
					toX_jfieldId = JNIEnv.GetFieldID (class_ref, "toX", "I");
				return JNIEnv.GetIntField (Handle, toX_jfieldId);
			}
			set {
				if (toX_jfieldId == IntPtr.Zero)
					toX_jfieldId = JNIEnv.GetFieldID (class_ref, "toX", "I");
				JNIEnv.SetField (Handle, toX_jfieldId, value);
			}
		}

		static IntPtr toY_jfieldId;

		[Register ("toY")]
		public int ToY {
			get {
				if (toY_jfieldId == IntPtr.Zero)
					toY_jfieldId = JNIEnv.GetFieldID (class_ref, "toY", "I");
				return JNIEnv.GetIntField (Handle, toY_jfieldId);
			}
			set {
				if (toY_jfieldId == IntPtr.Zero)
					toY_jfieldId = JNIEnv.GetFieldID (class_ref, "toY", "I");
				JNIEnv.SetField (Handle, toY_jfieldId, value);
			}
		}

		/// <summary>
		/// `FindClass` fills this handle on its first call through the `ref` argument and reuses it
		/// afterwards. `new` hides the base class's member so each class caches its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/animator/impl/ChangeAnimationInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with `ThresholdType`, this tells `AvailableViewHolder` and `Clear` whether the
		/// object is exactly this class or a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChangeAnimationInfo); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and `transfer` decides who owns that handle.
		/// </summary>
		protected ChangeAnimationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII;
		[Register (".ctor", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V", "")]
		public unsafe ChangeAnimationInfo (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1, int p2, int p3, int p4, int p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java object exists, so nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Argument order must match the JNI signature: the two object references first, then
			// the four ints.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			try {
				// For a C# subclass, the instance is created from the subclass's own type so that
				// its Java peer class is the one constructed, rather than this exact Java class.
				if (GetType () != typeof (ChangeAnimationInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V", __args);
					return;
				}

				// The constructor's method ID is cached on first use and then reused for every
				// direct instance.
				if (id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII == IntPtr.Zero)
					id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII, __args);
			} finally {
				// `JValue` holds only the raw handles, so the two holders are kept from being
				// collected until the JNI constructor call has finished using them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_getAvailableViewHolder;
#pragma warning disable 0169
		/// <summary>
		/// The `Register` attribute on `AvailableViewHolder` names this handler, and
		/// `JNINativeWrapper` wraps `n_GetAvailableViewHolder` once into the cached delegate.
		/// Warning 0169 is disabled because nothing in C# calls these members directly.
		/// </summary>
		static Delegate GetGetAvailableViewHolderHandler ()
		{
			if (cb_getAvailableViewHolder == null)
				cb_getAvailableViewHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableViewHolder);
			return cb_getAvailableViewHolder;
		}

		/// <summary>
		/// Entry point when Java calls `getAvailableViewHolder`. It finds the managed peer without
		/// taking ownership of `native__this`, reads the possibly overridden C# property, and
		/// returns a new local reference to the result.
		/// </summary>
		static IntPtr n_GetAvailableViewHolder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ChangeAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AvailableViewHolder);
		}
#pragma warning restore 0169

		static IntPtr id_getAvailableViewHolder;
		public override unsafe AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder AvailableViewHolder {
			[Register ("getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetAvailableViewHolderHandler")]
			get {
				if (id_getAvailableViewHolder == IntPtr.Zero)
					id_getAvailableViewHolder = JNIEnv.GetMethodID (class_ref, "getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				// An exact instance uses a normal virtual call. A subclass instead gets a
				// non-virtual call to this class's Java method, so that a C# override calling the
				// base does not dispatch back into itself. The non-virtual branch looks up its
				// method ID again on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getAvailableViewHolder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;")), JniHandleOwnership.TransferLocalRef);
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
		/// Entry point when Java calls `clear`. Both handles are wrapped without taking ownership,
		/// and the call goes through C# dispatch, so a subclass override of `Clear` runs.
		/// </summary>
		static void n_Clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ChangeAnimationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ChangeAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Clear (p0);
		}
#pragma warning restore 0169

		static IntPtr id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		[Register ("clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetClear_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe void Clear (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same virtual versus non-virtual choice as in `AvailableViewHolder`, for the same
			// reason.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
			// Keeps `p0` alive until the JNI call that received its raw handle has returned.
			GC.KeepAlive (p0);
		}

	}
}
