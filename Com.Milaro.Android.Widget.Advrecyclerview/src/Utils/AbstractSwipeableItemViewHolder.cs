/*
 * Exposes a Java swipeable RecyclerView view holder class to C# and carries calls both ways across
 * JNI. Each Java member has three parts: a cached JNI method ID, a public virtual C# member that
 * calls into Java, and a static n_ callback with a lazily built delegate. Through the callback,
 * Java calls reach C# overrides. Every Java-bound call first resolves the class through class_ref,
 * then looks up and caches a method ID on first use. It then calls virtually when the instance is
 * exactly this type, or nonvirtually on the Java class when it is a C# subclass. Subclasses must
 * supply SwipeableContainerView; the other properties and OnSlideAmountUpdated read or write state
 * held on the Java object.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/utils/AbstractSwipeableItemViewHolder", DoNotGenerateAcw=true)]
	public abstract class AbstractSwipeableItemViewHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemViewHolder {

		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills on the first lookup and reuses afterwards. It is
		/// shared by every instance and every member of this class, and it hides the base class's
		/// slot of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name. The lookup runs against the JVM only while
		/// java_class_handle is still zero. All method-ID lookups below depend on it, so it must
		/// resolve before any Java method here can be called.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/utils/AbstractSwipeableItemViewHolder", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class that nonvirtual calls are bound to. When a C# subclass calls a base member,
		/// the call is pinned to this Java class, so it runs the Java body here and not the
		/// subclass's override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member to choose the call path. An exact match means no
		/// C# subclass is involved, so an ordinary virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractSwipeableItemViewHolder); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the base how to treat
		/// the incoming reference: adopt it, copy it, or leave it alone. No Java constructor runs
		/// on this path.
		/// </summary>
		protected AbstractSwipeableItemViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java constructor that takes one View. It is looked up once on the
		/// direct-type path and then kept for the life of the process.
		/// </summary>
		static IntPtr id_ctor_Landroid_view_View_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/constructor[@name='AbstractSwipeableItemViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe AbstractSwipeableItemViewHolder (global::Android.Views.View p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set at this point, for example when Java side construction
			// created this managed peer first. Returning early prevents a second Java object from
			// being made for the same instance.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue holds the single View argument on the stack. It lives only for this
			// constructor call, which is long enough because both create steps below use it before
			// returning.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a C# subclass, the Java object is created from the subclass's own registered
			// Java type. Its Java overrides can then call back into the subclass's C# code.
			if (GetType () != typeof (AbstractSwipeableItemViewHolder)) {
				// SetHandle takes over the local reference returned by StartCreateInstance. Handle
				// is valid before FinishCreateInstance runs the constructor with the same
				// arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the (Landroid/view/View;)V constructor on the object allocated above. The
				// early return keeps control from falling into the direct-type path and creating a
				// second object.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", __args);
				return;
			}

			// Looks up the constructor ID only on first use, so later constructions skip the JNI
			// lookup.
			if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
				id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
			// Same two-step create as the subclass branch above. Here the class reference and
			// constructor ID are passed explicitly instead of a C# type.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, __args);
		}

		/// <summary>
		/// Holds the one delegate that Java's getAfterSwipeReaction is bound to. Storing it in a
		/// static field keeps the same delegate alive and reachable for as long as native code may
		/// call it.
		/// </summary>
		static Delegate cb_getAfterSwipeReaction;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the AfterSwipeReaction getter names this method. It builds the
		/// JNINativeWrapper delegate around n_GetAfterSwipeReaction on the first request and
		/// returns that same delegate on every later call.
		/// </summary>
		static Delegate GetGetAfterSwipeReactionHandler ()
		{
			if (cb_getAfterSwipeReaction == null)
				cb_getAfterSwipeReaction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAfterSwipeReaction);
			return cb_getAfterSwipeReaction;
		}

		/// <summary>
		/// Entry point when Java calls getAfterSwipeReaction on an object backed by a C# subclass.
		/// It finds the managed peer and reads the virtual property, so a C# override supplies the
		/// int returned to Java.
		/// </summary>
		static int n_GetAfterSwipeReaction (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer keeps the native reference owned by the caller; the managed peer is
			// only looked up, and the reference is neither taken over nor released.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AfterSwipeReaction;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate kept for Java's setAfterSwipeReaction, built once by the handler below.
		/// </summary>
		static Delegate cb_setAfterSwipeReaction_I;
#pragma warning disable 0169
		/// <summary>
		/// The AfterSwipeReaction setter's Register attribute names this method. The wrapper
		/// delegate around n_SetAfterSwipeReaction_I is created on the first request only.
		/// </summary>
		static Delegate GetSetAfterSwipeReaction_IHandler ()
		{
			if (cb_setAfterSwipeReaction_I == null)
				cb_setAfterSwipeReaction_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAfterSwipeReaction_I);
			return cb_setAfterSwipeReaction_I;
		}

		/// <summary>
		/// Java to C# path for setAfterSwipeReaction. The int argument p0 is assigned through the
		/// virtual property, so a C# override of the setter receives it.
		/// </summary>
		static void n_SetAfterSwipeReaction_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AfterSwipeReaction = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the getter and setter pair. Each starts at zero and is filled the first
		/// time its accessor runs.
		/// </summary>
		static IntPtr id_getAfterSwipeReaction;
		static IntPtr id_setAfterSwipeReaction_I;
		/// <summary>
		/// An int value read from and written to the Java object; this class keeps no C# side copy.
		/// The meaning of its values is defined on the Java side.
		/// </summary>
		public virtual unsafe int AfterSwipeReaction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getAfterSwipeReaction' and count(parameter)=0]"
			[Register ("getAfterSwipeReaction", "()I", "GetGetAfterSwipeReactionHandler")]
			get {
				if (id_getAfterSwipeReaction == IntPtr.Zero)
					id_getAfterSwipeReaction = JNIEnv.GetMethodID (class_ref, "getAfterSwipeReaction", "()I");
				// Example: a subclass MyHolder overrides this property and returns
				// base.AfterSwipeReaction. GetType() is MyHolder, so CallNonvirtualIntMethod runs
				// this class's Java getter. A virtual call would reach the subclass's Java
				// override, reenter n_GetAfterSwipeReaction, and recurse without end. The
				// nonvirtual branch looks up its method ID on every call and does not use the
				// cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getAfterSwipeReaction);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAfterSwipeReaction", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='setAfterSwipeReaction' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAfterSwipeReaction", "(I)V", "GetSetAfterSwipeReaction_IHandler")]
			set {
				// Resolves the (I)V setter once; that ID serves the virtual path only.
				if (id_setAfterSwipeReaction_I == IntPtr.Zero)
					id_setAfterSwipeReaction_I = JNIEnv.GetMethodID (class_ref, "setAfterSwipeReaction", "(I)V");
				// The new value is boxed into one stack JValue as a JNI int and passed by pointer
				// to whichever call path is chosen below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same threshold test as the getter: a direct instance calls virtually, and a
				// C# subclass instance calls the Java setter nonvirtually, so a base call from an
				// override cannot loop back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAfterSwipeReaction_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAfterSwipeReaction", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getMaxDownSwipeAmount, created on first request and then reused.
		/// </summary>
		static Delegate cb_getMaxDownSwipeAmount;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the MaxDownSwipeAmount getter. It wraps
		/// n_GetMaxDownSwipeAmount as a (JNIEnv, this) to float delegate.
		/// </summary>
		static Delegate GetGetMaxDownSwipeAmountHandler ()
		{
			if (cb_getMaxDownSwipeAmount == null)
				cb_getMaxDownSwipeAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxDownSwipeAmount);
			return cb_getMaxDownSwipeAmount;
		}

		/// <summary>
		/// Java to C# path for the down swipe limit. The float comes from the managed peer's
		/// virtual property, so a C# override decides the value Java receives.
		/// </summary>
		static float n_GetMaxDownSwipeAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxDownSwipeAmount;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxDownSwipeAmount_F;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter delegate for setMaxDownSwipeAmount once and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetSetMaxDownSwipeAmount_FHandler ()
		{
			if (cb_setMaxDownSwipeAmount_F == null)
				cb_setMaxDownSwipeAmount_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxDownSwipeAmount_F);
			return cb_setMaxDownSwipeAmount_F;
		}

		/// <summary>
		/// Passes Java's float argument into the managed property setter of the peer object.
		/// </summary>
		static void n_SetMaxDownSwipeAmount_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxDownSwipeAmount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxDownSwipeAmount;
		static IntPtr id_setMaxDownSwipeAmount_F;
		/// <summary>
		/// A float limit stored on the Java object. Values pass through JNI unchanged, and this
		/// code applies no range check.
		/// </summary>
		public virtual unsafe float MaxDownSwipeAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getMaxDownSwipeAmount' and count(parameter)=0]"
			[Register ("getMaxDownSwipeAmount", "()F", "GetGetMaxDownSwipeAmountHandler")]
			get {
				// Uses the ()F signature, so the lookup matches only a float-returning getter with
				// no arguments.
				if (id_getMaxDownSwipeAmount == IntPtr.Zero)
					id_getMaxDownSwipeAmount = JNIEnv.GetMethodID (class_ref, "getMaxDownSwipeAmount", "()F");
				// The exact-type case uses the cached ID. For a C# subclass,
				// CallNonvirtualFloatMethod pins the call to ThresholdClass so base calls from
				// overrides end in Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMaxDownSwipeAmount);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxDownSwipeAmount", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='setMaxDownSwipeAmount' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMaxDownSwipeAmount", "(F)V", "GetSetMaxDownSwipeAmount_FHandler")]
			set {
				// The setter ID resolves against (F)V, the float-argument variant.
				if (id_setMaxDownSwipeAmount_F == IntPtr.Zero)
					id_setMaxDownSwipeAmount_F = JNIEnv.GetMethodID (class_ref, "setMaxDownSwipeAmount", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Picks the call path the same way as the getter, so a direct instance and a
				// subclass calling base both reach the Java setter exactly once.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxDownSwipeAmount_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxDownSwipeAmount", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getMaxLeftSwipeAmount; kept in a static field so it is built once.
		/// </summary>
		static Delegate cb_getMaxLeftSwipeAmount;
#pragma warning disable 0169
		/// <summary>
		/// Named by the MaxLeftSwipeAmount getter's Register attribute. It wraps
		/// n_GetMaxLeftSwipeAmount on the first call.
		/// </summary>
		static Delegate GetGetMaxLeftSwipeAmountHandler ()
		{
			if (cb_getMaxLeftSwipeAmount == null)
				cb_getMaxLeftSwipeAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxLeftSwipeAmount);
			return cb_getMaxLeftSwipeAmount;
		}

		/// <summary>
		/// Returns the managed peer's MaxLeftSwipeAmount to Java, through any C# override.
		/// </summary>
		static float n_GetMaxLeftSwipeAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxLeftSwipeAmount;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxLeftSwipeAmount_F;
#pragma warning disable 0169
		/// <summary>
		/// The setter delegate for setMaxLeftSwipeAmount, created once.
		/// </summary>
		static Delegate GetSetMaxLeftSwipeAmount_FHandler ()
		{
			if (cb_setMaxLeftSwipeAmount_F == null)
				cb_setMaxLeftSwipeAmount_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxLeftSwipeAmount_F);
			return cb_setMaxLeftSwipeAmount_F;
		}

		/// <summary>
		/// Assigns Java's float argument through the managed property, so a C# override of the
		/// setter runs.
		/// </summary>
		static void n_SetMaxLeftSwipeAmount_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxLeftSwipeAmount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxLeftSwipeAmount;
		static IntPtr id_setMaxLeftSwipeAmount_F;
		/// <summary>
		/// Left direction counterpart of MaxDownSwipeAmount; the JNI pattern is the same, and the
		/// value is stored on the Java object.
		/// </summary>
		public virtual unsafe float MaxLeftSwipeAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getMaxLeftSwipeAmount' and count(parameter)=0]"
			[Register ("getMaxLeftSwipeAmount", "()F", "GetGetMaxLeftSwipeAmountHandler")]
			get {
				if (id_getMaxLeftSwipeAmount == IntPtr.Zero)
					id_getMaxLeftSwipeAmount = JNIEnv.GetMethodID (class_ref, "getMaxLeftSwipeAmount", "()F");
				// The direct instance uses the cached ID. A subclass instance looks up the ID on
				// ThresholdClass each time and calls nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMaxLeftSwipeAmount);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxLeftSwipeAmount", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='setMaxLeftSwipeAmount' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMaxLeftSwipeAmount", "(F)V", "GetSetMaxLeftSwipeAmount_FHandler")]
			set {
				if (id_setMaxLeftSwipeAmount_F == IntPtr.Zero)
					id_setMaxLeftSwipeAmount_F = JNIEnv.GetMethodID (class_ref, "setMaxLeftSwipeAmount", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The stack JValue holds the float, and both paths pass the same args pointer.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxLeftSwipeAmount_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxLeftSwipeAmount", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getMaxRightSwipeAmount, lazily built and then reused.
		/// </summary>
		static Delegate cb_getMaxRightSwipeAmount;
#pragma warning disable 0169
		static Delegate GetGetMaxRightSwipeAmountHandler ()
		{
			if (cb_getMaxRightSwipeAmount == null)
				cb_getMaxRightSwipeAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxRightSwipeAmount);
			return cb_getMaxRightSwipeAmount;
		}

		/// <summary>
		/// Java's call for the right swipe limit lands here when the object's Java class registers
		/// this callback, and the value is read from the managed property.
		/// </summary>
		static float n_GetMaxRightSwipeAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxRightSwipeAmount;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxRightSwipeAmount_F;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setMaxRightSwipeAmount delegate once.
		/// </summary>
		static Delegate GetSetMaxRightSwipeAmount_FHandler ()
		{
			if (cb_setMaxRightSwipeAmount_F == null)
				cb_setMaxRightSwipeAmount_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxRightSwipeAmount_F);
			return cb_setMaxRightSwipeAmount_F;
		}

		/// <summary>
		/// Passes the float from Java to the peer's MaxRightSwipeAmount setter.
		/// </summary>
		static void n_SetMaxRightSwipeAmount_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxRightSwipeAmount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxRightSwipeAmount;
		static IntPtr id_setMaxRightSwipeAmount_F;
		/// <summary>
		/// Right direction limit, read and written in the Java object with the same getter and
		/// setter pattern as the other directions.
		/// </summary>
		public virtual unsafe float MaxRightSwipeAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getMaxRightSwipeAmount' and count(parameter)=0]"
			[Register ("getMaxRightSwipeAmount", "()F", "GetGetMaxRightSwipeAmountHandler")]
			get {
				if (id_getMaxRightSwipeAmount == IntPtr.Zero)
					id_getMaxRightSwipeAmount = JNIEnv.GetMethodID (class_ref, "getMaxRightSwipeAmount", "()F");
				// Chooses between the virtual call and the nonvirtual base call by comparing the
				// runtime type with ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMaxRightSwipeAmount);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxRightSwipeAmount", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='setMaxRightSwipeAmount' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMaxRightSwipeAmount", "(F)V", "GetSetMaxRightSwipeAmount_FHandler")]
			set {
				if (id_setMaxRightSwipeAmount_F == IntPtr.Zero)
					id_setMaxRightSwipeAmount_F = JNIEnv.GetMethodID (class_ref, "setMaxRightSwipeAmount", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch as the getter. The nonvirtual branch resolves (F)V again on every
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxRightSwipeAmount_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxRightSwipeAmount", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getMaxUpSwipeAmount, built on first request.
		/// </summary>
		static Delegate cb_getMaxUpSwipeAmount;
#pragma warning disable 0169
		static Delegate GetGetMaxUpSwipeAmountHandler ()
		{
			if (cb_getMaxUpSwipeAmount == null)
				cb_getMaxUpSwipeAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxUpSwipeAmount);
			return cb_getMaxUpSwipeAmount;
		}

		/// <summary>
		/// Reads the up direction limit from the managed peer and returns it to Java.
		/// </summary>
		static float n_GetMaxUpSwipeAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxUpSwipeAmount;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxUpSwipeAmount_F;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the setMaxUpSwipeAmount delegate.
		/// </summary>
		static Delegate GetSetMaxUpSwipeAmount_FHandler ()
		{
			if (cb_setMaxUpSwipeAmount_F == null)
				cb_setMaxUpSwipeAmount_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxUpSwipeAmount_F);
			return cb_setMaxUpSwipeAmount_F;
		}

		/// <summary>
		/// Hands Java's float argument to the peer's MaxUpSwipeAmount setter.
		/// </summary>
		static void n_SetMaxUpSwipeAmount_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxUpSwipeAmount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxUpSwipeAmount;
		static IntPtr id_setMaxUpSwipeAmount_F;
		/// <summary>
		/// Up direction limit. Together with Down, Left and Right it makes four float properties,
		/// each backed by its own pair of Java methods.
		/// </summary>
		public virtual unsafe float MaxUpSwipeAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getMaxUpSwipeAmount' and count(parameter)=0]"
			[Register ("getMaxUpSwipeAmount", "()F", "GetGetMaxUpSwipeAmountHandler")]
			get {
				if (id_getMaxUpSwipeAmount == IntPtr.Zero)
					id_getMaxUpSwipeAmount = JNIEnv.GetMethodID (class_ref, "getMaxUpSwipeAmount", "()F");
				// The direct instance calls virtually. A subclass instance calls the Java getter
				// body directly, so base.MaxUpSwipeAmount in an override does not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMaxUpSwipeAmount);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxUpSwipeAmount", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='setMaxUpSwipeAmount' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMaxUpSwipeAmount", "(F)V", "GetSetMaxUpSwipeAmount_FHandler")]
			set {
				if (id_setMaxUpSwipeAmount_F == IntPtr.Zero)
					id_setMaxUpSwipeAmount_F = JNIEnv.GetMethodID (class_ref, "setMaxUpSwipeAmount", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Writes through JNI using the path chosen by the runtime type; no value is kept
				// on the C# side.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxUpSwipeAmount_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxUpSwipeAmount", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's isProportionalSwipeAmountModeEnabled, kept once per process.
		/// </summary>
		static Delegate cb_isProportionalSwipeAmountModeEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named by the getter's Register attribute. It wraps the bool-returning n_ method.
		/// </summary>
		static Delegate GetIsProportionalSwipeAmountModeEnabledHandler ()
		{
			if (cb_isProportionalSwipeAmountModeEnabled == null)
				cb_isProportionalSwipeAmountModeEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsProportionalSwipeAmountModeEnabled);
			return cb_isProportionalSwipeAmountModeEnabled;
		}

		/// <summary>
		/// Returns the managed peer's flag to Java, so a C# override of the getter decides it.
		/// </summary>
		static bool n_IsProportionalSwipeAmountModeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProportionalSwipeAmountModeEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setProportionalSwipeAmountModeEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for setProportionalSwipeAmountModeEnabled once.
		/// </summary>
		static Delegate GetSetProportionalSwipeAmountModeEnabled_ZHandler ()
		{
			if (cb_setProportionalSwipeAmountModeEnabled_Z == null)
				cb_setProportionalSwipeAmountModeEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetProportionalSwipeAmountModeEnabled_Z);
			return cb_setProportionalSwipeAmountModeEnabled_Z;
		}

		/// <summary>
		/// Forwards Java's boolean argument to the managed setter.
		/// </summary>
		static void n_SetProportionalSwipeAmountModeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProportionalSwipeAmountModeEnabled = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isProportionalSwipeAmountModeEnabled;
		static IntPtr id_setProportionalSwipeAmountModeEnabled_Z;
		/// <summary>
		/// A bool flag kept in the Java object. Its Java getter is named with an is prefix, which
		/// is why the JNI name differs from the get pattern used elsewhere.
		/// </summary>
		public virtual unsafe bool ProportionalSwipeAmountModeEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='isProportionalSwipeAmountModeEnabled' and count(parameter)=0]"
			[Register ("isProportionalSwipeAmountModeEnabled", "()Z", "GetIsProportionalSwipeAmountModeEnabledHandler")]
			get {
				// Resolves the ()Z signature, the JNI form of a no-argument method returning a
				// boolean.
				if (id_isProportionalSwipeAmountModeEnabled == IntPtr.Zero)
					id_isProportionalSwipeAmountModeEnabled = JNIEnv.GetMethodID (class_ref, "isProportionalSwipeAmountModeEnabled", "()Z");
				// Uses CallBooleanMethod or CallNonvirtualBooleanMethod, following the same rule
				// as the numeric properties.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isProportionalSwipeAmountModeEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isProportionalSwipeAmountModeEnabled", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='setProportionalSwipeAmountModeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setProportionalSwipeAmountModeEnabled", "(Z)V", "GetSetProportionalSwipeAmountModeEnabled_ZHandler")]
			set {
				if (id_setProportionalSwipeAmountModeEnabled_Z == IntPtr.Zero)
					id_setProportionalSwipeAmountModeEnabled_Z = JNIEnv.GetMethodID (class_ref, "setProportionalSwipeAmountModeEnabled", "(Z)V");
				// JValue(bool) carries the flag as a JNI boolean for the (Z)V setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProportionalSwipeAmountModeEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProportionalSwipeAmountModeEnabled", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getSwipeItemHorizontalSlideAmount, created once and kept.
		/// </summary>
		static Delegate cb_getSwipeItemHorizontalSlideAmount;
#pragma warning disable 0169
		static Delegate GetGetSwipeItemHorizontalSlideAmountHandler ()
		{
			if (cb_getSwipeItemHorizontalSlideAmount == null)
				cb_getSwipeItemHorizontalSlideAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSwipeItemHorizontalSlideAmount);
			return cb_getSwipeItemHorizontalSlideAmount;
		}

		/// <summary>
		/// Returns the managed horizontal slide amount to Java, through any C# override.
		/// </summary>
		static float n_GetSwipeItemHorizontalSlideAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwipeItemHorizontalSlideAmount;
		}
#pragma warning restore 0169

		static Delegate cb_setSwipeItemHorizontalSlideAmount_F;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the setSwipeItemHorizontalSlideAmount delegate.
		/// </summary>
		static Delegate GetSetSwipeItemHorizontalSlideAmount_FHandler ()
		{
			if (cb_setSwipeItemHorizontalSlideAmount_F == null)
				cb_setSwipeItemHorizontalSlideAmount_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSwipeItemHorizontalSlideAmount_F);
			return cb_setSwipeItemHorizontalSlideAmount_F;
		}

		/// <summary>
		/// Sends Java's float argument to the peer's horizontal slide amount setter.
		/// </summary>
		static void n_SetSwipeItemHorizontalSlideAmount_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwipeItemHorizontalSlideAmount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSwipeItemHorizontalSlideAmount;
		static IntPtr id_setSwipeItemHorizontalSlideAmount_F;
		/// <summary>
		/// A float for the horizontal slide. This class does not call OnSlideAmountUpdated when it
		/// changes; any such link lives in Java code.
		/// </summary>
		public virtual unsafe float SwipeItemHorizontalSlideAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getSwipeItemHorizontalSlideAmount' and count(parameter)=0]"
			[Register ("getSwipeItemHorizontalSlideAmount", "()F", "GetGetSwipeItemHorizontalSlideAmountHandler")]
			get {
				if (id_getSwipeItemHorizontalSlideAmount == IntPtr.Zero)
					id_getSwipeItemHorizontalSlideAmount = JNIEnv.GetMethodID (class_ref, "getSwipeItemHorizontalSlideAmount", "()F");
				// Dispatches through the cached ID when the type matches exactly, or through a
				// nonvirtual call on ThresholdClass for C# subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getSwipeItemHorizontalSlideAmount);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSwipeItemHorizontalSlideAmount", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='setSwipeItemHorizontalSlideAmount' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setSwipeItemHorizontalSlideAmount", "(F)V", "GetSetSwipeItemHorizontalSlideAmount_FHandler")]
			set {
				if (id_setSwipeItemHorizontalSlideAmount_F == IntPtr.Zero)
					id_setSwipeItemHorizontalSlideAmount_F = JNIEnv.GetMethodID (class_ref, "setSwipeItemHorizontalSlideAmount", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The setter chooses its path the same way, so an override that calls
				// base.SwipeItemHorizontalSlideAmount reaches the Java setter once.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSwipeItemHorizontalSlideAmount_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeItemHorizontalSlideAmount", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getSwipeItemVerticalSlideAmount, cached after the first build.
		/// </summary>
		static Delegate cb_getSwipeItemVerticalSlideAmount;
#pragma warning disable 0169
		static Delegate GetGetSwipeItemVerticalSlideAmountHandler ()
		{
			if (cb_getSwipeItemVerticalSlideAmount == null)
				cb_getSwipeItemVerticalSlideAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSwipeItemVerticalSlideAmount);
			return cb_getSwipeItemVerticalSlideAmount;
		}

		/// <summary>
		/// Java to C# read of the vertical slide amount from the managed peer.
		/// </summary>
		static float n_GetSwipeItemVerticalSlideAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwipeItemVerticalSlideAmount;
		}
#pragma warning restore 0169

		static Delegate cb_setSwipeItemVerticalSlideAmount_F;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setSwipeItemVerticalSlideAmount delegate once.
		/// </summary>
		static Delegate GetSetSwipeItemVerticalSlideAmount_FHandler ()
		{
			if (cb_setSwipeItemVerticalSlideAmount_F == null)
				cb_setSwipeItemVerticalSlideAmount_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSwipeItemVerticalSlideAmount_F);
			return cb_setSwipeItemVerticalSlideAmount_F;
		}

		/// <summary>
		/// Passes Java's float to the peer's SwipeItemVerticalSlideAmount setter.
		/// </summary>
		static void n_SetSwipeItemVerticalSlideAmount_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwipeItemVerticalSlideAmount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSwipeItemVerticalSlideAmount;
		static IntPtr id_setSwipeItemVerticalSlideAmount_F;
		/// <summary>
		/// Vertical counterpart of SwipeItemHorizontalSlideAmount, stored on the Java object with
		/// the same ()F and (F)V methods.
		/// </summary>
		public virtual unsafe float SwipeItemVerticalSlideAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getSwipeItemVerticalSlideAmount' and count(parameter)=0]"
			[Register ("getSwipeItemVerticalSlideAmount", "()F", "GetGetSwipeItemVerticalSlideAmountHandler")]
			get {
				if (id_getSwipeItemVerticalSlideAmount == IntPtr.Zero)
					id_getSwipeItemVerticalSlideAmount = JNIEnv.GetMethodID (class_ref, "getSwipeItemVerticalSlideAmount", "()F");
				// Virtual call for a direct instance; nonvirtual call on the Java class for a
				// subclass, which avoids reentering n_GetSwipeItemVerticalSlideAmount.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getSwipeItemVerticalSlideAmount);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSwipeItemVerticalSlideAmount", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='setSwipeItemVerticalSlideAmount' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setSwipeItemVerticalSlideAmount", "(F)V", "GetSetSwipeItemVerticalSlideAmount_FHandler")]
			set {
				if (id_setSwipeItemVerticalSlideAmount_F == IntPtr.Zero)
					id_setSwipeItemVerticalSlideAmount_F = JNIEnv.GetMethodID (class_ref, "setSwipeItemVerticalSlideAmount", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSwipeItemVerticalSlideAmount_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeItemVerticalSlideAmount", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getSwipeResult, held so it is created only once.
		/// </summary>
		static Delegate cb_getSwipeResult;
#pragma warning disable 0169
		static Delegate GetGetSwipeResultHandler ()
		{
			if (cb_getSwipeResult == null)
				cb_getSwipeResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwipeResult);
			return cb_getSwipeResult;
		}

		/// <summary>
		/// Returns the managed SwipeResult to Java as an int.
		/// </summary>
		static int n_GetSwipeResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwipeResult;
		}
#pragma warning restore 0169

		static Delegate cb_setSwipeResult_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the setSwipeResult delegate.
		/// </summary>
		static Delegate GetSetSwipeResult_IHandler ()
		{
			if (cb_setSwipeResult_I == null)
				cb_setSwipeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwipeResult_I);
			return cb_setSwipeResult_I;
		}

		/// <summary>
		/// Forwards Java's int argument to the peer's SwipeResult setter.
		/// </summary>
		static void n_SetSwipeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwipeResult = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSwipeResult;
		static IntPtr id_setSwipeResult_I;
		/// <summary>
		/// An int result code kept on the Java object. The codes are defined on the Java side and
		/// not checked here.
		/// </summary>
		public virtual unsafe int SwipeResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getSwipeResult' and count(parameter)=0]"
			[Register ("getSwipeResult", "()I", "GetGetSwipeResultHandler")]
			get {
				if (id_getSwipeResult == IntPtr.Zero)
					id_getSwipeResult = JNIEnv.GetMethodID (class_ref, "getSwipeResult", "()I");
				// Int getter dispatch: CallIntMethod for a direct instance,
				// CallNonvirtualIntMethod on ThresholdClass for a C# subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSwipeResult);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSwipeResult", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='setSwipeResult' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSwipeResult", "(I)V", "GetSetSwipeResult_IHandler")]
			set {
				if (id_setSwipeResult_I == IntPtr.Zero)
					id_setSwipeResult_I = JNIEnv.GetMethodID (class_ref, "setSwipeResult", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Passes the int in one JValue to the (I)V setter on the chosen path.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSwipeResult_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeResult", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getSwipeStateFlags, built on first use.
		/// </summary>
		static Delegate cb_getSwipeStateFlags;
#pragma warning disable 0169
		static Delegate GetGetSwipeStateFlagsHandler ()
		{
			if (cb_getSwipeStateFlags == null)
				cb_getSwipeStateFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwipeStateFlags);
			return cb_getSwipeStateFlags;
		}

		/// <summary>
		/// Reads the managed SwipeStateFlags and returns them to Java.
		/// </summary>
		static int n_GetSwipeStateFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwipeStateFlags;
		}
#pragma warning restore 0169

		static Delegate cb_setSwipeStateFlags_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setSwipeStateFlags delegate once and reuses it.
		/// </summary>
		static Delegate GetSetSwipeStateFlags_IHandler ()
		{
			if (cb_setSwipeStateFlags_I == null)
				cb_setSwipeStateFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwipeStateFlags_I);
			return cb_setSwipeStateFlags_I;
		}

		/// <summary>
		/// Hands Java's int to the peer's SwipeStateFlags setter.
		/// </summary>
		static void n_SetSwipeStateFlags_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwipeStateFlags = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSwipeStateFlags;
		static IntPtr id_setSwipeStateFlags_I;
		/// <summary>
		/// An int flag set stored on the Java object. Values are passed as whole ints, and no bits
		/// are split out or checked here.
		/// </summary>
		public virtual unsafe int SwipeStateFlags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getSwipeStateFlags' and count(parameter)=0]"
			[Register ("getSwipeStateFlags", "()I", "GetGetSwipeStateFlagsHandler")]
			get {
				if (id_getSwipeStateFlags == IntPtr.Zero)
					id_getSwipeStateFlags = JNIEnv.GetMethodID (class_ref, "getSwipeStateFlags", "()I");
				// Same dispatch rule as SwipeResult; a subclass instance's nonvirtual call runs
				// the Java getter directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSwipeStateFlags);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSwipeStateFlags", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='setSwipeStateFlags' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSwipeStateFlags", "(I)V", "GetSetSwipeStateFlags_IHandler")]
			set {
				if (id_setSwipeStateFlags_I == IntPtr.Zero)
					id_setSwipeStateFlags_I = JNIEnv.GetMethodID (class_ref, "setSwipeStateFlags", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Writes the flags through JNI by the path the runtime type selects.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSwipeStateFlags_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeStateFlags", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getSwipeableContainerView. Java reaches the abstract member below
		/// only through this callback.
		/// </summary>
		static Delegate cb_getSwipeableContainerView;
#pragma warning disable 0169
		static Delegate GetGetSwipeableContainerViewHandler ()
		{
			if (cb_getSwipeableContainerView == null)
				cb_getSwipeableContainerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwipeableContainerView);
			return cb_getSwipeableContainerView;
		}

		/// <summary>
		/// Java's request for the container view lands here. The callback gets the View from the
		/// subclass's implementation and returns it as a JNI object reference.
		/// </summary>
		static IntPtr n_GetSwipeableContainerView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the View's Java object, which Java
			// then owns for the rest of the call.
			return JNIEnv.ToLocalJniHandle (__this.SwipeableContainerView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, with no Java-bound body: every C# subclass must return the view that is moved
		/// during a swipe. Java always gets the value from that override through
		/// n_GetSwipeableContainerView.
		/// </summary>
		public abstract global::Android.Views.View SwipeableContainerView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='getSwipeableContainerView' and count(parameter)=0]"
			[Register ("getSwipeableContainerView", "()Landroid/view/View;", "GetGetSwipeableContainerViewHandler")]
			get;
		}

		/// <summary>
		/// Delegate for Java's onSlideAmountUpdated, taking two floats and a bool.
		/// </summary>
		static Delegate cb_onSlideAmountUpdated_FFZ;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnSlideAmountUpdated. It wraps
		/// n_OnSlideAmountUpdated_FFZ as a delegate taking JNIEnv, this, two floats and a bool on
		/// the first request.
		/// </summary>
		static Delegate GetOnSlideAmountUpdated_FFZHandler ()
		{
			if (cb_onSlideAmountUpdated_FFZ == null)
				cb_onSlideAmountUpdated_FFZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, bool>) n_OnSlideAmountUpdated_FFZ);
			return cb_onSlideAmountUpdated_FFZ;
		}

		/// <summary>
		/// Java's onSlideAmountUpdated enters here and calls the virtual C# method with the same
		/// three values in the same order, so a subclass override receives them.
		/// </summary>
		static void n_OnSlideAmountUpdated_FFZ (IntPtr jnienv, IntPtr native__this, float p0, float p1, bool p2)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Utils.AbstractSwipeableItemViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSlideAmountUpdated (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onSlideAmountUpdated, cached on first use.
		/// </summary>
		static IntPtr id_onSlideAmountUpdated_FFZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.utils']/class[@name='AbstractSwipeableItemViewHolder']/method[@name='onSlideAmountUpdated' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean']]"
		[Register ("onSlideAmountUpdated", "(FFZ)V", "GetOnSlideAmountUpdated_FFZHandler")]
		public virtual unsafe void OnSlideAmountUpdated (float p0, float p1, bool p2)
		{
			// The (FFZ)V signature matches float, float, boolean, void. The JValue slots below
			// must follow that order.
			if (id_onSlideAmountUpdated_FFZ == IntPtr.Zero)
				id_onSlideAmountUpdated_FFZ = JNIEnv.GetMethodID (class_ref, "onSlideAmountUpdated", "(FFZ)V");
			// Three stack JValues carry p0, p1 and p2 as JNI float, float and boolean.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// An override that calls base reaches this point with a subclass type, so the call
			// goes nonvirtually to the Java implementation and does not route back through
			// n_OnSlideAmountUpdated_FFZ.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSlideAmountUpdated_FFZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSlideAmountUpdated", "(FFZ)V"), __args);
		}

	}
}
