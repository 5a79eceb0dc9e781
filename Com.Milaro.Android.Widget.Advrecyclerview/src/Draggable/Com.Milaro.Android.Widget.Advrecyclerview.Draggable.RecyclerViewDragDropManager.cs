/*
 * Binds a Java drag-and-drop manager for AndroidX RecyclerView to C# through JNI. The binding also
 * covers its nested listener interface, state constants, swap-search helpers, scroll runnable and
 * handler. Each instance member resolves its Java method or field ID once into a cached IntPtr and
 * then calls it on Handle, so a Java peer must exist before any instance member is used; a
 * constructor creates it or the runtime hands it in. Exact instances dispatch virtually in Java,
 * while managed subclasses call the Java base implementation nonvirtually through ThresholdClass.
 * Calls that start in Java reach managed overrides through the static n_ callbacks, whose
 * delegates the Get...Handler methods build on demand under the names listed in each Register
 * attribute.
 */
using System;
using Android.Runtime;
using AndroidX.RecyclerView.Widget;
using Android.Graphics.Drawables;
using Android.Views;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Draggable
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager']"
	[Register ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager", DoNotGenerateAcw=true)]
	public partial class RecyclerViewDragDropManager : global::Java.Lang.Object
	{
		/// <summary>
		/// Zero until the first read of DefaultItemSettleBackIntoPlaceAnimationInterpolator. It
		/// holds the JNI ID of a static field, which GetStaticObjectField needs in place of a
		/// method ID, so no Java getter is involved in this property.
		/// </summary>
		static IntPtr DEFAULT_ITEM_SETTLE_BACK_INTO_PLACE_ANIMATION_INTERPOLATOR_jfieldId;

		/// <summary>
		/// Exposes a Java static field rather than a getter method, and declares no setter, so C#
		/// code can read this default but has no way to replace it through the binding.
		/// </summary>
		[Register ("DEFAULT_ITEM_SETTLE_BACK_INTO_PLACE_ANIMATION_INTERPOLATOR")]
		public static global::Android.Views.Animations.IInterpolator DefaultItemSettleBackIntoPlaceAnimationInterpolator {
			get {
				// The field ID is looked up once and cached. The interpolator is read from the
				// Java static field on every get, so each call returns whatever the Java class
				// holds at that moment.
				if (DEFAULT_ITEM_SETTLE_BACK_INTO_PLACE_ANIMATION_INTERPOLATOR_jfieldId == IntPtr.Zero)
					DEFAULT_ITEM_SETTLE_BACK_INTO_PLACE_ANIMATION_INTERPOLATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_ITEM_SETTLE_BACK_INTO_PLACE_ANIMATION_INTERPOLATOR", "Landroid/view/animation/Interpolator;");
				// A Java null in the field comes back here as a zero handle, and whatever handle
				// comes back is passed to GetObject below with no further check.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_ITEM_SETTLE_BACK_INTO_PLACE_ANIMATION_INTERPOLATOR_jfieldId);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and frees it.
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for the second static interpolator. It is kept apart from the first one, so
		/// each property resolves only the field it actually reads.
		/// </summary>
		static IntPtr DEFAULT_SWAP_TARGET_TRANSITION_INTERPOLATOR_jfieldId;

		/// <summary>
		/// Read-only like the settle-back default above, and read from Java on every access instead
		/// of being cached as a managed object.
		/// </summary>
		[Register ("DEFAULT_SWAP_TARGET_TRANSITION_INTERPOLATOR")]
		public static global::Android.Views.Animations.IInterpolator DefaultSwapTargetTransitionInterpolator {
			get {
				// The descriptor must name the field's declared Java type exactly. A mismatch
				// makes the lookup fail on the first access to this property, not when the C# type
				// loads, and the ID stays zero so the next access tries again.
				if (DEFAULT_SWAP_TARGET_TRANSITION_INTERPOLATOR_jfieldId == IntPtr.Zero)
					DEFAULT_SWAP_TARGET_TRANSITION_INTERPOLATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_SWAP_TARGET_TRANSITION_INTERPOLATOR", "Landroid/view/animation/Interpolator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_SWAP_TARGET_TRANSITION_INTERPOLATOR_jfieldId);
				// Two reads can return different wrappers if the Java static field is reassigned
				// between them, because nothing on the managed side remembers the earlier result.
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager']/field[@name='ITEM_MOVE_MODE_DEFAULT']"
		[Register ("ITEM_MOVE_MODE_DEFAULT")]
		public const int ItemMoveModeDefault = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager']/field[@name='ITEM_MOVE_MODE_SWAP']"
		[Register ("ITEM_MOVE_MODE_SWAP")]
		public const int ItemMoveModeSwap = 1;

		/// <summary>
		/// Cached handle for the Java class, filled by FindClass on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every static and instance lookup in the outer class goes through this property. The Java
		/// class is therefore resolved on the first member access, not when the C# type itself
		/// loads, and java_class_handle keeps the result for later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The slash-separated JNI name is the same class named in the Register attribute
				// on this type, so lookups and the type mapping refer to one Java class.
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the accessors below tell an exact instance of this
		/// type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Serves as the target class in the nonvirtual branch of every instance accessor, so a
			// call made for a subclass runs this Java class's own implementation rather than a
			// Java override.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Worked case: for class MyManager : RecyclerViewDragDropManager, GetType() returns
			// MyManager, which is not equal to this value, so each accessor takes the nonvirtual
			// branch. For a plain new RecyclerViewDragDropManager() the two types match and the
			// call is virtual.
			get { return typeof (RecyclerViewDragDropManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the reference.
		/// </summary>
		protected RecyclerViewDragDropManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Used only on the exact-type construction path below. It stays zero for the whole process
		/// if only managed subclasses are ever constructed, since their path never reads it.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Registered with an empty handler name, so unlike the methods below the constructor has
		/// no Get...Handler partner and no n_ callback.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public RecyclerViewDragDropManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the runtime builds this object around an existing
			// Java instance; in that case no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own generated Java class, so the instance is created
			// from GetType() rather than from this class.
			if (GetType () != typeof (RecyclerViewDragDropManager)) {
				// Passing GetType() lets the runtime choose the Java class that matches the
				// managed subclass. The local reference it returns becomes Handle, and
				// TransferLocalRef makes this object its owner from then on.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor body runs only here, after Handle is already set, so any
				// call the Java constructor makes back into managed code can already find this
				// object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning early skips the exact-type path entirely, so a subclass never reads or
				// fills id_ctor.
				return;
			}

			// Exact type: the Java constructor ID is cached once and the base Java class is
			// instantiated directly.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation happens first and is stored as Handle before the constructor body runs,
			// in the same two-step order used for subclasses above.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction with the cached ID against the class the object was allocated
			// from. The ID and the class must describe the same Java class for the call to be
			// valid.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Static, so the delegate Java calls stays reachable for the life of the process and
		/// cannot be collected while Java may still invoke it.
		/// </summary>
		static Delegate cb_isCheckCanDropEnabled;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the name in the getter's Register attribute when
		/// it connects a Java-side isCheckCanDropEnabled to a managed override.
		/// </summary>
		static Delegate GetIsCheckCanDropEnabledHandler ()
		{
			// The delegate is built on the first request; every later request returns the same
			// instance, so the wrapping cost is paid once.
			if (cb_isCheckCanDropEnabled == null)
				cb_isCheckCanDropEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCheckCanDropEnabled);
			return cb_isCheckCanDropEnabled;
		}

		/// <summary>
		/// Called from Java. The existing wrapper for native__this is looked up without taking
		/// ownership of the reference.
		/// </summary>
		static bool n_IsCheckCanDropEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is the Java object the call arrived on. GetObject maps it to its
			// existing managed peer without taking ownership, and that peer may be a subclass that
			// overrides the property.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs the most-derived C# override. If the managed type
			// has no override, the read goes back to Java through the getter below.
			return __this.CheckCanDropEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _Z suffix mirrors the boolean parameter in the JNI signature (Z)V. Getter and setter
		/// keep separate callback caches, so neither depends on the other having been used.
		/// </summary>
		static Delegate cb_setCheckCanDropEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the setter's Register attribute and looked up independently of the getter's
		/// handler.
		/// </summary>
		static Delegate GetSetCheckCanDropEnabled_ZHandler ()
		{
			if (cb_setCheckCanDropEnabled_Z == null)
				cb_setCheckCanDropEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCheckCanDropEnabled_Z);
			return cb_setCheckCanDropEnabled_Z;
		}

		/// <summary>
		/// Java calls this when it invokes setCheckCanDropEnabled on an object whose managed type
		/// overrides the setter; p0 already arrives as a C# bool.
		/// </summary>
		static void n_SetCheckCanDropEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property reaches the managed override first; that override
			// decides whether to call base and so reach Java.
			__this.CheckCanDropEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static, so one lookup serves every exact instance of this class for the life of the
		/// process.
		/// </summary>
		static IntPtr id_isCheckCanDropEnabled;
		static IntPtr id_setCheckCanDropEnabled_Z;
		/// <summary>
		/// Boolean mapped to isCheckCanDropEnabled and setCheckCanDropEnabled. The unsafe modifier
		/// is needed only for the stackalloc in the setter; the getter uses no pointers.
		/// </summary>
		public virtual unsafe bool CheckCanDropEnabled {
			[Register ("isCheckCanDropEnabled", "()Z", "GetIsCheckCanDropEnabledHandler")]
			get {
				// Zero marks an unresolved ID; if the lookup throws, the field stays zero and the
				// next call tries again. The cached ID serves only the exact-type branch, while
				// the subclass branch below resolves the method afresh on every call.
				if (id_isCheckCanDropEnabled == IntPtr.Zero)
					id_isCheckCanDropEnabled = JNIEnv.GetMethodID (class_ref, "isCheckCanDropEnabled", "()Z");
				// An exact instance makes a virtual Java call. A managed subclass makes a
				// nonvirtual call to the base Java method, so a C# override that calls base does
				// not recurse back into itself through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCheckCanDropEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCheckCanDropEnabled", "()Z"));
			}
			// The setter has its own Register entry and handler string, so Java connects it
			// independently of the getter.
			[Register ("setCheckCanDropEnabled", "(Z)V", "GetSetCheckCanDropEnabled_ZHandler")]
			set {
				// Resolved against class_ref, the same class the getter uses, so both accessors
				// refer to one Java class.
				if (id_setCheckCanDropEnabled_Z == IntPtr.Zero)
					id_setCheckCanDropEnabled_Z = JNIEnv.GetMethodID (class_ref, "setCheckCanDropEnabled", "(Z)V");
				// One JNI argument is placed on the stack; it is only valid for the duration of
				// this call.
				JValue* __args = stackalloc JValue [1];
				// Builds a JNI boolean from the C# bool, so Java receives a true boolean argument
				// and not an integer.
				__args [0] = new JValue (value);
				// Uses the same dispatch test as the getter, so reads and writes for a given
				// object reach the same Java implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCheckCanDropEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCheckCanDropEnabled", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for getDragEdgeScrollSpeed, whose JNI result type is float, as the ()F
		/// descriptor shows.
		/// </summary>
		static Delegate cb_getDragEdgeScrollSpeed;
#pragma warning disable 0169
		static Delegate GetGetDragEdgeScrollSpeedHandler ()
		{
			if (cb_getDragEdgeScrollSpeed == null)
				cb_getDragEdgeScrollSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDragEdgeScrollSpeed);
			return cb_getDragEdgeScrollSpeed;
		}

		/// <summary>
		/// The float passes through unchanged. No clamping or unit conversion happens on the way
		/// back to Java.
		/// </summary>
		static float n_GetDragEdgeScrollSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed DragEdgeScrollSpeed, including any override a subclass provides.
			return __this.DragEdgeScrollSpeed;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _F suffix mirrors the single float parameter in (F)V.
		/// </summary>
		static Delegate cb_setDragEdgeScrollSpeed_F;
#pragma warning disable 0169
		static Delegate GetSetDragEdgeScrollSpeed_FHandler ()
		{
			if (cb_setDragEdgeScrollSpeed_F == null)
				cb_setDragEdgeScrollSpeed_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetDragEdgeScrollSpeed_F);
			return cb_setDragEdgeScrollSpeed_F;
		}

		/// <summary>
		/// Forwards a Java-side setDragEdgeScrollSpeed call to the managed setter, so a C# override
		/// sees exactly the value Java passed.
		/// </summary>
		static void n_SetDragEdgeScrollSpeed_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DragEdgeScrollSpeed = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached independently. Reading the property never resolves the
		/// setter, and writing it never resolves the getter.
		/// </summary>
		static IntPtr id_getDragEdgeScrollSpeed;
		static IntPtr id_setDragEdgeScrollSpeed_F;
		/// <summary>
		/// Float property. The binding forwards any float, including zero, negatives or NaN, with
		/// no range check on the managed side, so any limits are whatever the Java method applies.
		/// </summary>
		public virtual unsafe float DragEdgeScrollSpeed {
			[Register ("getDragEdgeScrollSpeed", "()F", "GetGetDragEdgeScrollSpeedHandler")]
			get {
				// Resolved with descriptor ()F, which must match the Java return type float or the
				// lookup fails.
				if (id_getDragEdgeScrollSpeed == IntPtr.Zero)
					id_getDragEdgeScrollSpeed = JNIEnv.GetMethodID (class_ref, "getDragEdgeScrollSpeed", "()F");
				// Same dispatch rule as above: virtual for the exact type, nonvirtual Java base
				// call for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getDragEdgeScrollSpeed);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDragEdgeScrollSpeed", "()F"));
			}
			// Bound to setDragEdgeScrollSpeed with descriptor (F)V.
			[Register ("setDragEdgeScrollSpeed", "(F)V", "GetSetDragEdgeScrollSpeed_FHandler")]
			set {
				if (id_setDragEdgeScrollSpeed_F == IntPtr.Zero)
					id_setDragEdgeScrollSpeed_F = JNIEnv.GetMethodID (class_ref, "setDragEdgeScrollSpeed", "(F)V");
				// new JValue(value) picks the float overload because value is a float, so the slot
				// holds the float member Java reads for an F parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Exact type calls CallVoidMethod with the cached ID; a subclass calls
				// CallNonvirtualVoidMethod against ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDragEdgeScrollSpeed_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDragEdgeScrollSpeed", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for an object-returning getter, which is why the delegate type returns
		/// IntPtr rather than a value type.
		/// </summary>
		static Delegate cb_getDragStartItemAlphaAnimationInterpolator;
#pragma warning disable 0169
		static Delegate GetGetDragStartItemAlphaAnimationInterpolatorHandler ()
		{
			if (cb_getDragStartItemAlphaAnimationInterpolator == null)
				cb_getDragStartItemAlphaAnimationInterpolator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDragStartItemAlphaAnimationInterpolator);
			return cb_getDragStartItemAlphaAnimationInterpolator;
		}

		/// <summary>
		/// Java lands here when a managed subclass overrides
		/// DragStartItemAlphaAnimationInterpolator. The C# value the override returns is converted
		/// back into a JNI reference for Java.
		/// </summary>
		static IntPtr n_GetDragStartItemAlphaAnimationInterpolator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A local JNI reference is returned to Java, which takes it over when the callback
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.DragStartItemAlphaAnimationInterpolator);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache; its long name spells out the parameter type
		/// android.view.animation.Interpolator.
		/// </summary>
		static Delegate cb_setDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_;
#pragma warning disable 0169
		static Delegate GetSetDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_);
			return cb_setDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_;
		}

		/// <summary>
		/// native_p0 is the interpolator Java passed. It is wrapped before the managed setter runs,
		/// so an override receives an IInterpolator and never a raw handle.
		/// </summary>
		static void n_SetDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so the wrapper does not take
			// ownership of it.
			global::Android.Views.Animations.IInterpolator p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the wrapped interpolator to the managed setter, which a subclass may override.
			__this.DragStartItemAlphaAnimationInterpolator = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached against class_ref with descriptor ()Landroid/view/animation/Interpolator;, shared
		/// by all exact instances.
		/// </summary>
		static IntPtr id_getDragStartItemAlphaAnimationInterpolator;
		static IntPtr id_setDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_;
		/// <summary>
		/// Object-valued property: the getter returns a wrapper around the Java interpolator, and
		/// the setter passes the Java peer behind the managed object. Nothing is stored on the
		/// managed side between calls.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.IInterpolator DragStartItemAlphaAnimationInterpolator {
			[Register ("getDragStartItemAlphaAnimationInterpolator", "()Landroid/view/animation/Interpolator;", "GetGetDragStartItemAlphaAnimationInterpolatorHandler")]
			get {
				if (id_getDragStartItemAlphaAnimationInterpolator == IntPtr.Zero)
					id_getDragStartItemAlphaAnimationInterpolator = JNIEnv.GetMethodID (class_ref, "getDragStartItemAlphaAnimationInterpolator", "()Landroid/view/animation/Interpolator;");
				// With TransferLocalRef the wrapper takes the local reference and frees it, so
				// repeated reads in a loop do not fill the JNI local reference table.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (JNIEnv.CallObjectMethod (Handle, id_getDragStartItemAlphaAnimationInterpolator), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDragStartItemAlphaAnimationInterpolator", "()Landroid/view/animation/Interpolator;")), JniHandleOwnership.TransferLocalRef);
			}
			// Descriptor (Landroid/view/animation/Interpolator;)V must match the Java setter's
			// parameter type, or the lookup fails on the first write.
			[Register ("setDragStartItemAlphaAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_Handler")]
			set {
				if (id_setDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_ == IntPtr.Zero)
					id_setDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_ = JNIEnv.GetMethodID (class_ref, "setDragStartItemAlphaAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V");
				JValue* __args = stackalloc JValue [1];
				// JValue(value) stores the JNI handle behind the interpolator, so Java receives
				// the same object that backs value.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDragStartItemAlphaAnimationInterpolator_Landroid_view_animation_Interpolator_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDragStartItemAlphaAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V"), __args);
				// Keeps the managed interpolator alive until the Java call has finished, so its
				// Java peer cannot be collected while the call reads it.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getDragStartItemAnimationDuration;
#pragma warning disable 0169
		static Delegate GetGetDragStartItemAnimationDurationHandler ()
		{
			if (cb_getDragStartItemAnimationDuration == null)
				cb_getDragStartItemAnimationDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDragStartItemAnimationDuration);
			return cb_getDragStartItemAnimationDuration;
		}

		/// <summary>
		/// Returns whatever the managed property yields, which Java receives as a jint.
		/// </summary>
		static int n_GetDragStartItemAnimationDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DragStartItemAnimationDuration;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _I suffix mirrors the int parameter of (I)V.
		/// </summary>
		static Delegate cb_setDragStartItemAnimationDuration_I;
#pragma warning disable 0169
		static Delegate GetSetDragStartItemAnimationDuration_IHandler ()
		{
			if (cb_setDragStartItemAnimationDuration_I == null)
				cb_setDragStartItemAnimationDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDragStartItemAnimationDuration_I);
			return cb_setDragStartItemAnimationDuration_I;
		}

		/// <summary>
		/// Passes the Java int to the managed setter unchanged.
		/// </summary>
		static void n_SetDragStartItemAnimationDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DragStartItemAnimationDuration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the int duration getter and setter, each cached on its first use.
		/// </summary>
		static IntPtr id_getDragStartItemAnimationDuration;
		static IntPtr id_setDragStartItemAnimationDuration_I;
		/// <summary>
		/// Int property backed only by the Java object. A value set here is read back through
		/// getDragStartItemAnimationDuration, and no managed copy is kept.
		/// </summary>
		public virtual unsafe int DragStartItemAnimationDuration {
			[Register ("getDragStartItemAnimationDuration", "()I", "GetGetDragStartItemAnimationDurationHandler")]
			get {
				if (id_getDragStartItemAnimationDuration == IntPtr.Zero)
					id_getDragStartItemAnimationDuration = JNIEnv.GetMethodID (class_ref, "getDragStartItemAnimationDuration", "()I");
				// Duration is passed straight through as a Java int; this binding does not check
				// its range.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDragStartItemAnimationDuration);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDragStartItemAnimationDuration", "()I"));
			}
			// Setter for the same Java int; it uses the same dispatch test as the getter.
			[Register ("setDragStartItemAnimationDuration", "(I)V", "GetSetDragStartItemAnimationDuration_IHandler")]
			set {
				if (id_setDragStartItemAnimationDuration_I == IntPtr.Zero)
					id_setDragStartItemAnimationDuration_I = JNIEnv.GetMethodID (class_ref, "setDragStartItemAnimationDuration", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// Wraps the int as the single jint argument.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDragStartItemAnimationDuration_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDragStartItemAnimationDuration", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for the rotation interpolator getter.
		/// </summary>
		static Delegate cb_getDragStartItemRotationAnimationInterpolator;
#pragma warning disable 0169
		static Delegate GetGetDragStartItemRotationAnimationInterpolatorHandler ()
		{
			if (cb_getDragStartItemRotationAnimationInterpolator == null)
				cb_getDragStartItemRotationAnimationInterpolator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDragStartItemRotationAnimationInterpolator);
			return cb_getDragStartItemRotationAnimationInterpolator;
		}

		/// <summary>
		/// Java reaches this only through a managed override of
		/// DragStartItemRotationAnimationInterpolator.
		/// </summary>
		static IntPtr n_GetDragStartItemRotationAnimationInterpolator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The reference built here becomes the value Java's caller receives from the
			// overridden getter.
			return JNIEnv.ToLocalJniHandle (__this.DragStartItemRotationAnimationInterpolator);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for the rotation interpolator.
		/// </summary>
		static Delegate cb_setDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_;
#pragma warning disable 0169
		static Delegate GetSetDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_);
			return cb_setDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_;
		}

		/// <summary>
		/// Wraps native_p0 without taking ownership, then runs the managed setter with it.
		/// </summary>
		static void n_SetDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.IInterpolator p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DragStartItemRotationAnimationInterpolator = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the rotation interpolator getter and setter, each resolved lazily.
		/// </summary>
		static IntPtr id_getDragStartItemRotationAnimationInterpolator;
		static IntPtr id_setDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_;
		/// <summary>
		/// Interpolator property bound to getDragStartItemRotationAnimationInterpolator and its
		/// setter. It exchanges references the same way as the alpha interpolator property.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.IInterpolator DragStartItemRotationAnimationInterpolator {
			[Register ("getDragStartItemRotationAnimationInterpolator", "()Landroid/view/animation/Interpolator;", "GetGetDragStartItemRotationAnimationInterpolatorHandler")]
			get {
				if (id_getDragStartItemRotationAnimationInterpolator == IntPtr.Zero)
					id_getDragStartItemRotationAnimationInterpolator = JNIEnv.GetMethodID (class_ref, "getDragStartItemRotationAnimationInterpolator", "()Landroid/view/animation/Interpolator;");
				// Both branches end in GetObject with TransferLocalRef, so the result wrapper owns
				// the local reference on either path.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (JNIEnv.CallObjectMethod (Handle, id_getDragStartItemRotationAnimationInterpolator), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDragStartItemRotationAnimationInterpolator", "()Landroid/view/animation/Interpolator;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered with its own handler name, so Java-side calls can reach a
			// managed override of it.
			[Register ("setDragStartItemRotationAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_Handler")]
			set {
				if (id_setDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_ == IntPtr.Zero)
					id_setDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_ = JNIEnv.GetMethodID (class_ref, "setDragStartItemRotationAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V");
				JValue* __args = stackalloc JValue [1];
				// Stores the JNI handle behind value as the single argument.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDragStartItemRotationAnimationInterpolator_Landroid_view_animation_Interpolator_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDragStartItemRotationAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V"), __args);
				// Keeps the argument's peer alive through the JNI call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback cache for the scale interpolator getter.
		/// </summary>
		static Delegate cb_getDragStartItemScaleAnimationInterpolator;
#pragma warning disable 0169
		static Delegate GetGetDragStartItemScaleAnimationInterpolatorHandler ()
		{
			if (cb_getDragStartItemScaleAnimationInterpolator == null)
				cb_getDragStartItemScaleAnimationInterpolator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDragStartItemScaleAnimationInterpolator);
			return cb_getDragStartItemScaleAnimationInterpolator;
		}

		/// <summary>
		/// Reached from Java only when a managed type overrides the scale interpolator getter.
		/// </summary>
		static IntPtr n_GetDragStartItemScaleAnimationInterpolator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DragStartItemScaleAnimationInterpolator);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for the scale interpolator.
		/// </summary>
		static Delegate cb_setDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_;
#pragma warning disable 0169
		static Delegate GetSetDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_);
			return cb_setDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_;
		}

		/// <summary>
		/// Converts the raw arguments to managed types before calling the property, so an override
		/// sees only C# objects.
		/// </summary>
		static void n_SetDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.IInterpolator p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DragStartItemScaleAnimationInterpolator = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the scale interpolator getter and setter.
		/// </summary>
		static IntPtr id_getDragStartItemScaleAnimationInterpolator;
		static IntPtr id_setDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_;
		/// <summary>
		/// Third interpolator property of this kind; it differs from the rotation and alpha ones
		/// only in the Java methods it names.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.IInterpolator DragStartItemScaleAnimationInterpolator {
			[Register ("getDragStartItemScaleAnimationInterpolator", "()Landroid/view/animation/Interpolator;", "GetGetDragStartItemScaleAnimationInterpolatorHandler")]
			get {
				if (id_getDragStartItemScaleAnimationInterpolator == IntPtr.Zero)
					id_getDragStartItemScaleAnimationInterpolator = JNIEnv.GetMethodID (class_ref, "getDragStartItemScaleAnimationInterpolator", "()Landroid/view/animation/Interpolator;");
				// Exact type makes a virtual call through the cached ID; a subclass makes a
				// nonvirtual call resolved against ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (JNIEnv.CallObjectMethod (Handle, id_getDragStartItemScaleAnimationInterpolator), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDragStartItemScaleAnimationInterpolator", "()Landroid/view/animation/Interpolator;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter registration for the scale interpolator.
			[Register ("setDragStartItemScaleAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_Handler")]
			set {
				if (id_setDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_ == IntPtr.Zero)
					id_setDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_ = JNIEnv.GetMethodID (class_ref, "setDragStartItemScaleAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDragStartItemScaleAnimationInterpolator_Landroid_view_animation_Interpolator_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDragStartItemScaleAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V"), __args);
				// Keeps the argument's peer alive through the JNI call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback cache for getDraggingItemAlpha, a float getter.
		/// </summary>
		static Delegate cb_getDraggingItemAlpha;
#pragma warning disable 0169
		static Delegate GetGetDraggingItemAlphaHandler ()
		{
			if (cb_getDraggingItemAlpha == null)
				cb_getDraggingItemAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDraggingItemAlpha);
			return cb_getDraggingItemAlpha;
		}

		/// <summary>
		/// Returns the managed property value to Java as a jfloat.
		/// </summary>
		static float n_GetDraggingItemAlpha (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DraggingItemAlpha;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setDraggingItemAlpha.
		/// </summary>
		static Delegate cb_setDraggingItemAlpha_F;
#pragma warning disable 0169
		static Delegate GetSetDraggingItemAlpha_FHandler ()
		{
			if (cb_setDraggingItemAlpha_F == null)
				cb_setDraggingItemAlpha_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetDraggingItemAlpha_F);
			return cb_setDraggingItemAlpha_F;
		}

		/// <summary>
		/// Hands the Java float to the managed setter unchanged.
		/// </summary>
		static void n_SetDraggingItemAlpha_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DraggingItemAlpha = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the float alpha getter and setter.
		/// </summary>
		static IntPtr id_getDraggingItemAlpha;
		static IntPtr id_setDraggingItemAlpha_F;
		/// <summary>
		/// Float property; each read and write is a JNI round trip, so code in a tight loop does
		/// better to read it once into a local.
		/// </summary>
		public virtual unsafe float DraggingItemAlpha {
			[Register ("getDraggingItemAlpha", "()F", "GetGetDraggingItemAlphaHandler")]
			get {
				if (id_getDraggingItemAlpha == IntPtr.Zero)
					id_getDraggingItemAlpha = JNIEnv.GetMethodID (class_ref, "getDraggingItemAlpha", "()F");
				// Returns the jfloat from Java as a C# float with no conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getDraggingItemAlpha);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDraggingItemAlpha", "()F"));
			}
			// Setter bound to setDraggingItemAlpha with descriptor (F)V.
			[Register ("setDraggingItemAlpha", "(F)V", "GetSetDraggingItemAlpha_FHandler")]
			set {
				if (id_setDraggingItemAlpha_F == IntPtr.Zero)
					id_setDraggingItemAlpha_F = JNIEnv.GetMethodID (class_ref, "setDraggingItemAlpha", "(F)V");
				JValue* __args = stackalloc JValue [1];
				// Places value in the float member of the argument slot.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDraggingItemAlpha_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDraggingItemAlpha", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for getDraggingItemRotation.
		/// </summary>
		static Delegate cb_getDraggingItemRotation;
#pragma warning disable 0169
		static Delegate GetGetDraggingItemRotationHandler ()
		{
			if (cb_getDraggingItemRotation == null)
				cb_getDraggingItemRotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDraggingItemRotation);
			return cb_getDraggingItemRotation;
		}

		/// <summary>
		/// Java calls this when a managed type overrides DraggingItemRotation.
		/// </summary>
		static float n_GetDraggingItemRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DraggingItemRotation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setDraggingItemRotation.
		/// </summary>
		static Delegate cb_setDraggingItemRotation_F;
#pragma warning disable 0169
		static Delegate GetSetDraggingItemRotation_FHandler ()
		{
			if (cb_setDraggingItemRotation_F == null)
				cb_setDraggingItemRotation_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetDraggingItemRotation_F);
			return cb_setDraggingItemRotation_F;
		}

		/// <summary>
		/// Passes the float straight to the managed setter.
		/// </summary>
		static void n_SetDraggingItemRotation_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DraggingItemRotation = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the rotation getter and setter.
		/// </summary>
		static IntPtr id_getDraggingItemRotation;
		static IntPtr id_setDraggingItemRotation_F;
		/// <summary>
		/// Float property with the same JNI pattern as DraggingItemAlpha, bound to the rotation
		/// methods.
		/// </summary>
		public virtual unsafe float DraggingItemRotation {
			[Register ("getDraggingItemRotation", "()F", "GetGetDraggingItemRotationHandler")]
			get {
				if (id_getDraggingItemRotation == IntPtr.Zero)
					id_getDraggingItemRotation = JNIEnv.GetMethodID (class_ref, "getDraggingItemRotation", "()F");
				// Exact instances use the cached ID; subclasses resolve the method again each
				// time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getDraggingItemRotation);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDraggingItemRotation", "()F"));
			}
			// Setter descriptor (F)V; one float argument.
			[Register ("setDraggingItemRotation", "(F)V", "GetSetDraggingItemRotation_FHandler")]
			set {
				if (id_setDraggingItemRotation_F == IntPtr.Zero)
					id_setDraggingItemRotation_F = JNIEnv.GetMethodID (class_ref, "setDraggingItemRotation", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDraggingItemRotation_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDraggingItemRotation", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for getDraggingItemScale.
		/// </summary>
		static Delegate cb_getDraggingItemScale;
#pragma warning disable 0169
		static Delegate GetGetDraggingItemScaleHandler ()
		{
			if (cb_getDraggingItemScale == null)
				cb_getDraggingItemScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDraggingItemScale);
			return cb_getDraggingItemScale;
		}

		/// <summary>
		/// Reached only when a managed type overrides DraggingItemScale.
		/// </summary>
		static float n_GetDraggingItemScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DraggingItemScale;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setDraggingItemScale.
		/// </summary>
		static Delegate cb_setDraggingItemScale_F;
#pragma warning disable 0169
		static Delegate GetSetDraggingItemScale_FHandler ()
		{
			if (cb_setDraggingItemScale_F == null)
				cb_setDraggingItemScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetDraggingItemScale_F);
			return cb_setDraggingItemScale_F;
		}

		/// <summary>
		/// Forwards the Java float argument to the managed setter.
		/// </summary>
		static void n_SetDraggingItemScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DraggingItemScale = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the scale getter and setter.
		/// </summary>
		static IntPtr id_getDraggingItemScale;
		static IntPtr id_setDraggingItemScale_F;
		/// <summary>
		/// Float property bound to getDraggingItemScale and setDraggingItemScale, holding no
		/// managed state.
		/// </summary>
		public virtual unsafe float DraggingItemScale {
			[Register ("getDraggingItemScale", "()F", "GetGetDraggingItemScaleHandler")]
			get {
				if (id_getDraggingItemScale == IntPtr.Zero)
					id_getDraggingItemScale = JNIEnv.GetMethodID (class_ref, "getDraggingItemScale", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getDraggingItemScale);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDraggingItemScale", "()F"));
			}
			[Register ("setDraggingItemScale", "(F)V", "GetSetDraggingItemScale_FHandler")]
			set {
				if (id_setDraggingItemScale_F == IntPtr.Zero)
					id_setDraggingItemScale_F = JNIEnv.GetMethodID (class_ref, "setDraggingItemScale", "(F)V");
				JValue* __args = stackalloc JValue [1];
				// The float overload of JValue is picked because value is a float.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDraggingItemScale_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDraggingItemScale", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for isDragging; there is no setter callback to pair with it.
		/// </summary>
		static Delegate cb_isDragging;
#pragma warning disable 0169
		static Delegate GetIsDraggingHandler ()
		{
			if (cb_isDragging == null)
				cb_isDragging = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDragging);
			return cb_isDragging;
		}

		/// <summary>
		/// Returns the managed IsDragging result to Java, which runs a subclass override if one
		/// exists.
		/// </summary>
		static bool n_IsDragging (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDragging;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter ID, since the property has no set accessor.
		/// </summary>
		static IntPtr id_isDragging;
		/// <summary>
		/// Read-only here: the Java side exposes only isDragging, so there is no managed setter to
		/// register.
		/// </summary>
		public virtual bool IsDragging {
			[Register ("isDragging", "()Z", "GetIsDraggingHandler")]
			get {
				if (id_isDragging == IntPtr.Zero)
					id_isDragging = JNIEnv.GetMethodID (class_ref, "isDragging", "()Z");
				// Returns the Java boolean with no managed caching, so each read reflects the Java
				// object's state at that moment.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDragging);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDragging", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for isInitiateOnLongPressEnabled.
		/// </summary>
		static Delegate cb_isInitiateOnLongPressEnabled;
#pragma warning disable 0169
		static Delegate GetIsInitiateOnLongPressEnabledHandler ()
		{
			if (cb_isInitiateOnLongPressEnabled == null)
				cb_isInitiateOnLongPressEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitiateOnLongPressEnabled);
			return cb_isInitiateOnLongPressEnabled;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides IsInitiateOnLongPressEnabled.
		/// </summary>
		static bool n_IsInitiateOnLongPressEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInitiateOnLongPressEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter ID only; SetInitiateOnLongPress keeps its own separate ID.
		/// </summary>
		static IntPtr id_isInitiateOnLongPressEnabled;
		/// <summary>
		/// Read-only; the value is changed through SetInitiateOnLongPress.
		/// </summary>
		public virtual bool IsInitiateOnLongPressEnabled {
			[Register ("isInitiateOnLongPressEnabled", "()Z", "GetIsInitiateOnLongPressEnabledHandler")]
			get {
				if (id_isInitiateOnLongPressEnabled == IntPtr.Zero)
					id_isInitiateOnLongPressEnabled = JNIEnv.GetMethodID (class_ref, "isInitiateOnLongPressEnabled", "()Z");
				// Each read asks Java, so a value set through SetInitiateOnLongPress shows here
				// only as the Java object reports it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isInitiateOnLongPressEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInitiateOnLongPressEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for isInitiateOnMoveEnabled.
		/// </summary>
		static Delegate cb_isInitiateOnMoveEnabled;
#pragma warning disable 0169
		static Delegate GetIsInitiateOnMoveEnabledHandler ()
		{
			if (cb_isInitiateOnMoveEnabled == null)
				cb_isInitiateOnMoveEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitiateOnMoveEnabled);
			return cb_isInitiateOnMoveEnabled;
		}

		/// <summary>
		/// Forwards a Java call to the managed getter, including any override.
		/// </summary>
		static bool n_IsInitiateOnMoveEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInitiateOnMoveEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter ID only; the writer is SetInitiateOnMove, which keeps its own cached ID.
		/// </summary>
		static IntPtr id_isInitiateOnMoveEnabled;
		/// <summary>
		/// Read-only; the value is changed through SetInitiateOnMove.
		/// </summary>
		public virtual bool IsInitiateOnMoveEnabled {
			[Register ("isInitiateOnMoveEnabled", "()Z", "GetIsInitiateOnMoveEnabledHandler")]
			get {
				if (id_isInitiateOnMoveEnabled == IntPtr.Zero)
					id_isInitiateOnMoveEnabled = JNIEnv.GetMethodID (class_ref, "isInitiateOnMoveEnabled", "()Z");
				// The result is read from Java on every access.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isInitiateOnMoveEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInitiateOnMoveEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for isInitiateOnTouchEnabled.
		/// </summary>
		static Delegate cb_isInitiateOnTouchEnabled;
#pragma warning disable 0169
		static Delegate GetIsInitiateOnTouchEnabledHandler ()
		{
			if (cb_isInitiateOnTouchEnabled == null)
				cb_isInitiateOnTouchEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitiateOnTouchEnabled);
			return cb_isInitiateOnTouchEnabled;
		}

		/// <summary>
		/// Runs the managed getter for a Java-side call.
		/// </summary>
		static bool n_IsInitiateOnTouchEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInitiateOnTouchEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter ID only; writes go through SetInitiateOnTouch.
		/// </summary>
		static IntPtr id_isInitiateOnTouchEnabled;
		/// <summary>
		/// Read-only; the value is changed through SetInitiateOnTouch.
		/// </summary>
		public virtual bool IsInitiateOnTouchEnabled {
			[Register ("isInitiateOnTouchEnabled", "()Z", "GetIsInitiateOnTouchEnabledHandler")]
			get {
				if (id_isInitiateOnTouchEnabled == IntPtr.Zero)
					id_isInitiateOnTouchEnabled = JNIEnv.GetMethodID (class_ref, "isInitiateOnTouchEnabled", "()Z");
				// Plain boolean read through JNI each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isInitiateOnTouchEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInitiateOnTouchEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for isReleased.
		/// </summary>
		static Delegate cb_isReleased;
#pragma warning disable 0169
		static Delegate GetIsReleasedHandler ()
		{
			if (cb_isReleased == null)
				cb_isReleased = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReleased);
			return cb_isReleased;
		}

		/// <summary>
		/// Forwards to the managed IsReleased, so an override can answer instead of Java.
		/// </summary>
		static bool n_IsReleased (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReleased;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter ID for isReleased.
		/// </summary>
		static IntPtr id_isReleased;
		/// <summary>
		/// Read-only; reports the Java isReleased result and keeps no managed state of its own.
		/// </summary>
		public virtual bool IsReleased {
			[Register ("isReleased", "()Z", "GetIsReleasedHandler")]
			get {
				if (id_isReleased == IntPtr.Zero)
					id_isReleased = JNIEnv.GetMethodID (class_ref, "isReleased", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isReleased);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReleased", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for getItemMoveMode.
		/// </summary>
		static Delegate cb_getItemMoveMode;
#pragma warning disable 0169
		static Delegate GetGetItemMoveModeHandler ()
		{
			if (cb_getItemMoveMode == null)
				cb_getItemMoveMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemMoveMode);
			return cb_getItemMoveMode;
		}

		/// <summary>
		/// Returns the managed int to Java without mapping it to either constant.
		/// </summary>
		static int n_GetItemMoveMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ItemMoveMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setItemMoveMode.
		/// </summary>
		static Delegate cb_setItemMoveMode_I;
#pragma warning disable 0169
		static Delegate GetSetItemMoveMode_IHandler ()
		{
			if (cb_setItemMoveMode_I == null)
				cb_setItemMoveMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetItemMoveMode_I);
			return cb_setItemMoveMode_I;
		}

		/// <summary>
		/// Passes the Java int to the managed setter. No comparison against ItemMoveModeDefault or
		/// ItemMoveModeSwap happens on this path.
		/// </summary>
		static void n_SetItemMoveMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ItemMoveMode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the move-mode getter and setter.
		/// </summary>
		static IntPtr id_getItemMoveMode;
		static IntPtr id_setItemMoveMode_I;
		/// <summary>
		/// Values are ItemMoveModeDefault (0) and ItemMoveModeSwap (1). The int is passed through
		/// unchecked.
		/// </summary>
		public virtual unsafe int ItemMoveMode {
			// Getter bound to getItemMoveMode with descriptor ()I.
			[Register ("getItemMoveMode", "()I", "GetGetItemMoveModeHandler")]
			get {
				if (id_getItemMoveMode == IntPtr.Zero)
					id_getItemMoveMode = JNIEnv.GetMethodID (class_ref, "getItemMoveMode", "()I");
				// Worked case: after ItemMoveMode = ItemMoveModeSwap, a read returns 1 if the Java
				// side stored the value as given; the binding itself adds no conversion in either
				// direction.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getItemMoveMode);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemMoveMode", "()I"));
			}
			// Setter bound to setItemMoveMode with descriptor (I)V.
			[Register ("setItemMoveMode", "(I)V", "GetSetItemMoveMode_IHandler")]
			set {
				if (id_setItemMoveMode_I == IntPtr.Zero)
					id_setItemMoveMode_I = JNIEnv.GetMethodID (class_ref, "setItemMoveMode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setItemMoveMode_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setItemMoveMode", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for the settle-back duration getter.
		/// </summary>
		static Delegate cb_getItemSettleBackIntoPlaceAnimationDuration;
#pragma warning disable 0169
		static Delegate GetGetItemSettleBackIntoPlaceAnimationDurationHandler ()
		{
			if (cb_getItemSettleBackIntoPlaceAnimationDuration == null)
				cb_getItemSettleBackIntoPlaceAnimationDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemSettleBackIntoPlaceAnimationDuration);
			return cb_getItemSettleBackIntoPlaceAnimationDuration;
		}

		/// <summary>
		/// Returns the managed duration to Java as a jint.
		/// </summary>
		static int n_GetItemSettleBackIntoPlaceAnimationDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ItemSettleBackIntoPlaceAnimationDuration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for the settle-back duration setter.
		/// </summary>
		static Delegate cb_setItemSettleBackIntoPlaceAnimationDuration_I;
#pragma warning disable 0169
		static Delegate GetSetItemSettleBackIntoPlaceAnimationDuration_IHandler ()
		{
			if (cb_setItemSettleBackIntoPlaceAnimationDuration_I == null)
				cb_setItemSettleBackIntoPlaceAnimationDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetItemSettleBackIntoPlaceAnimationDuration_I);
			return cb_setItemSettleBackIntoPlaceAnimationDuration_I;
		}

		/// <summary>
		/// Runs the managed setter for a Java-side call.
		/// </summary>
		static void n_SetItemSettleBackIntoPlaceAnimationDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ItemSettleBackIntoPlaceAnimationDuration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the settle-back duration accessors.
		/// </summary>
		static IntPtr id_getItemSettleBackIntoPlaceAnimationDuration;
		static IntPtr id_setItemSettleBackIntoPlaceAnimationDuration_I;
		/// <summary>
		/// Int property stored only on the Java side, like DragStartItemAnimationDuration.
		/// </summary>
		public virtual unsafe int ItemSettleBackIntoPlaceAnimationDuration {
			[Register ("getItemSettleBackIntoPlaceAnimationDuration", "()I", "GetGetItemSettleBackIntoPlaceAnimationDurationHandler")]
			get {
				if (id_getItemSettleBackIntoPlaceAnimationDuration == IntPtr.Zero)
					id_getItemSettleBackIntoPlaceAnimationDuration = JNIEnv.GetMethodID (class_ref, "getItemSettleBackIntoPlaceAnimationDuration", "()I");
				// Exact type reads through the cached ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getItemSettleBackIntoPlaceAnimationDuration);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemSettleBackIntoPlaceAnimationDuration", "()I"));
			}
			// Setter bound to setItemSettleBackIntoPlaceAnimationDuration with descriptor (I)V.
			[Register ("setItemSettleBackIntoPlaceAnimationDuration", "(I)V", "GetSetItemSettleBackIntoPlaceAnimationDuration_IHandler")]
			set {
				if (id_setItemSettleBackIntoPlaceAnimationDuration_I == IntPtr.Zero)
					id_setItemSettleBackIntoPlaceAnimationDuration_I = JNIEnv.GetMethodID (class_ref, "setItemSettleBackIntoPlaceAnimationDuration", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setItemSettleBackIntoPlaceAnimationDuration_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setItemSettleBackIntoPlaceAnimationDuration", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for the settle-back interpolator getter.
		/// </summary>
		static Delegate cb_getItemSettleBackIntoPlaceAnimationInterpolator;
#pragma warning disable 0169
		static Delegate GetGetItemSettleBackIntoPlaceAnimationInterpolatorHandler ()
		{
			if (cb_getItemSettleBackIntoPlaceAnimationInterpolator == null)
				cb_getItemSettleBackIntoPlaceAnimationInterpolator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemSettleBackIntoPlaceAnimationInterpolator);
			return cb_getItemSettleBackIntoPlaceAnimationInterpolator;
		}

		/// <summary>
		/// Called from Java for a managed override; the result goes back as a local reference.
		/// </summary>
		static IntPtr n_GetItemSettleBackIntoPlaceAnimationInterpolator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ItemSettleBackIntoPlaceAnimationInterpolator);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for the settle-back interpolator setter.
		/// </summary>
		static Delegate cb_setItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_;
#pragma warning disable 0169
		static Delegate GetSetItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_);
			return cb_setItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_;
		}

		/// <summary>
		/// Wraps the Java interpolator before the managed setter sees it.
		/// </summary>
		static void n_SetItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.IInterpolator p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ItemSettleBackIntoPlaceAnimationInterpolator = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the instance settle-back interpolator accessors.
		/// </summary>
		static IntPtr id_getItemSettleBackIntoPlaceAnimationInterpolator;
		static IntPtr id_setItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_;
		/// <summary>
		/// Instance property, distinct from the static
		/// DefaultItemSettleBackIntoPlaceAnimationInterpolator, which only reads a Java static
		/// field and cannot be set.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.IInterpolator ItemSettleBackIntoPlaceAnimationInterpolator {
			[Register ("getItemSettleBackIntoPlaceAnimationInterpolator", "()Landroid/view/animation/Interpolator;", "GetGetItemSettleBackIntoPlaceAnimationInterpolatorHandler")]
			get {
				if (id_getItemSettleBackIntoPlaceAnimationInterpolator == IntPtr.Zero)
					id_getItemSettleBackIntoPlaceAnimationInterpolator = JNIEnv.GetMethodID (class_ref, "getItemSettleBackIntoPlaceAnimationInterpolator", "()Landroid/view/animation/Interpolator;");
				// The returned wrapper owns the local reference it was built from.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (JNIEnv.CallObjectMethod (Handle, id_getItemSettleBackIntoPlaceAnimationInterpolator), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemSettleBackIntoPlaceAnimationInterpolator", "()Landroid/view/animation/Interpolator;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter registration for the instance settle-back interpolator.
			[Register ("setItemSettleBackIntoPlaceAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_Handler")]
			set {
				if (id_setItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_ == IntPtr.Zero)
					id_setItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_ = JNIEnv.GetMethodID (class_ref, "setItemSettleBackIntoPlaceAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setItemSettleBackIntoPlaceAnimationInterpolator_Landroid_view_animation_Interpolator_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setItemSettleBackIntoPlaceAnimationInterpolator", "(Landroid/view/animation/Interpolator;)V"), __args);
				// Keeps the argument's peer alive through the JNI call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback cache for getOnItemDragEventListener.
		/// </summary>
		static Delegate cb_getOnItemDragEventListener;
#pragma warning disable 0169
		static Delegate GetGetOnItemDragEventListenerHandler ()
		{
			if (cb_getOnItemDragEventListener == null)
				cb_getOnItemDragEventListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnItemDragEventListener);
			return cb_getOnItemDragEventListener;
		}

		/// <summary>
		/// Returns the listener's Java handle to Java. For a listener implemented in C#, that
		/// handle is its Java peer, which forwards calls back into managed code.
		/// </summary>
		static IntPtr n_GetOnItemDragEventListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnItemDragEventListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache; its name encodes the nested Java interface type of the parameter.
		/// </summary>
		static Delegate cb_setOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_;
#pragma warning disable 0169
		static Delegate GetSetOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_Handler ()
		{
			if (cb_setOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_ == null)
				cb_setOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_);
			return cb_setOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the listener setter.
		/// </summary>
		static void n_SetOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// For a listener implemented in Java, GetObject builds the
			// IOnItemDragEventListenerInvoker named in the interface's Register attribute; for a
			// managed listener it returns that existing object.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnItemDragEventListener = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the listener getter and setter.
		/// </summary>
		static IntPtr id_getOnItemDragEventListener;
		static IntPtr id_setOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_;
		/// <summary>
		/// The event accessors in the Additions file also write this property. Setting it directly
		/// replaces the event implementor, so handlers attached through the events stop receiving
		/// calls.
		/// </summary>
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener OnItemDragEventListener {
			// The $ in the descriptor marks a nested Java type,
			// RecyclerViewDragDropManager.OnItemDragEventListener.
			[Register ("getOnItemDragEventListener", "()Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener;", "GetGetOnItemDragEventListenerHandler")]
			get {
				if (id_getOnItemDragEventListener == IntPtr.Zero)
					id_getOnItemDragEventListener = JNIEnv.GetMethodID (class_ref, "getOnItemDragEventListener", "()Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener;");
				// Wraps the Java listener as IOnItemDragEventListener, which is an invoker when
				// the listener is implemented in Java.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener> (JNIEnv.CallObjectMethod (Handle, id_getOnItemDragEventListener), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnItemDragEventListener", "()Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter bound to setOnItemDragEventListener.
			[Register ("setOnItemDragEventListener", "(Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener;)V", "GetSetOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_Handler")]
			set {
				if (id_setOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_ == IntPtr.Zero)
					id_setOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_ = JNIEnv.GetMethodID (class_ref, "setOnItemDragEventListener", "(Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener;)V");
				JValue* __args = stackalloc JValue [1];
				// A managed listener is passed as its Java peer, and the Java manager later calls
				// back into C# through that peer.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnItemDragEventListener_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_OnItemDragEventListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnItemDragEventListener", "(Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener;)V"), __args);
				// Keeps the listener's peer alive while Java stores it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// The _support_v7_ names are only identifiers kept for the handler lookup; the JNI
		/// signature below uses the androidx RecyclerView.
		/// </summary>
		static Delegate cb_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback used when Java invokes attachRecyclerView on an object whose managed
		/// type overrides AttachRecyclerView.
		/// </summary>
		static Delegate GetAttachRecyclerView_Landroid_support_v7_widget_RecyclerView_Handler ()
		{
			if (cb_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_ == null)
				cb_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachRecyclerView_Landroid_support_v7_widget_RecyclerView_);
			return cb_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_;
		}

		/// <summary>
		/// Entry point for that Java-side call; it converts both handles before running managed
		/// code.
		/// </summary>
		static void n_AttachRecyclerView_Landroid_support_v7_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java RecyclerView without taking ownership of native_p0.
			global::AndroidX.RecyclerView.Widget.RecyclerView p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed AttachRecyclerView, which a subclass may override.
			__this.AttachRecyclerView (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID, cached on the first call against class_ref.
		/// </summary>
		static IntPtr id_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_;
		/// <summary>
		/// The Register handler string must match the Get...Handler method name exactly, or a
		/// Java-side override cannot be connected.
		/// </summary>
		[Register ("attachRecyclerView", "(Landroidx/recyclerview/widget/RecyclerView;)V", "GetAttachRecyclerView_Landroid_support_v7_widget_RecyclerView_Handler")]
		public virtual unsafe void AttachRecyclerView (global::AndroidX.RecyclerView.Widget.RecyclerView p0)
		{
			// The descriptor names the androidx RecyclerView; the managed parameter type matches
			// it.
			if (id_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_ == IntPtr.Zero)
				id_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_ = JNIEnv.GetMethodID (class_ref, "attachRecyclerView", "(Landroidx/recyclerview/widget/RecyclerView;)V");
			JValue* __args = stackalloc JValue [1];
			// Stores the RecyclerView's JNI handle as the single argument.
			__args [0] = new JValue (p0);
			// Same dispatch rule as the properties: virtual for the exact type, nonvirtual for a
			// subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attachRecyclerView", "(Landroidx/recyclerview/widget/RecyclerView;)V"), __args);
			// Keeps the RecyclerView's peer alive through the JNI call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Callback cache for cancelDrag, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate cb_cancelDrag;
#pragma warning disable 0169
		static Delegate GetCancelDragHandler ()
		{
			if (cb_cancelDrag == null)
				cb_cancelDrag = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelDrag);
			return cb_cancelDrag;
		}

		/// <summary>
		/// Java calls this for a managed override of CancelDrag.
		/// </summary>
		static void n_CancelDrag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelDrag ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for cancelDrag with descriptor ()V.
		/// </summary>
		static IntPtr id_cancelDrag;
		/// <summary>
		/// No arguments, so no JValue array is built and the method needs no unsafe modifier.
		/// </summary>
		[Register ("cancelDrag", "()V", "GetCancelDragHandler")]
		public virtual void CancelDrag ()
		{
			if (id_cancelDrag == IntPtr.Zero)
				id_cancelDrag = JNIEnv.GetMethodID (class_ref, "cancelDrag", "()V");
			// Forwards the call to Java and returns nothing; any effect is on the Java object's
			// state.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_cancelDrag);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelDrag", "()V"));
		}

		/// <summary>
		/// Callback cache for createWrappedAdapter, which takes an adapter and returns one.
		/// </summary>
		static Delegate cb_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_;
#pragma warning disable 0169
		static Delegate GetCreateWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_Handler ()
		{
			if (cb_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ == null)
				cb_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_);
			return cb_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_;
		}

		/// <summary>
		/// Bridges a Java call to a managed override of CreateWrappedAdapter and converts its
		/// result back to a JNI reference.
		/// </summary>
		static IntPtr n_CreateWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts native_p0 to the managed Adapter type so the override receives a C# object.
			global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference that Java receives as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.CreateWrappedAdapter (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for createWrappedAdapter, cached on first call.
		/// </summary>
		static IntPtr id_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_;
		/// <summary>
		/// The Java signature takes and returns RecyclerView$Adapter; the managed method mirrors
		/// that with Adapter in and out.
		/// </summary>
		[Register ("createWrappedAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetCreateWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_Handler")]
		public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter CreateWrappedAdapter (global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0)
		{
			if (id_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ == IntPtr.Zero)
				id_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ = JNIEnv.GetMethodID (class_ref, "createWrappedAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;");
			// One slot for the adapter argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Declared before the branch so both dispatch paths assign it and the KeepAlive below
			// still runs before the return.
			global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter __ret;
			// Exact type: virtual call with the cached ID, and the resulting local reference goes
			// into the wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (JNIEnv.CallObjectMethod (Handle, id_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createWrappedAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;"), __args), JniHandleOwnership.TransferLocalRef);
			// The input adapter is kept alive until the call returns. The returned wrapper owns
			// the reference to its Java result.
			GC.KeepAlive (p0);
			// Returns the wrapper for Java's result, which is a different object from p0 unless
			// Java returned the same adapter.
			return __ret;
		}

		/// <summary>
		/// Callback cache for release.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Runs the managed Release, including a subclass override, for a Java-side call.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for release with descriptor ()V.
		/// </summary>
		static IntPtr id_release;
		/// <summary>
		/// Calls the Java release method. This is a separate operation from Dispose on this
		/// wrapper.
		/// </summary>
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// Neither disposes the wrapper nor clears Handle; only the Java method runs.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

		/// <summary>
		/// Callback cache for setDraggingItemShadowDrawable.
		/// </summary>
		static Delegate cb_setDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_;
#pragma warning disable 0169
		static Delegate GetSetDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_Handler ()
		{
			if (cb_setDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_ == null)
				cb_setDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_);
			return cb_setDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_;
		}

		/// <summary>
		/// Called from Java for a managed override of SetDraggingItemShadowDrawable.
		/// </summary>
		static void n_SetDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as NinePatchDrawable, the exact type the Java signature names.
			global::Android.Graphics.Drawables.NinePatchDrawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.NinePatchDrawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDraggingItemShadowDrawable (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the shadow drawable setter.
		/// </summary>
		static IntPtr id_setDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_;
		/// <summary>
		/// Takes a NinePatchDrawable specifically; other Drawable types do not fit this signature.
		/// </summary>
		[Register ("setDraggingItemShadowDrawable", "(Landroid/graphics/drawable/NinePatchDrawable;)V", "GetSetDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_Handler")]
		public virtual unsafe void SetDraggingItemShadowDrawable (global::Android.Graphics.Drawables.NinePatchDrawable p0)
		{
			if (id_setDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_ == IntPtr.Zero)
				id_setDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_ = JNIEnv.GetMethodID (class_ref, "setDraggingItemShadowDrawable", "(Landroid/graphics/drawable/NinePatchDrawable;)V");
			JValue* __args = stackalloc JValue [1];
			// Stores the drawable's JNI handle as the argument.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDraggingItemShadowDrawable_Landroid_graphics_drawable_NinePatchDrawable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDraggingItemShadowDrawable", "(Landroid/graphics/drawable/NinePatchDrawable;)V"), __args);
			// Keeps the drawable's peer alive through the JNI call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Callback cache for setInitiateOnLongPress.
		/// </summary>
		static Delegate cb_setInitiateOnLongPress_Z;
#pragma warning disable 0169
		static Delegate GetSetInitiateOnLongPress_ZHandler ()
		{
			if (cb_setInitiateOnLongPress_Z == null)
				cb_setInitiateOnLongPress_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInitiateOnLongPress_Z);
			return cb_setInitiateOnLongPress_Z;
		}

		/// <summary>
		/// Forwards a Java call to the managed SetInitiateOnLongPress.
		/// </summary>
		static void n_SetInitiateOnLongPress_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInitiateOnLongPress (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setInitiateOnLongPress with descriptor (Z)V.
		/// </summary>
		static IntPtr id_setInitiateOnLongPress_Z;
		/// <summary>
		/// Bound as a method rather than a property setter; IsInitiateOnLongPressEnabled reads the
		/// value back.
		/// </summary>
		[Register ("setInitiateOnLongPress", "(Z)V", "GetSetInitiateOnLongPress_ZHandler")]
		public virtual unsafe void SetInitiateOnLongPress (bool p0)
		{
			if (id_setInitiateOnLongPress_Z == IntPtr.Zero)
				id_setInitiateOnLongPress_Z = JNIEnv.GetMethodID (class_ref, "setInitiateOnLongPress", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// Boolean argument converted to a JNI jboolean.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setInitiateOnLongPress_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInitiateOnLongPress", "(Z)V"), __args);
		}

		/// <summary>
		/// Callback cache for setInitiateOnMove.
		/// </summary>
		static Delegate cb_setInitiateOnMove_Z;
#pragma warning disable 0169
		static Delegate GetSetInitiateOnMove_ZHandler ()
		{
			if (cb_setInitiateOnMove_Z == null)
				cb_setInitiateOnMove_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInitiateOnMove_Z);
			return cb_setInitiateOnMove_Z;
		}

		/// <summary>
		/// Forwards to the managed SetInitiateOnMove.
		/// </summary>
		static void n_SetInitiateOnMove_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInitiateOnMove (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setInitiateOnMove.
		/// </summary>
		static IntPtr id_setInitiateOnMove_Z;
		/// <summary>
		/// Paired with IsInitiateOnMoveEnabled for reading the value back.
		/// </summary>
		[Register ("setInitiateOnMove", "(Z)V", "GetSetInitiateOnMove_ZHandler")]
		public virtual unsafe void SetInitiateOnMove (bool p0)
		{
			if (id_setInitiateOnMove_Z == IntPtr.Zero)
				id_setInitiateOnMove_Z = JNIEnv.GetMethodID (class_ref, "setInitiateOnMove", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setInitiateOnMove_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInitiateOnMove", "(Z)V"), __args);
		}

		/// <summary>
		/// Callback cache for setInitiateOnTouch.
		/// </summary>
		static Delegate cb_setInitiateOnTouch_Z;
#pragma warning disable 0169
		static Delegate GetSetInitiateOnTouch_ZHandler ()
		{
			if (cb_setInitiateOnTouch_Z == null)
				cb_setInitiateOnTouch_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInitiateOnTouch_Z);
			return cb_setInitiateOnTouch_Z;
		}

		/// <summary>
		/// Forwards to the managed SetInitiateOnTouch.
		/// </summary>
		static void n_SetInitiateOnTouch_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInitiateOnTouch (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setInitiateOnTouch.
		/// </summary>
		static IntPtr id_setInitiateOnTouch_Z;
		/// <summary>
		/// Paired with IsInitiateOnTouchEnabled for reading the value back.
		/// </summary>
		[Register ("setInitiateOnTouch", "(Z)V", "GetSetInitiateOnTouch_ZHandler")]
		public virtual unsafe void SetInitiateOnTouch (bool p0)
		{
			if (id_setInitiateOnTouch_Z == IntPtr.Zero)
				id_setInitiateOnTouch_Z = JNIEnv.GetMethodID (class_ref, "setInitiateOnTouch", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setInitiateOnTouch_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInitiateOnTouch", "(Z)V"), __args);
		}

		/// <summary>
		/// Callback cache for setLongPressTimeout.
		/// </summary>
		static Delegate cb_setLongPressTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetLongPressTimeout_IHandler ()
		{
			if (cb_setLongPressTimeout_I == null)
				cb_setLongPressTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLongPressTimeout_I);
			return cb_setLongPressTimeout_I;
		}

		/// <summary>
		/// Passes the Java int to the managed method unchanged.
		/// </summary>
		static void n_SetLongPressTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLongPressTimeout (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for setLongPressTimeout with descriptor (I)V.
		/// </summary>
		static IntPtr id_setLongPressTimeout_I;
		/// <summary>
		/// The timeout is forwarded unchanged as a Java int.
		/// </summary>
		[Register ("setLongPressTimeout", "(I)V", "GetSetLongPressTimeout_IHandler")]
		public virtual unsafe void SetLongPressTimeout (int p0)
		{
			if (id_setLongPressTimeout_I == IntPtr.Zero)
				id_setLongPressTimeout_I = JNIEnv.GetMethodID (class_ref, "setLongPressTimeout", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// Places the int in the single slot.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLongPressTimeout_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLongPressTimeout", "(I)V"), __args);
		}

		/// <summary>
		/// Callback cache for the no-argument setSwapTargetTranslationInterpolator, which returns
		/// an object.
		/// </summary>
		static Delegate cb_setSwapTargetTranslationInterpolator;
#pragma warning disable 0169
		static Delegate GetSetSwapTargetTranslationInterpolatorHandler ()
		{
			if (cb_setSwapTargetTranslationInterpolator == null)
				cb_setSwapTargetTranslationInterpolator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SetSwapTargetTranslationInterpolator);
			return cb_setSwapTargetTranslationInterpolator;
		}

		/// <summary>
		/// Java reaches this for a managed override of the no-argument overload; the result goes
		/// back as a local reference.
		/// </summary>
		static IntPtr n_SetSwapTargetTranslationInterpolator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSwapTargetTranslationInterpolator ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the ()Interpolator overload, kept apart from the one-argument overload's ID.
		/// </summary>
		static IntPtr id_setSwapTargetTranslationInterpolator;
		/// <summary>
		/// Despite its name, this overload takes no argument and returns an interpolator, because
		/// it is bound from the Java method of that name with signature ()Interpolator.
		/// </summary>
		[Register ("setSwapTargetTranslationInterpolator", "()Landroid/view/animation/Interpolator;", "GetSetSwapTargetTranslationInterpolatorHandler")]
		public virtual global::Android.Views.Animations.IInterpolator SetSwapTargetTranslationInterpolator ()
		{
			if (id_setSwapTargetTranslationInterpolator == IntPtr.Zero)
				id_setSwapTargetTranslationInterpolator = JNIEnv.GetMethodID (class_ref, "setSwapTargetTranslationInterpolator", "()Landroid/view/animation/Interpolator;");
			// The result is wrapped with TransferLocalRef, as in the interpolator getters.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (JNIEnv.CallObjectMethod (Handle, id_setSwapTargetTranslationInterpolator), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwapTargetTranslationInterpolator", "()Landroid/view/animation/Interpolator;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for the one-argument overload.
		/// </summary>
		static Delegate cb_setSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_;
#pragma warning disable 0169
		static Delegate GetSetSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_Handler ()
		{
			if (cb_setSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_);
			return cb_setSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_;
		}

		/// <summary>
		/// Wraps native_p0 and runs the managed one-argument overload.
		/// </summary>
		static void n_SetSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.IInterpolator p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSwapTargetTranslationInterpolator (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the (Interpolator)V overload.
		/// </summary>
		static IntPtr id_setSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_;
		/// <summary>
		/// C# overloading by parameter list lets both Java methods share one name, and the two
		/// descriptors keep them apart for JNI.
		/// </summary>
		[Register ("setSwapTargetTranslationInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_Handler")]
		public virtual unsafe void SetSwapTargetTranslationInterpolator (global::Android.Views.Animations.IInterpolator p0)
		{
			if (id_setSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_ == IntPtr.Zero)
				id_setSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_ = JNIEnv.GetMethodID (class_ref, "setSwapTargetTranslationInterpolator", "(Landroid/view/animation/Interpolator;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSwapTargetTranslationInterpolator_Landroid_view_animation_Interpolator_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwapTargetTranslationInterpolator", "(Landroid/view/animation/Interpolator;)V"), __args);
			// Keeps the argument's peer alive through the JNI call.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/interface[@name='RecyclerViewDragDropManager.OnItemDragEventListener']"
		[Register ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener", "", "Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager/IOnItemDragEventListenerInvoker")]
		public interface IOnItemDragEventListener : IJavaObject, IDisposable
		{

			/// <summary>
			/// The handler string names the invoker type and this binding's assembly; both must
			/// stay in step with the type and assembly names.
			/// </summary>
			[Register ("onItemDragFinished", "(IIZ)V", "GetOnItemDragFinished_IIZHandler:Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager/IOnItemDragEventListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnItemDragFinished (int p0, int p1, bool p2);

			/// <summary>
			/// Two ints with descriptor (II)V, passed in the order Java gives them.
			/// </summary>
			[Register ("onItemDragMoveDistanceUpdated", "(II)V", "GetOnItemDragMoveDistanceUpdated_IIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager/IOnItemDragEventListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnItemDragMoveDistanceUpdated (int p0, int p1);

			/// <summary>
			/// Same (II)V signature as the previous method, so JNI tells the two apart by name
			/// alone.
			/// </summary>
			[Register ("onItemDragPositionChanged", "(II)V", "GetOnItemDragPositionChanged_IIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager/IOnItemDragEventListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnItemDragPositionChanged (int p0, int p1);

			/// <summary>
			/// Single int, descriptor (I)V.
			/// </summary>
			[Register ("onItemDragStarted", "(I)V", "GetOnItemDragStarted_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager/IOnItemDragEventListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnItemDragStarted (int p0);

		}

		/// <summary>
		/// Invoker used when Java passes in a listener not implemented in managed code. Calls go
		/// straight to the Java object.
		/// </summary>
		[Register ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener", DoNotGenerateAcw=true)]
		internal class IOnItemDragEventListenerInvoker : global::Java.Lang.Object, IOnItemDragEventListener {

			/// <summary>
			/// Instance field, unlike the outer class's static property. It holds a global
			/// reference to this object's own runtime class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Delegates to GetObject with the caller's ownership choice, returning the interface
			/// type.
			/// </summary>
			public static IOnItemDragEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnItemDragEventListener> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle is a listener before wrapping it, so a wrong object fails here
			/// with InvalidCastException and not later inside a JNI call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// java_class_ref is set by a static field initializer, so by the C# initialization
				// rules it is ready before Validate first reads it.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"com.milaro.android.widget.advrecyclerview.draggable.RecyclerViewDragDropManager.OnItemDragEventListener"));
				// Returning the handle lets the check run inside the base constructor call, before
				// the base class takes the handle.
				return handle;
			}

			/// <summary>
			/// Frees the global class reference taken in the constructor. The field is zeroed so a
			/// second Dispose does not free it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// The base Dispose runs last, after the class reference is gone.
				base.Dispose (disposing);
			}

			/// <summary>
			/// The object's runtime class is promoted to a global reference so it stays valid
			/// across calls; the local reference is released at once to stay within the JNI local
			/// table.
			/// </summary>
			public IOnItemDragEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The runtime class may be any Java class implementing the listener interface, not
				// the interface itself.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// ThresholdClass is the object's own runtime class here, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				// Because this is the object's concrete class, method IDs looked up against it
				// resolve that class's implementations.
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnItemDragEventListenerInvoker); }
			}

		/// <summary>
		/// Static callback used when a C# class implements the listener and Java calls
		/// onItemDragFinished on its peer; the interface's Register string points here.
		/// </summary>
		static Delegate cb_onItemDragFinished_IIZ;
#pragma warning disable 0169
		static Delegate GetOnItemDragFinished_IIZHandler ()
		{
			if (cb_onItemDragFinished_IIZ == null)
				cb_onItemDragFinished_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool>) n_OnItemDragFinished_IIZ);
			return cb_onItemDragFinished_IIZ;
		}

		/// <summary>
		/// native__this is the peer of the managed implementation. GetObject returns that
		/// implementation, and its OnItemDragFinished receives the three Java arguments in order.
		/// </summary>
		static void n_OnItemDragFinished_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemDragFinished (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance, because class_ref is the object's own class and
		/// may differ between instances.
		/// </summary>
		IntPtr id_onItemDragFinished_IIZ;
		/// <summary>
		/// Invoker path, used when the listener is a Java object; the call goes straight to Java.
		/// </summary>
		public unsafe void OnItemDragFinished (int p0, int p1, bool p2)
		{
			if (id_onItemDragFinished_IIZ == IntPtr.Zero)
				id_onItemDragFinished_IIZ = JNIEnv.GetMethodID (class_ref, "onItemDragFinished", "(IIZ)V");
			// Three JNI arguments, in the order (int, int, boolean) required by the signature
			// (IIZ)V.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Always a virtual call: unlike the outer class there is no nonvirtual branch here.
			JNIEnv.CallVoidMethod  (Handle, id_onItemDragFinished_IIZ, __args);
		}

		/// <summary>
		/// Static callback for onItemDragMoveDistanceUpdated on a managed implementation.
		/// </summary>
		static Delegate cb_onItemDragMoveDistanceUpdated_II;
#pragma warning disable 0169
		static Delegate GetOnItemDragMoveDistanceUpdated_IIHandler ()
		{
			if (cb_onItemDragMoveDistanceUpdated_II == null)
				cb_onItemDragMoveDistanceUpdated_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnItemDragMoveDistanceUpdated_II);
			return cb_onItemDragMoveDistanceUpdated_II;
		}

		/// <summary>
		/// Forwards both ints to the managed implementation unchanged.
		/// </summary>
		static void n_OnItemDragMoveDistanceUpdated_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemDragMoveDistanceUpdated (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, resolved against this object's own class.
		/// </summary>
		IntPtr id_onItemDragMoveDistanceUpdated_II;
		public unsafe void OnItemDragMoveDistanceUpdated (int p0, int p1)
		{
			if (id_onItemDragMoveDistanceUpdated_II == IntPtr.Zero)
				id_onItemDragMoveDistanceUpdated_II = JNIEnv.GetMethodID (class_ref, "onItemDragMoveDistanceUpdated", "(II)V");
			// Two slots, in the (II)V order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onItemDragMoveDistanceUpdated_II, __args);
		}

		/// <summary>
		/// Static callback for onItemDragPositionChanged on a managed implementation.
		/// </summary>
		static Delegate cb_onItemDragPositionChanged_II;
#pragma warning disable 0169
		static Delegate GetOnItemDragPositionChanged_IIHandler ()
		{
			if (cb_onItemDragPositionChanged_II == null)
				cb_onItemDragPositionChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnItemDragPositionChanged_II);
			return cb_onItemDragPositionChanged_II;
		}

		/// <summary>
		/// Forwards both ints, in order, to the managed implementation.
		/// </summary>
		static void n_OnItemDragPositionChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemDragPositionChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onItemDragPositionChanged.
		/// </summary>
		IntPtr id_onItemDragPositionChanged_II;
		public unsafe void OnItemDragPositionChanged (int p0, int p1)
		{
			if (id_onItemDragPositionChanged_II == IntPtr.Zero)
				id_onItemDragPositionChanged_II = JNIEnv.GetMethodID (class_ref, "onItemDragPositionChanged", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual call on the Java listener.
			JNIEnv.CallVoidMethod  (Handle, id_onItemDragPositionChanged_II, __args);
		}

		/// <summary>
		/// Static callback for onItemDragStarted on a managed implementation.
		/// </summary>
		static Delegate cb_onItemDragStarted_I;
#pragma warning disable 0169
		static Delegate GetOnItemDragStarted_IHandler ()
		{
			if (cb_onItemDragStarted_I == null)
				cb_onItemDragStarted_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnItemDragStarted_I);
			return cb_onItemDragStarted_I;
		}

		/// <summary>
		/// Forwards the single int to the managed implementation.
		/// </summary>
		static void n_OnItemDragStarted_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemDragStarted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onItemDragStarted.
		/// </summary>
		IntPtr id_onItemDragStarted_I;
		public unsafe void OnItemDragStarted (int p0)
		{
			if (id_onItemDragStarted_I == IntPtr.Zero)
				id_onItemDragStarted_I = JNIEnv.GetMethodID (class_ref, "onItemDragStarted", "(I)V");
			// One slot for the int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onItemDragStarted_I, __args);
		}

		/// <summary>
		/// Resolved once when the type is first used; Validate depends on it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$OnItemDragEventListener");
		}

		/// <summary>
		/// Carries the onItemDragFinished arguments in the order Java passed them. Their meaning is
		/// set by the Java library.
		/// </summary>
		public class ItemDragFinishedEventArgs : global::System.EventArgs
		{

			/// <summary>
			/// Stores the three values as given; no member of the class changes them afterwards.
			/// </summary>
			public ItemDragFinishedEventArgs (int p0, int p1, bool p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			int p0;
			/// <summary>
			/// Returns the first int passed to the constructor.
			/// </summary>
			public int P0 {
				get { return p0; }
			}

			int p1;
			/// <summary>
			/// Returns the second int passed to the constructor.
			/// </summary>
			public int P1 {
				get { return p1; }
			}

			bool p2;
			/// <summary>
			/// Returns the bool passed to the constructor.
			/// </summary>
			public bool P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Holds the two ints from onItemDragMoveDistanceUpdated in the order Java passed them.
		/// </summary>
		public class ItemDragMoveDistanceUpdatedEventArgs : global::System.EventArgs
		{

			/// <summary>
			/// Copies both values into fields; the properties only read them back.
			/// </summary>
			public ItemDragMoveDistanceUpdatedEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Holds the two ints from onItemDragPositionChanged in the order Java passed them.
		/// </summary>
		public class ItemDragPositionChangedEventArgs : global::System.EventArgs
		{

			/// <summary>
			/// Same storage as the move-distance arguments, but a separate type, so each event has
			/// its own EventArgs class.
			/// </summary>
			public ItemDragPositionChangedEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Carries the single int from onItemDragStarted.
		/// </summary>
		public class ItemDragStartedEventArgs : global::System.EventArgs
		{

			/// <summary>
			/// Stores the int, which P0 returns.
			/// </summary>
			public ItemDragStartedEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/interface[@name='RecyclerViewDragDropManager.ItemMoveMode']"
		[Register ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$ItemMoveMode", DoNotGenerateAcw=true)]
		internal class IItemMoveModeInvoker : global::Java.Lang.Object, IItemMoveMode {

			/// <summary>
			/// Global reference to this object's own runtime class, taken in the constructor.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Delegates to GetObject with the caller's ownership choice.
			/// </summary>
			public static IItemMoveMode GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IItemMoveMode> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that are not ItemMoveMode instances.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Same check as the listener invoker, against the ItemMoveMode class.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"com.milaro.android.widget.advrecyclerview.draggable.RecyclerViewDragDropManager.ItemMoveMode"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference taken in the constructor.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero test prevents a second DeleteGlobalRef when Dispose runs more than
				// once.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Holds a global reference to the runtime class, as the listener invoker does.
			/// </summary>
			public IItemMoveModeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Same three steps as the listener invoker: get the class, make it global, drop
				// the local reference.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Per-object class, used for the per-instance method IDs below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IItemMoveModeInvoker); }
			}

		/// <summary>
		/// Static callback for annotationType when the object is a managed implementation.
		/// </summary>
		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// Converts the managed Class result to a local reference for Java.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IItemMoveMode __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IItemMoveMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for annotationType with descriptor ()Ljava/lang/Class;.
		/// </summary>
		IntPtr id_annotationType;
		/// <summary>
		/// Returns the Java Class the object reports, wrapped with ownership of the local
		/// reference.
		/// </summary>
		public global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback for equals(Object) on a managed implementation.
		/// </summary>
		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the compared object, then calls the managed Equals.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IItemMoveMode __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IItemMoveMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for equals.
		/// </summary>
		IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// Java equals on the wrapped object, not .NET reference equality.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj);
			// Overload resolution picks this method only when the argument's static type is
			// Java.Lang.Object or derived; an argument typed as object calls the inherited
			// Equals(object) instead.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		/// <summary>
		/// Static callback for hashCode on a managed implementation.
		/// </summary>
		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IItemMoveMode __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IItemMoveMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for hashCode.
		/// </summary>
		IntPtr id_hashCode;
		/// <summary>
		/// 'new' hides Object.GetHashCode and returns the Java hashCode.
		/// </summary>
		public new int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			// Because GetHashCode is hidden with new, a call through a variable typed object runs
			// the inherited method, not this Java hashCode; a Dictionary key lookup is one such
			// case.
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		/// <summary>
		/// Static callback for toString on a managed implementation.
		/// </summary>
		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IItemMoveMode __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IItemMoveMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is converted into a new Java string returned to the caller.
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for toString.
		/// </summary>
		IntPtr id_toString;
		/// <summary>
		/// Returns the Java toString result; the local reference is freed after it is read.
		/// </summary>
		public new string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// Same hiding rule as GetHashCode: only calls through a reference typed as
			// IItemMoveModeInvoker reach this method.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Resolved by a static initializer before Validate first runs.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$ItemMoveMode");
		}

		/// <summary>
		/// Flags for a bit mask. StateFlagIsUpdated is -2147483648, which is only the sign bit
		/// (0x80000000), so it does not overlap the low flags 1, 2 and 4.
		/// </summary>
		public static class InterfaceConsts {

			/// <summary>
			/// Bit 0, value 1.
			/// </summary>
			[global::Android.Runtime.Register ("STATE_FLAG_DRAGGING")]
			public const int StateFlagDragging = 1;

			/// <summary>
			/// Bit 1, value 2.
			/// </summary>
			[global::Android.Runtime.Register ("STATE_FLAG_IS_ACTIVE")]
			public const int StateFlagIsActive = 2;

			/// <summary>
			/// Bit 2, value 4.
			/// </summary>
			[global::Android.Runtime.Register ("STATE_FLAG_IS_IN_RANGE")]
			public const int StateFlagIsInRange = 4;

			/// <summary>
			/// This value is int.MinValue, so any mask containing it is negative. For example, 1 |
			/// 4 | StateFlagIsUpdated is -2147483643. Test it with (flags &amp; StateFlagIsUpdated)
			/// != 0 rather than a sign or range check.
			/// </summary>
			[global::Android.Runtime.Register ("STATE_FLAG_IS_UPDATED")]
			public const int StateFlagIsUpdated = -2147483648;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.SwapTarget']"
		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$SwapTarget", DoNotGenerateAcw=true)]
		public class SwapTarget : global::Java.Lang.Object
		{
			/// <summary>
			/// Field ID for holder, shared by all SwapTarget wrappers and resolved on the first get
			/// or set.
			/// </summary>
			static IntPtr holder_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.SwapTarget']/field[@name='holder']"
			[Register ("holder")]
			public global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder Holder {
				// Reads the Java field directly with no method call; the returned local reference
				// is owned by the wrapper.
				get {
					// Both accessors resolve the ID, so whichever runs first fills it.
					if (holder_jfieldId == IntPtr.Zero)
						holder_jfieldId = JNIEnv.GetFieldID (class_ref, "holder", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
					// Reads the Java field directly; a null field returns a zero handle.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, holder_jfieldId);
					return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the holder field of the Java object directly; no Java method is told of
				// the change.
				set {
					if (holder_jfieldId == IntPtr.Zero)
						holder_jfieldId = JNIEnv.GetFieldID (class_ref, "holder", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
					// A temporary local reference is made for the value and always deleted in
					// finally, even if SetField throws.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, holder_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the int position field.
			/// </summary>
			static IntPtr position_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.SwapTarget']/field[@name='position']"
			[Register ("position")]
			public int Position {
				get {
					if (position_jfieldId == IntPtr.Zero)
						position_jfieldId = JNIEnv.GetFieldID (class_ref, "position", "I");
					// Reads the int field with no method call.
					return JNIEnv.GetIntField (Handle, position_jfieldId);
				}
				set {
					if (position_jfieldId == IntPtr.Zero)
						position_jfieldId = JNIEnv.GetFieldID (class_ref, "position", "I");
					// A direct field write; no validation is done on the Java side.
					JNIEnv.SetField (Handle, position_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for the boolean self field.
			/// </summary>
			static IntPtr self_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.SwapTarget']/field[@name='self']"
			[Register ("self")]
			public bool Self {
				get {
					if (self_jfieldId == IntPtr.Zero)
						self_jfieldId = JNIEnv.GetFieldID (class_ref, "self", "Z");
					// Reads the Java boolean field directly.
					return JNIEnv.GetBooleanField (Handle, self_jfieldId);
				}
				set {
					if (self_jfieldId == IntPtr.Zero)
						self_jfieldId = JNIEnv.GetFieldID (class_ref, "self", "Z");
					// Writes the boolean straight into the field.
					JNIEnv.SetField (Handle, self_jfieldId, value);
				}
			}

			/// <summary>
			/// SwapTarget's own cached class handle, separate from the outer class's.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The $ form names the nested Java class
					// RecyclerViewDragDropManager$SwapTarget.
					return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$SwapTarget", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from subclasses target this nested class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SwapTarget); }
			}

			/// <summary>
			/// Only an existing Java object can be wrapped; this binding exposes no public
			/// constructor.
			/// </summary>
			protected SwapTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static callback for clear on a managed SwapTarget subclass.
			/// </summary>
			static Delegate cb_clear;
#pragma warning disable 0169
			static Delegate GetClearHandler ()
			{
				if (cb_clear == null)
					cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
				return cb_clear;
			}

			/// <summary>
			/// Runs the managed Clear, which a subclass may override.
			/// </summary>
			static void n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.SwapTarget __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.SwapTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Clear ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID here, unlike the outer class's static IDs, so each wrapper resolves
			/// clear once.
			/// </summary>
			IntPtr id_clear;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.SwapTarget']/method[@name='clear' and count(parameter)=0]"
			[Register ("clear", "()V", "GetClearHandler")]
			public virtual void Clear ()
			{
				// Resolved against SwapTarget's own class_ref.
				if (id_clear == IntPtr.Zero)
					id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
				// An exact SwapTarget calls clear virtually; a subclass calls the Java clear
				// nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_clear);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']"
		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$FindSwapTargetContext", DoNotGenerateAcw=true)]
		public class FindSwapTargetContext : global::Java.Lang.Object
		{
			/// <summary>
			/// Field ID for checkCanSwap, shared by all FindSwapTargetContext wrappers.
			/// </summary>
			static IntPtr checkCanSwap_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='checkCanSwap']"
			[Register ("checkCanSwap")]
			public bool CheckCanSwap {
				// Reads the boolean field directly.
				get {
					if (checkCanSwap_jfieldId == IntPtr.Zero)
						checkCanSwap_jfieldId = JNIEnv.GetFieldID (class_ref, "checkCanSwap", "Z");
					return JNIEnv.GetBooleanField (Handle, checkCanSwap_jfieldId);
				}
				// Writes the boolean field directly, without going through any Java method.
				set {
					if (checkCanSwap_jfieldId == IntPtr.Zero)
						checkCanSwap_jfieldId = JNIEnv.GetFieldID (class_ref, "checkCanSwap", "Z");
					JNIEnv.SetField (Handle, checkCanSwap_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for the ViewHolder field draggingItem.
			/// </summary>
			static IntPtr draggingItem_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='draggingItem']"
			[Register ("draggingItem")]
			public global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder DraggingItem {
				get {
					if (draggingItem_jfieldId == IntPtr.Zero)
						draggingItem_jfieldId = JNIEnv.GetFieldID (class_ref, "draggingItem", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
					// Reads the object field; the wrapper built below owns the returned local
					// reference.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, draggingItem_jfieldId);
					return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Sets the Java field from the Java peer behind the managed ViewHolder.
				set {
					if (draggingItem_jfieldId == IntPtr.Zero)
						draggingItem_jfieldId = JNIEnv.GetFieldID (class_ref, "draggingItem", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
					// The temporary local reference is always released, even on failure.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, draggingItem_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for draggingItemInfo.
			/// </summary>
			static IntPtr draggingItemInfo_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='draggingItemInfo']"
			[Register ("draggingItemInfo")]
			public global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.DraggingItemInfo DraggingItemInfo {
				get {
					if (draggingItemInfo_jfieldId == IntPtr.Zero)
						draggingItemInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "draggingItemInfo", "Lcom/milaro/android/widget/advrecyclerview/draggable/DraggingItemInfo;");
					// Raw local reference to the field's object, handed to GetObject with
					// ownership.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, draggingItemInfo_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.DraggingItemInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (draggingItemInfo_jfieldId == IntPtr.Zero)
						draggingItemInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "draggingItemInfo", "Lcom/milaro/android/widget/advrecyclerview/draggable/DraggingItemInfo;");
					// A new local reference for value, deleted in the finally below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, draggingItemInfo_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the int lastTouchX.
			/// </summary>
			static IntPtr lastTouchX_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='lastTouchX']"
			[Register ("lastTouchX")]
			public int LastTouchX {
				get {
					if (lastTouchX_jfieldId == IntPtr.Zero)
						lastTouchX_jfieldId = JNIEnv.GetFieldID (class_ref, "lastTouchX", "I");
					// Reads lastTouchX as a Java int.
					return JNIEnv.GetIntField (Handle, lastTouchX_jfieldId);
				}
				set {
					if (lastTouchX_jfieldId == IntPtr.Zero)
						lastTouchX_jfieldId = JNIEnv.GetFieldID (class_ref, "lastTouchX", "I");
					// Writes lastTouchX directly.
					JNIEnv.SetField (Handle, lastTouchX_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for the int lastTouchY.
			/// </summary>
			static IntPtr lastTouchY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='lastTouchY']"
			[Register ("lastTouchY")]
			public int LastTouchY {
				get {
					if (lastTouchY_jfieldId == IntPtr.Zero)
						lastTouchY_jfieldId = JNIEnv.GetFieldID (class_ref, "lastTouchY", "I");
					// Reads lastTouchY as a Java int.
					return JNIEnv.GetIntField (Handle, lastTouchY_jfieldId);
				}
				set {
					if (lastTouchY_jfieldId == IntPtr.Zero)
						lastTouchY_jfieldId = JNIEnv.GetFieldID (class_ref, "lastTouchY", "I");
					// Writes lastTouchY directly.
					JNIEnv.SetField (Handle, lastTouchY_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for the int layoutType.
			/// </summary>
			static IntPtr layoutType_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='layoutType']"
			[Register ("layoutType")]
			public int LayoutType {
				get {
					if (layoutType_jfieldId == IntPtr.Zero)
						layoutType_jfieldId = JNIEnv.GetFieldID (class_ref, "layoutType", "I");
					// Returns the raw int; this binding defines no constants for its values.
					return JNIEnv.GetIntField (Handle, layoutType_jfieldId);
				}
				set {
					if (layoutType_jfieldId == IntPtr.Zero)
						layoutType_jfieldId = JNIEnv.GetFieldID (class_ref, "layoutType", "I");
					// Stores any int unchecked.
					JNIEnv.SetField (Handle, layoutType_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for overlayItemLeft.
			/// </summary>
			static IntPtr overlayItemLeft_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='overlayItemLeft']"
			[Register ("overlayItemLeft")]
			public int OverlayItemLeft {
				get {
					if (overlayItemLeft_jfieldId == IntPtr.Zero)
						overlayItemLeft_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayItemLeft", "I");
					// Int read straight from the field.
					return JNIEnv.GetIntField (Handle, overlayItemLeft_jfieldId);
				}
				set {
					if (overlayItemLeft_jfieldId == IntPtr.Zero)
						overlayItemLeft_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayItemLeft", "I");
					JNIEnv.SetField (Handle, overlayItemLeft_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for overlayItemLeftNotClipped, a different field from overlayItemLeft.
			/// </summary>
			static IntPtr overlayItemLeftNotClipped_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='overlayItemLeftNotClipped']"
			[Register ("overlayItemLeftNotClipped")]
			public int OverlayItemLeftNotClipped {
				get {
					if (overlayItemLeftNotClipped_jfieldId == IntPtr.Zero)
						overlayItemLeftNotClipped_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayItemLeftNotClipped", "I");
					// Read independently of overlayItemLeft; this binding does not keep the two in
					// step.
					return JNIEnv.GetIntField (Handle, overlayItemLeftNotClipped_jfieldId);
				}
				set {
					if (overlayItemLeftNotClipped_jfieldId == IntPtr.Zero)
						overlayItemLeftNotClipped_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayItemLeftNotClipped", "I");
					JNIEnv.SetField (Handle, overlayItemLeftNotClipped_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for overlayItemTop.
			/// </summary>
			static IntPtr overlayItemTop_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='overlayItemTop']"
			[Register ("overlayItemTop")]
			public int OverlayItemTop {
				get {
					if (overlayItemTop_jfieldId == IntPtr.Zero)
						overlayItemTop_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayItemTop", "I");
					// Int read of overlayItemTop.
					return JNIEnv.GetIntField (Handle, overlayItemTop_jfieldId);
				}
				set {
					if (overlayItemTop_jfieldId == IntPtr.Zero)
						overlayItemTop_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayItemTop", "I");
					JNIEnv.SetField (Handle, overlayItemTop_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for overlayItemTopNotClipped.
			/// </summary>
			static IntPtr overlayItemTopNotClipped_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='overlayItemTopNotClipped']"
			[Register ("overlayItemTopNotClipped")]
			public int OverlayItemTopNotClipped {
				get {
					if (overlayItemTopNotClipped_jfieldId == IntPtr.Zero)
						overlayItemTopNotClipped_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayItemTopNotClipped", "I");
					// Read independently of overlayItemTop.
					return JNIEnv.GetIntField (Handle, overlayItemTopNotClipped_jfieldId);
				}
				set {
					if (overlayItemTopNotClipped_jfieldId == IntPtr.Zero)
						overlayItemTopNotClipped_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayItemTopNotClipped", "I");
					JNIEnv.SetField (Handle, overlayItemTopNotClipped_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for rootAdapterRange, an ItemDraggableRange object.
			/// </summary>
			static IntPtr rootAdapterRange_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='rootAdapterRange']"
			[Register ("rootAdapterRange")]
			public global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange RootAdapterRange {
				get {
					if (rootAdapterRange_jfieldId == IntPtr.Zero)
						rootAdapterRange_jfieldId = JNIEnv.GetFieldID (class_ref, "rootAdapterRange", "Lcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, rootAdapterRange_jfieldId);
					// Wrapped as ItemDraggableRange with ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (rootAdapterRange_jfieldId == IntPtr.Zero)
						rootAdapterRange_jfieldId = JNIEnv.GetFieldID (class_ref, "rootAdapterRange", "Lcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;");
					// Temporary local reference for the new range, freed after the write.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, rootAdapterRange_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for rv, typed as an androidx RecyclerView.
			/// </summary>
			static IntPtr rv_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='rv']"
			[Register ("rv")]
			public global::AndroidX.RecyclerView.Widget.RecyclerView Rv {
				get {
					if (rv_jfieldId == IntPtr.Zero)
						rv_jfieldId = JNIEnv.GetFieldID (class_ref, "rv", "Landroidx/recyclerview/widget/RecyclerView;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, rv_jfieldId);
					// Wraps the RecyclerView held in rv, taking the local reference.
					return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (rv_jfieldId == IntPtr.Zero)
						rv_jfieldId = JNIEnv.GetFieldID (class_ref, "rv", "Landroidx/recyclerview/widget/RecyclerView;");
					// Local reference for the RecyclerView being written into rv.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, rv_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the boolean vertical.
			/// </summary>
			static IntPtr vertical_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='vertical']"
			[Register ("vertical")]
			public bool Vertical {
				get {
					if (vertical_jfieldId == IntPtr.Zero)
						vertical_jfieldId = JNIEnv.GetFieldID (class_ref, "vertical", "Z");
					// Reads vertical directly.
					return JNIEnv.GetBooleanField (Handle, vertical_jfieldId);
				}
				set {
					if (vertical_jfieldId == IntPtr.Zero)
						vertical_jfieldId = JNIEnv.GetFieldID (class_ref, "vertical", "Z");
					// Writes vertical directly.
					JNIEnv.SetField (Handle, vertical_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for wrappedAdapterRange, separate from rootAdapterRange though of the same
			/// type.
			/// </summary>
			static IntPtr wrappedAdapterRange_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/field[@name='wrappedAdapterRange']"
			[Register ("wrappedAdapterRange")]
			public global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange WrappedAdapterRange {
				get {
					if (wrappedAdapterRange_jfieldId == IntPtr.Zero)
						wrappedAdapterRange_jfieldId = JNIEnv.GetFieldID (class_ref, "wrappedAdapterRange", "Lcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, wrappedAdapterRange_jfieldId);
					// Wrapped as ItemDraggableRange, owning the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (wrappedAdapterRange_jfieldId == IntPtr.Zero)
						wrappedAdapterRange_jfieldId = JNIEnv.GetFieldID (class_ref, "wrappedAdapterRange", "Lcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;");
					// Temporary local reference for the new range.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, wrappedAdapterRange_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// FindSwapTargetContext's own class handle cache.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Names the nested Java class FindSwapTargetContext.
					return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$FindSwapTargetContext", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for nonvirtual calls from subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FindSwapTargetContext); }
			}

			/// <summary>
			/// Created only by the Java library and wrapped here.
			/// </summary>
			protected FindSwapTargetContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static callback for clear on a managed subclass.
			/// </summary>
			static Delegate cb_clear;
#pragma warning disable 0169
			static Delegate GetClearHandler ()
			{
				if (cb_clear == null)
					cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
				return cb_clear;
			}

			/// <summary>
			/// Runs the managed Clear for a Java call.
			/// </summary>
			static void n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.FindSwapTargetContext __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.FindSwapTargetContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Clear ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for clear.
			/// </summary>
			IntPtr id_clear;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/method[@name='clear' and count(parameter)=0]"
			[Register ("clear", "()V", "GetClearHandler")]
			public virtual void Clear ()
			{
				if (id_clear == IntPtr.Zero)
					id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
				// Same dispatch test as SwapTarget.Clear.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_clear);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
			}

			/// <summary>
			/// Static callback cache for setup; the name spells out every parameter type.
			/// </summary>
			static Delegate cb_setup_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Lcom_milaro_android_widget_advrecyclerview_draggable_DraggingItemInfo_IILcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Lcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Z;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this method through the handler string on Setup's Register
			/// attribute.
			/// </summary>
			static Delegate GetSetup_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Lcom_milaro_android_widget_advrecyclerview_draggable_DraggingItemInfo_IILcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Lcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_ZHandler ()
			{
				if (cb_setup_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Lcom_milaro_android_widget_advrecyclerview_draggable_DraggingItemInfo_IILcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Lcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Z == null)
					cb_setup_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Lcom_milaro_android_widget_advrecyclerview_draggable_DraggingItemInfo_IILcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Lcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr, bool>) n_Setup_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Lcom_milaro_android_widget_advrecyclerview_draggable_DraggingItemInfo_IILcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Lcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Z);
				return cb_setup_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Lcom_milaro_android_widget_advrecyclerview_draggable_DraggingItemInfo_IILcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Lcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Z;
			}

			/// <summary>
			/// The eight Java arguments arrive as five handles, two ints and a bool; the handles
			/// are wrapped below before the managed call.
			/// </summary>
			static void n_Setup_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Lcom_milaro_android_widget_advrecyclerview_draggable_DraggingItemInfo_IILcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Lcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, int p4, IntPtr native_p5, IntPtr native_p6, bool p7)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.FindSwapTargetContext __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.FindSwapTargetContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::AndroidX.RecyclerView.Widget.RecyclerView p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.DraggingItemInfo p2 = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.DraggingItemInfo> (native_p2, JniHandleOwnership.DoNotTransfer);
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange p5 = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange> (native_p5, JniHandleOwnership.DoNotTransfer);
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange p6 = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange> (native_p6, JniHandleOwnership.DoNotTransfer);
				// Calls the managed Setup with arguments in Java's order, p0 through p7.
				__this.Setup (p0, p1, p2, p3, p4, p5, p6, p7);
			}
#pragma warning restore 0169

			/// <summary>
			/// The per-instance method ID is cached on the first Setup call.
			/// </summary>
			IntPtr id_setup_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Lcom_milaro_android_widget_advrecyclerview_draggable_DraggingItemInfo_IILcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Lcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.FindSwapTargetContext']/method[@name='setup' and count(parameter)=8 and parameter[1][@type='android.support.v7.widget.RecyclerView'] and parameter[2][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[3][@type='com.milaro.android.widget.advrecyclerview.draggable.DraggingItemInfo'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='com.milaro.android.widget.advrecyclerview.draggable.ItemDraggableRange'] and parameter[7][@type='com.milaro.android.widget.advrecyclerview.draggable.ItemDraggableRange'] and parameter[8][@type='boolean']]"
			[Register ("setup", "(Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Lcom/milaro/android/widget/advrecyclerview/draggable/DraggingItemInfo;IILcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;Lcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;Z)V", "GetSetup_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Lcom_milaro_android_widget_advrecyclerview_draggable_DraggingItemInfo_IILcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Lcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_ZHandler")]
			public virtual unsafe void Setup (global::AndroidX.RecyclerView.Widget.RecyclerView p0, global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.DraggingItemInfo p2, int p3, int p4, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange p5, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.ItemDraggableRange p6, bool p7)
			{
				// The descriptor lists each parameter in order: two androidx types,
				// DraggingItemInfo, I, I, two ItemDraggableRange, Z.
				if (id_setup_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Lcom_milaro_android_widget_advrecyclerview_draggable_DraggingItemInfo_IILcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Lcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Z == IntPtr.Zero)
					id_setup_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Lcom_milaro_android_widget_advrecyclerview_draggable_DraggingItemInfo_IILcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Lcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Z = JNIEnv.GetMethodID (class_ref, "setup", "(Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Lcom/milaro/android/widget/advrecyclerview/draggable/DraggingItemInfo;IILcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;Lcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;Z)V");
				// Eight JNI arguments in the order of the signature: RecyclerView, ViewHolder,
				// DraggingItemInfo, int, int, two ranges, boolean.
				JValue* __args = stackalloc JValue [8];
				// Object arguments store JNI handles, while the ints and bool are stored by value.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				// Same dispatch test as the other instance methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setup_Landroid_support_v7_widget_RecyclerView_Landroid_support_v7_widget_RecyclerView_ViewHolder_Lcom_milaro_android_widget_advrecyclerview_draggable_DraggingItemInfo_IILcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Lcom_milaro_android_widget_advrecyclerview_draggable_ItemDraggableRange_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setup", "(Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Lcom/milaro/android/widget/advrecyclerview/draggable/DraggingItemInfo;IILcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;Lcom/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange;Z)V"), __args);
				// Keeps every object argument's peer alive until Java returns. The int and bool
				// arguments need no such step.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p5);
				GC.KeepAlive (p6);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable']"
		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$ScrollOnDraggingProcessRunnable", DoNotGenerateAcw=true)]
		public class ScrollOnDraggingProcessRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable
		{
			/// <summary>
			/// ScrollOnDraggingProcessRunnable's own cached class handle; not shared with the outer
			/// class.
			/// </summary>
			internal static IntPtr class_ref {
				// Resolves the nested class through its own java_class_handle, declared further
				// down.
				get {
					return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$ScrollOnDraggingProcessRunnable", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual target for calls made for a subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScrollOnDraggingProcessRunnable); }
			}

			/// <summary>
			/// Wraps an existing Java runnable.
			/// </summary>
			protected ScrollOnDraggingProcessRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cache filled by FindClass in class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Constructor ID that takes the manager; used only for the exact type.
			/// </summary>
			static IntPtr id_ctor_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable']/constructor[@name='RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable' and count(parameter)=1 and parameter[1][@type='RecyclerViewDragDropManager']"
			[Register (".ctor", "(Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager;)V", "")]
			public unsafe ScrollOnDraggingProcessRunnable (global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already set when the object is built around an existing Java
				// instance.
				if (Handle != IntPtr.Zero)
					return;
			
				// One argument, the manager, used by both creation paths below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass is created from its own Java class, passing the manager
				// argument along.
				try {
					// A managed subclass is built through its own Java class with the same
					// one-argument signature.
					if (GetType () != typeof (ScrollOnDraggingProcessRunnable)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager;)V", __args);
						return;
					}
			
					// Resolved once against this nested class.
					if (id_ctor_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_ == IntPtr.Zero)
						id_ctor_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction with the manager argument still in __args.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_, __args);
				} finally {
					// Keeps the manager's peer alive until the Java constructor has run.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Static callback for release on a managed subclass.
			/// </summary>
			static Delegate cb_release;
#pragma warning disable 0169
			static Delegate GetReleaseHandler ()
			{
				if (cb_release == null)
					cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
				return cb_release;
			}

			static void n_Release (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Release ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for release.
			/// </summary>
			IntPtr id_release;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable']/method[@name='release' and count(parameter)=0]"
			[Register ("release", "()V", "GetReleaseHandler")]
			public virtual void Release ()
			{
				// This release belongs to the runnable, not to the outer manager's Release.
				if (id_release == IntPtr.Zero)
					id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_release);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
			}

			/// <summary>
			/// Static callback for run; Java calls run through IRunnable on the peer.
			/// </summary>
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Runs the managed Run, which a subclass may override.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for run.
			/// </summary>
			IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				// Bound to the Java run()V, which also satisfies IRunnable.Run in C#.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

			/// <summary>
			/// Static callback for start.
			/// </summary>
			static Delegate cb_start;
#pragma warning disable 0169
			static Delegate GetStartHandler ()
			{
				if (cb_start == null)
					cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
				return cb_start;
			}

			static void n_Start (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Start ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for start.
			/// </summary>
			IntPtr id_start;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable']/method[@name='start' and count(parameter)=0]"
			[Register ("start", "()V", "GetStartHandler")]
			public virtual void Start ()
			{
				// Bound to the Java start()V on the runnable.
				if (id_start == IntPtr.Zero)
					id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_start);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
			}

			/// <summary>
			/// Static callback for stop.
			/// </summary>
			static Delegate cb_stop;
#pragma warning disable 0169
			static Delegate GetStopHandler ()
			{
				if (cb_stop == null)
					cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
				return cb_stop;
			}

			static void n_Stop (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Stop ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for stop.
			/// </summary>
			IntPtr id_stop;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.ScrollOnDraggingProcessRunnable']/method[@name='stop' and count(parameter)=0]"
			[Register ("stop", "()V", "GetStopHandler")]
			public virtual void Stop ()
			{
				if (id_stop == IntPtr.Zero)
					id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
				// Same dispatch test as Run and Start.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stop);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.InternalHandler']"
		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$InternalHandler", DoNotGenerateAcw=true)]
		public class InternalHandler : global::Android.OS.Handler
		{
			/// <summary>
			/// Nested handler class, resolved through its own handle cache.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$InternalHandler", ref java_class_handle);
				}
			}

			/// <summary>
			/// Overrides the Handler binding's threshold so that calls made for a subclass target
			/// this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The threshold type is InternalHandler, not Handler, so exact InternalHandler objects
			/// call virtually.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (InternalHandler); }
			}

			/// <summary>
			/// Wraps an existing Java handler.
			/// </summary>
			protected InternalHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cache filled by FindClass in class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Constructor ID that takes the manager.
			/// </summary>
			static IntPtr id_ctor_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.InternalHandler']/constructor[@name='RecyclerViewDragDropManager.InternalHandler' and count(parameter)=1 and parameter[1][@type='RecyclerViewDragDropManager']"
			[Register (".ctor", "(Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager;)V", "")]
			public unsafe InternalHandler (global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
			
				// Single manager argument for the Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A subclass is created through its own Java class, as in the other constructors.
				try {
					if (GetType () != typeof (InternalHandler)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager;)V", __args);
						return;
					}
			
					// Resolved once for exact InternalHandler construction.
					if (id_ctor_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_ == IntPtr.Zero)
						id_ctor_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction; the finally below then keeps p0 alive.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_draggable_RecyclerViewDragDropManager_, __args);
				} finally {
					// Keeps the manager's peer alive until the Java constructor has run.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Static callback for isCancelDragRequested.
			/// </summary>
			static Delegate cb_isCancelDragRequested;
#pragma warning disable 0169
			static Delegate GetIsCancelDragRequestedHandler ()
			{
				if (cb_isCancelDragRequested == null)
					cb_isCancelDragRequested = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelDragRequested);
				return cb_isCancelDragRequested;
			}

			/// <summary>
			/// Returns the managed property to Java.
			/// </summary>
			static bool n_IsCancelDragRequested (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsCancelDragRequested;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID; the property has only a getter.
			/// </summary>
			IntPtr id_isCancelDragRequested;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.InternalHandler']/method[@name='isCancelDragRequested' and count(parameter)=0]"
			public virtual bool IsCancelDragRequested {
				// Bound to isCancelDragRequested with descriptor ()Z.
				[Register ("isCancelDragRequested", "()Z", "GetIsCancelDragRequestedHandler")]
				get {
					if (id_isCancelDragRequested == IntPtr.Zero)
						id_isCancelDragRequested = JNIEnv.GetMethodID (class_ref, "isCancelDragRequested", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isCancelDragRequested);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCancelDragRequested", "()Z"));
				}
			}

			/// <summary>
			/// Static callback for cancelLongPressDetection.
			/// </summary>
			static Delegate cb_cancelLongPressDetection;
#pragma warning disable 0169
			static Delegate GetCancelLongPressDetectionHandler ()
			{
				if (cb_cancelLongPressDetection == null)
					cb_cancelLongPressDetection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelLongPressDetection);
				return cb_cancelLongPressDetection;
			}

			static void n_CancelLongPressDetection (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CancelLongPressDetection ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for cancelLongPressDetection.
			/// </summary>
			IntPtr id_cancelLongPressDetection;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.InternalHandler']/method[@name='cancelLongPressDetection' and count(parameter)=0]"
			[Register ("cancelLongPressDetection", "()V", "GetCancelLongPressDetectionHandler")]
			public virtual void CancelLongPressDetection ()
			{
				if (id_cancelLongPressDetection == IntPtr.Zero)
					id_cancelLongPressDetection = JNIEnv.GetMethodID (class_ref, "cancelLongPressDetection", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_cancelLongPressDetection);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelLongPressDetection", "()V"));
			}

			/// <summary>
			/// Static callback for the handler's release.
			/// </summary>
			static Delegate cb_release;
#pragma warning disable 0169
			static Delegate GetReleaseHandler ()
			{
				if (cb_release == null)
					cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
				return cb_release;
			}

			static void n_Release (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Release ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for release.
			/// </summary>
			IntPtr id_release;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.InternalHandler']/method[@name='release' and count(parameter)=0]"
			[Register ("release", "()V", "GetReleaseHandler")]
			public virtual void Release ()
			{
				// Separate from the manager's and the runnable's release methods; each targets its
				// own Java class.
				if (id_release == IntPtr.Zero)
					id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_release);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
			}

			/// <summary>
			/// Static callback for removeDeferredCancelDragRequest.
			/// </summary>
			static Delegate cb_removeDeferredCancelDragRequest;
#pragma warning disable 0169
			static Delegate GetRemoveDeferredCancelDragRequestHandler ()
			{
				if (cb_removeDeferredCancelDragRequest == null)
					cb_removeDeferredCancelDragRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveDeferredCancelDragRequest);
				return cb_removeDeferredCancelDragRequest;
			}

			static void n_RemoveDeferredCancelDragRequest (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RemoveDeferredCancelDragRequest ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for removeDeferredCancelDragRequest.
			/// </summary>
			IntPtr id_removeDeferredCancelDragRequest;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.InternalHandler']/method[@name='removeDeferredCancelDragRequest' and count(parameter)=0]"
			[Register ("removeDeferredCancelDragRequest", "()V", "GetRemoveDeferredCancelDragRequestHandler")]
			public virtual void RemoveDeferredCancelDragRequest ()
			{
				if (id_removeDeferredCancelDragRequest == IntPtr.Zero)
					id_removeDeferredCancelDragRequest = JNIEnv.GetMethodID (class_ref, "removeDeferredCancelDragRequest", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeDeferredCancelDragRequest);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeDeferredCancelDragRequest", "()V"));
			}

			/// <summary>
			/// Static callback for removeDraggingItemViewSizeUpdateCheckRequest.
			/// </summary>
			static Delegate cb_removeDraggingItemViewSizeUpdateCheckRequest;
#pragma warning disable 0169
			static Delegate GetRemoveDraggingItemViewSizeUpdateCheckRequestHandler ()
			{
				if (cb_removeDraggingItemViewSizeUpdateCheckRequest == null)
					cb_removeDraggingItemViewSizeUpdateCheckRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveDraggingItemViewSizeUpdateCheckRequest);
				return cb_removeDraggingItemViewSizeUpdateCheckRequest;
			}

			static void n_RemoveDraggingItemViewSizeUpdateCheckRequest (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RemoveDraggingItemViewSizeUpdateCheckRequest ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for removeDraggingItemViewSizeUpdateCheckRequest.
			/// </summary>
			IntPtr id_removeDraggingItemViewSizeUpdateCheckRequest;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.InternalHandler']/method[@name='removeDraggingItemViewSizeUpdateCheckRequest' and count(parameter)=0]"
			[Register ("removeDraggingItemViewSizeUpdateCheckRequest", "()V", "GetRemoveDraggingItemViewSizeUpdateCheckRequestHandler")]
			public virtual void RemoveDraggingItemViewSizeUpdateCheckRequest ()
			{
				if (id_removeDraggingItemViewSizeUpdateCheckRequest == IntPtr.Zero)
					id_removeDraggingItemViewSizeUpdateCheckRequest = JNIEnv.GetMethodID (class_ref, "removeDraggingItemViewSizeUpdateCheckRequest", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeDraggingItemViewSizeUpdateCheckRequest);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeDraggingItemViewSizeUpdateCheckRequest", "()V"));
			}

			/// <summary>
			/// Static callback for requestDeferredCancelDrag.
			/// </summary>
			static Delegate cb_requestDeferredCancelDrag;
#pragma warning disable 0169
			static Delegate GetRequestDeferredCancelDragHandler ()
			{
				if (cb_requestDeferredCancelDrag == null)
					cb_requestDeferredCancelDrag = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestDeferredCancelDrag);
				return cb_requestDeferredCancelDrag;
			}

			static void n_RequestDeferredCancelDrag (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RequestDeferredCancelDrag ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for requestDeferredCancelDrag.
			/// </summary>
			IntPtr id_requestDeferredCancelDrag;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.InternalHandler']/method[@name='requestDeferredCancelDrag' and count(parameter)=0]"
			[Register ("requestDeferredCancelDrag", "()V", "GetRequestDeferredCancelDragHandler")]
			public virtual void RequestDeferredCancelDrag ()
			{
				if (id_requestDeferredCancelDrag == IntPtr.Zero)
					id_requestDeferredCancelDrag = JNIEnv.GetMethodID (class_ref, "requestDeferredCancelDrag", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_requestDeferredCancelDrag);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestDeferredCancelDrag", "()V"));
			}

			/// <summary>
			/// Static callback for scheduleDraggingItemViewSizeUpdateCheck.
			/// </summary>
			static Delegate cb_scheduleDraggingItemViewSizeUpdateCheck;
#pragma warning disable 0169
			static Delegate GetScheduleDraggingItemViewSizeUpdateCheckHandler ()
			{
				if (cb_scheduleDraggingItemViewSizeUpdateCheck == null)
					cb_scheduleDraggingItemViewSizeUpdateCheck = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScheduleDraggingItemViewSizeUpdateCheck);
				return cb_scheduleDraggingItemViewSizeUpdateCheck;
			}

			static void n_ScheduleDraggingItemViewSizeUpdateCheck (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ScheduleDraggingItemViewSizeUpdateCheck ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for scheduleDraggingItemViewSizeUpdateCheck.
			/// </summary>
			IntPtr id_scheduleDraggingItemViewSizeUpdateCheck;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.InternalHandler']/method[@name='scheduleDraggingItemViewSizeUpdateCheck' and count(parameter)=0]"
			[Register ("scheduleDraggingItemViewSizeUpdateCheck", "()V", "GetScheduleDraggingItemViewSizeUpdateCheckHandler")]
			public virtual void ScheduleDraggingItemViewSizeUpdateCheck ()
			{
				if (id_scheduleDraggingItemViewSizeUpdateCheck == IntPtr.Zero)
					id_scheduleDraggingItemViewSizeUpdateCheck = JNIEnv.GetMethodID (class_ref, "scheduleDraggingItemViewSizeUpdateCheck", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_scheduleDraggingItemViewSizeUpdateCheck);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scheduleDraggingItemViewSizeUpdateCheck", "()V"));
			}

			/// <summary>
			/// Static callback for startLongPressDetection, which takes a MotionEvent and an int.
			/// </summary>
			static Delegate cb_startLongPressDetection_Landroid_view_MotionEvent_I;
#pragma warning disable 0169
			static Delegate GetStartLongPressDetection_Landroid_view_MotionEvent_IHandler ()
			{
				if (cb_startLongPressDetection_Landroid_view_MotionEvent_I == null)
					cb_startLongPressDetection_Landroid_view_MotionEvent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_StartLongPressDetection_Landroid_view_MotionEvent_I);
				return cb_startLongPressDetection_Landroid_view_MotionEvent_I;
			}

			/// <summary>
			/// native_p0 is the MotionEvent and p1 the int, both from Java.
			/// </summary>
			static void n_StartLongPressDetection_Landroid_view_MotionEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the MotionEvent without taking ownership.
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.StartLongPressDetection (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for startLongPressDetection.
			/// </summary>
			IntPtr id_startLongPressDetection_Landroid_view_MotionEvent_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/class[@name='RecyclerViewDragDropManager.InternalHandler']/method[@name='startLongPressDetection' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='int']]"
			[Register ("startLongPressDetection", "(Landroid/view/MotionEvent;I)V", "GetStartLongPressDetection_Landroid_view_MotionEvent_IHandler")]
			public virtual unsafe void StartLongPressDetection (global::Android.Views.MotionEvent p0, int p1)
			{
				// Descriptor (Landroid/view/MotionEvent;I)V: the object comes first, then the int.
				if (id_startLongPressDetection_Landroid_view_MotionEvent_I == IntPtr.Zero)
					id_startLongPressDetection_Landroid_view_MotionEvent_I = JNIEnv.GetMethodID (class_ref, "startLongPressDetection", "(Landroid/view/MotionEvent;I)V");
				// Two slots, in descriptor order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Same dispatch test as the other handler methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startLongPressDetection_Landroid_view_MotionEvent_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startLongPressDetection", "(Landroid/view/MotionEvent;I)V"), __args);
				// Keeps the MotionEvent's peer alive through the call; the int is passed as-is.
				GC.KeepAlive (p0);
			}

		}
	}
}
