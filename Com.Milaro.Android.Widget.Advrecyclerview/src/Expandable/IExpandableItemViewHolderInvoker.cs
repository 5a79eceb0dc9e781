/*
 * Wraps a Java object that implements the expandable item view holder interface, so managed code
 * can get and set its expand state flags through JNI. The constructor checks the handle's Java
 * type and then keeps a global reference to its runtime class. The property looks up each method
 * ID on that class the first time it is used. The static n_ callbacks work the other way and pass
 * calls from Java to a managed implementation's property. Dispose frees the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableItemViewHolder", DoNotGenerateAcw=true)]
	internal class IExpandableItemViewHolderInvoker : global::Java.Lang.Object, global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemViewHolder {

		/// <summary>
		/// This is the interface class, resolved once per type. Validate checks every incoming
		/// handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableItemViewHolder");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IExpandableItemViewHolderInvoker); }
		}

		/// <summary>
		/// This is the concrete runtime class of the wrapped object. Method IDs are looked up on
		/// it, not on the interface.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemViewHolder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemViewHolder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws before the base constructor takes the handle, so a handle of the wrong type
			// is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.expandable.ExpandableItemViewHolder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete, so the global reference is
			// not freed twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IExpandableItemViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so it lasts as long as this wrapper, and
			// the local one is freed.
			IntPtr c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		static Delegate cb_getExpandStateFlags;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and reuses it for every later registration.
		/// </summary>
		static Delegate GetGetExpandStateFlagsHandler ()
		{
			if (cb_getExpandStateFlags == null)
				cb_getExpandStateFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExpandStateFlags);
			return cb_getExpandStateFlags;
		}

		/// <summary>
		/// Called from Java. It finds the managed object behind native__this without taking
		/// ownership of the handle, then returns its property.
		/// </summary>
		static int n_GetExpandStateFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExpandStateFlags;
		}
#pragma warning restore 0169

		IntPtr id_getExpandStateFlags;
		IntPtr id_setExpandStateFlags_I;
		static Delegate cb_setExpandStateFlags_I;
#pragma warning disable 0169
		static Delegate GetSetExpandStateFlags_IHandler ()
		{
			if (cb_setExpandStateFlags_I == null)
				cb_setExpandStateFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetExpandStateFlags_I);
			return cb_setExpandStateFlags_I;
		}

		static void n_SetExpandStateFlags_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExpandStateFlags = p0;
		}
#pragma warning restore 0169

		public unsafe int ExpandStateFlags {
			get {
				// "()I" means no arguments and an int return value. The ID is cached per instance
				// after the first lookup.
				if (id_getExpandStateFlags == IntPtr.Zero)
					id_getExpandStateFlags = JNIEnv.GetMethodID (class_ref, "getExpandStateFlags", "()I");
				int __ret = JNIEnv.CallIntMethod (this.Handle, id_getExpandStateFlags);
				return __ret;
			}
			set {
				if (id_setExpandStateFlags_I == IntPtr.Zero)
					id_setExpandStateFlags_I = JNIEnv.GetMethodID (class_ref, "setExpandStateFlags", "(I)V");
				// The single int argument is passed in a one-element JValue array on the stack, to
				// match the "(I)V" signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (this.Handle, id_setExpandStateFlags_I, __args);
			}
		}

	}
}
