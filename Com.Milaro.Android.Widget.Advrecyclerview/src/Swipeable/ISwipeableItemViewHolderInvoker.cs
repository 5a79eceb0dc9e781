/*
 * Exposes a Java SwipeableItemViewHolder to C# as properties and one callback, each forwarding to
 * the Java getter, setter or method through JNI. Construction validates the handle and pins the
 * object's runtime class as a global reference. Every accessor looks up its method ID on that
 * class once and caches it in its own field, so a getter and its setter are resolved
 * independently. Values cross as JNI primitives (int, float, boolean), except
 * SwipeableContainerView, which comes back as a wrapped Android view.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemViewHolder", DoNotGenerateAcw=true)]
	internal class ISwipeableItemViewHolderInvoker : global::Java.Lang.Object, global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder {

		/// <summary>
		/// Class used by Validate; unlike class_ref, it is the interface itself, not the wrapped
		/// object's class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemViewHolder");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISwipeableItemViewHolderInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with the handle's actual class name when it doesn't
		/// implement the interface; otherwise it returns the handle unchanged for the base
		/// constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.swipeable.SwipeableItemViewHolder"));
			return handle;
		}

		/// <summary>
		/// The class reference is released here because the base knows nothing of it; the object
		/// handle itself is left to base.Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is already set by the base constructor at this point, so GetObjectClass can read
		/// the wrapped object's class.
		/// </summary>
		public ISwipeableItemViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Zero means not yet looked up. The getter fills id_getAfterSwipeReaction, and the setter
		/// fills its own field on first use.
		/// </summary>
		IntPtr id_getAfterSwipeReaction;
		IntPtr id_setAfterSwipeReaction_I;
		/// <summary>
		/// The getter calls getAfterSwipeReaction with signature ()I. The setter passes the value
		/// in a one-slot JValue buffer to setAfterSwipeReaction (I)V.
		/// </summary>
		public unsafe int AfterSwipeReaction {
			get {
				if (id_getAfterSwipeReaction == IntPtr.Zero)
					id_getAfterSwipeReaction = JNIEnv.GetMethodID (class_ref, "getAfterSwipeReaction", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getAfterSwipeReaction);
			}
			set {
				if (id_setAfterSwipeReaction_I == IntPtr.Zero)
					id_setAfterSwipeReaction_I = JNIEnv.GetMethodID (class_ref, "setAfterSwipeReaction", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAfterSwipeReaction_I, __args);
			}
		}

		IntPtr id_getMaxDownSwipeAmount;
		IntPtr id_setMaxDownSwipeAmount_F;
		/// <summary>
		/// Float property: reads through CallFloatMethod with signature ()F and writes with (F)V.
		/// The float goes over unchanged, and no range is checked here.
		/// </summary>
		public unsafe float MaxDownSwipeAmount {
			get {
				if (id_getMaxDownSwipeAmount == IntPtr.Zero)
					id_getMaxDownSwipeAmount = JNIEnv.GetMethodID (class_ref, "getMaxDownSwipeAmount", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getMaxDownSwipeAmount);
			}
			set {
				if (id_setMaxDownSwipeAmount_F == IntPtr.Zero)
					id_setMaxDownSwipeAmount_F = JNIEnv.GetMethodID (class_ref, "setMaxDownSwipeAmount", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setMaxDownSwipeAmount_F, __args);
			}
		}

		IntPtr id_getMaxLeftSwipeAmount;
		IntPtr id_setMaxLeftSwipeAmount_F;
		/// <summary>
		/// Same float round trip as MaxDownSwipeAmount, with its own pair of cached method IDs for
		/// getMaxLeftSwipeAmount and setMaxLeftSwipeAmount.
		/// </summary>
		public unsafe float MaxLeftSwipeAmount {
			get {
				if (id_getMaxLeftSwipeAmount == IntPtr.Zero)
					id_getMaxLeftSwipeAmount = JNIEnv.GetMethodID (class_ref, "getMaxLeftSwipeAmount", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getMaxLeftSwipeAmount);
			}
			set {
				if (id_setMaxLeftSwipeAmount_F == IntPtr.Zero)
					id_setMaxLeftSwipeAmount_F = JNIEnv.GetMethodID (class_ref, "setMaxLeftSwipeAmount", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setMaxLeftSwipeAmount_F, __args);
			}
		}

		IntPtr id_getMaxRightSwipeAmount;
		IntPtr id_setMaxRightSwipeAmount_F;
		/// <summary>
		/// Float pair for getMaxRightSwipeAmount and setMaxRightSwipeAmount, each resolved on its
		/// first use.
		/// </summary>
		public unsafe float MaxRightSwipeAmount {
			get {
				if (id_getMaxRightSwipeAmount == IntPtr.Zero)
					id_getMaxRightSwipeAmount = JNIEnv.GetMethodID (class_ref, "getMaxRightSwipeAmount", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getMaxRightSwipeAmount);
			}
			set {
				if (id_setMaxRightSwipeAmount_F == IntPtr.Zero)
					id_setMaxRightSwipeAmount_F = JNIEnv.GetMethodID (class_ref, "setMaxRightSwipeAmount", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setMaxRightSwipeAmount_F, __args);
			}
		}

		IntPtr id_getMaxUpSwipeAmount;
		IntPtr id_setMaxUpSwipeAmount_F;
		/// <summary>
		/// Float pair for getMaxUpSwipeAmount and setMaxUpSwipeAmount; nothing is checked or stored
		/// on the C# side.
		/// </summary>
		public unsafe float MaxUpSwipeAmount {
			get {
				if (id_getMaxUpSwipeAmount == IntPtr.Zero)
					id_getMaxUpSwipeAmount = JNIEnv.GetMethodID (class_ref, "getMaxUpSwipeAmount", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getMaxUpSwipeAmount);
			}
			set {
				if (id_setMaxUpSwipeAmount_F == IntPtr.Zero)
					id_setMaxUpSwipeAmount_F = JNIEnv.GetMethodID (class_ref, "setMaxUpSwipeAmount", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setMaxUpSwipeAmount_F, __args);
			}
		}

		IntPtr id_isProportionalSwipeAmountModeEnabled;
		IntPtr id_setProportionalSwipeAmountModeEnabled_Z;
		/// <summary>
		/// Boolean property. The Java getter is isProportionalSwipeAmountModeEnabled ()Z and the
		/// setter is setProportionalSwipeAmountModeEnabled (Z)V, bridged through CallBooleanMethod
		/// and CallVoidMethod.
		/// </summary>
		public unsafe bool ProportionalSwipeAmountModeEnabled {
			get {
				if (id_isProportionalSwipeAmountModeEnabled == IntPtr.Zero)
					id_isProportionalSwipeAmountModeEnabled = JNIEnv.GetMethodID (class_ref, "isProportionalSwipeAmountModeEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isProportionalSwipeAmountModeEnabled);
			}
			set {
				if (id_setProportionalSwipeAmountModeEnabled_Z == IntPtr.Zero)
					id_setProportionalSwipeAmountModeEnabled_Z = JNIEnv.GetMethodID (class_ref, "setProportionalSwipeAmountModeEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setProportionalSwipeAmountModeEnabled_Z, __args);
			}
		}

		IntPtr id_getSwipeItemHorizontalSlideAmount;
		IntPtr id_setSwipeItemHorizontalSlideAmount_F;
		/// <summary>
		/// Float pair for getSwipeItemHorizontalSlideAmount and its setter. A value that is set can
		/// be read back only through the Java getter, because the invoker keeps no copy.
		/// </summary>
		public unsafe float SwipeItemHorizontalSlideAmount {
			get {
				if (id_getSwipeItemHorizontalSlideAmount == IntPtr.Zero)
					id_getSwipeItemHorizontalSlideAmount = JNIEnv.GetMethodID (class_ref, "getSwipeItemHorizontalSlideAmount", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getSwipeItemHorizontalSlideAmount);
			}
			set {
				if (id_setSwipeItemHorizontalSlideAmount_F == IntPtr.Zero)
					id_setSwipeItemHorizontalSlideAmount_F = JNIEnv.GetMethodID (class_ref, "setSwipeItemHorizontalSlideAmount", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSwipeItemHorizontalSlideAmount_F, __args);
			}
		}

		IntPtr id_getSwipeItemVerticalSlideAmount;
		IntPtr id_setSwipeItemVerticalSlideAmount_F;
		/// <summary>
		/// Mirrors SwipeItemHorizontalSlideAmount. Each read is a fresh JNI call, so a value
		/// changed on the Java side shows on the next get.
		/// </summary>
		public unsafe float SwipeItemVerticalSlideAmount {
			get {
				if (id_getSwipeItemVerticalSlideAmount == IntPtr.Zero)
					id_getSwipeItemVerticalSlideAmount = JNIEnv.GetMethodID (class_ref, "getSwipeItemVerticalSlideAmount", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getSwipeItemVerticalSlideAmount);
			}
			set {
				if (id_setSwipeItemVerticalSlideAmount_F == IntPtr.Zero)
					id_setSwipeItemVerticalSlideAmount_F = JNIEnv.GetMethodID (class_ref, "setSwipeItemVerticalSlideAmount", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSwipeItemVerticalSlideAmount_F, __args);
			}
		}

		IntPtr id_getSwipeResult;
		IntPtr id_setSwipeResult_I;
		public unsafe int SwipeResult {
			get {
				if (id_getSwipeResult == IntPtr.Zero)
					id_getSwipeResult = JNIEnv.GetMethodID (class_ref, "getSwipeResult", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSwipeResult);
			}
			set {
				if (id_setSwipeResult_I == IntPtr.Zero)
					id_setSwipeResult_I = JNIEnv.GetMethodID (class_ref, "setSwipeResult", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSwipeResult_I, __args);
			}
		}

		IntPtr id_getSwipeStateFlags;
		IntPtr id_setSwipeStateFlags_I;
		/// <summary>
		/// The int flags are read and written as one whole value; combining or masking bits is left
		/// to the caller.
		/// </summary>
		public unsafe int SwipeStateFlags {
			get {
				if (id_getSwipeStateFlags == IntPtr.Zero)
					id_getSwipeStateFlags = JNIEnv.GetMethodID (class_ref, "getSwipeStateFlags", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSwipeStateFlags);
			}
			set {
				if (id_setSwipeStateFlags_I == IntPtr.Zero)
					id_setSwipeStateFlags_I = JNIEnv.GetMethodID (class_ref, "setSwipeStateFlags", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSwipeStateFlags_I, __args);
			}
		}

		IntPtr id_getSwipeableContainerView;
		/// <summary>
		/// Read-only: only the getter exists. CallObjectMethod returns a local reference that
		/// GetObject wraps with TransferLocalRef, so the returned View wrapper owns it.
		/// </summary>
		public unsafe global::Android.Views.View SwipeableContainerView {
			get {
				if (id_getSwipeableContainerView == IntPtr.Zero)
					id_getSwipeableContainerView = JNIEnv.GetMethodID (class_ref, "getSwipeableContainerView", "()Landroid/view/View;");
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getSwipeableContainerView), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_onSlideAmountUpdated_FFZ;
		/// <summary>
		/// Takes only primitives (two floats and a boolean), so unlike the adapter callbacks there
		/// is no local reference to create or free around the call.
		/// </summary>
		public unsafe void OnSlideAmountUpdated (float p0, float p1, bool p2)
		{
			if (id_onSlideAmountUpdated_FFZ == IntPtr.Zero)
				id_onSlideAmountUpdated_FFZ = JNIEnv.GetMethodID (class_ref, "onSlideAmountUpdated", "(FFZ)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onSlideAmountUpdated_FFZ, __args);
		}
	}
}
