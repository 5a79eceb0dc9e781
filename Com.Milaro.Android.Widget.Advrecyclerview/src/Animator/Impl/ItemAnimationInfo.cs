/*
 * Declares the C# face of an abstract Java class with two members, `getAvailableViewHolder` and
 * `clear`. C# subclasses can implement them, and Java reaches those implementations through the
 * registered `n_*` callbacks. `ItemAnimationInfoInvoker` is a concrete type whose members simply
 * call the Java methods virtually, so a Java instance of the abstract class can still be wrapped
 * and used from C#. Class and method IDs are resolved lazily and cached in static fields, as in
 * the subclass bindings.
 */
using System;
using Android.Runtime;
using AndroidX.RecyclerView.Widget;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl
{
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/impl/ItemAnimationInfo", DoNotGenerateAcw=true)]
	public abstract class ItemAnimationInfo : global::Java.Lang.Object {

		/// <summary>
		/// Separate from the subclass's cache of the same name, since `new` hides this one in the
		/// derived class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/animator/impl/ItemAnimationInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ItemAnimationInfo); }
		}

		/// <summary>
		/// Wraps an existing Java reference. Subclasses and the invoker chain to this constructor.
		/// </summary>
		protected ItemAnimationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe ItemAnimationInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass gets a Java instance of its own peer type through the no-argument
			// signature.
			if (GetType () != typeof (ItemAnimationInfo)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only a direct instance reaches this point, using the cached `<init>` ID of this Java
			// class.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getAvailableViewHolder;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute of `AvailableViewHolder`, and builds the callback
		/// delegate once on first request.
		/// </summary>
		static Delegate GetGetAvailableViewHolderHandler ()
		{
			if (cb_getAvailableViewHolder == null)
				cb_getAvailableViewHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableViewHolder);
			return cb_getAvailableViewHolder;
		}

		/// <summary>
		/// Java calls land here. The result comes from whatever C# class overrides
		/// `AvailableViewHolder`, and it is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetAvailableViewHolder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ItemAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AvailableViewHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so each concrete C# subclass or the invoker must supply the getter.
		/// </summary>
		public abstract AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder AvailableViewHolder {
			[Register ("getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetAvailableViewHolderHandler")] get;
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
		/// Wraps both handles without taking ownership, then dispatches to the C# `Clear`
		/// implementation.
		/// </summary>
		static void n_Clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ItemAnimationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ItemAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Clear (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetClear_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public abstract void Clear (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0);

	}

	/// <summary>
	/// Registered to the same Java class, so this type can wrap a Java object whose concrete class
	/// has no C# binding.
	/// </summary>
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/impl/ItemAnimationInfo", DoNotGenerateAcw=true)]
	internal class ItemAnimationInfoInvoker : ItemAnimationInfo {

		public ItemAnimationInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Because this differs from `ItemAnimationInfo`, base-class threshold checks treat the
		/// invoker as its own type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ItemAnimationInfoInvoker); }
		}

		/// <summary>
		/// Cached separately from any subclass ID, and resolved against the abstract class so that
		/// it applies to any concrete Java subclass.
		/// </summary>
		static IntPtr id_getAvailableViewHolder;
		public override unsafe AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder AvailableViewHolder {
			[Register ("getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetAvailableViewHolderHandler")]
			get {
				if (id_getAvailableViewHolder == IntPtr.Zero)
					id_getAvailableViewHolder = JNIEnv.GetMethodID (ItemAnimationInfo.class_ref, "getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				// Always a virtual call, so Java picks the concrete class's implementation.
				return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getAvailableViewHolder), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		[Register ("clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetClear_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe void Clear (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (ItemAnimationInfo.class_ref, "clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual call like the getter, after which `p0` is kept alive until the JNI call
			// has finished with its handle.
			JNIEnv.CallVoidMethod  (Handle, id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			GC.KeepAlive (p0);
		}

	}

}
