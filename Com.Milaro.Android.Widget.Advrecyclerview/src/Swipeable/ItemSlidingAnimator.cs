/*
 * Lets managed code drive a Java animator that slides RecyclerView item views, plus its nested
 * listener, finish-info and deferred-process classes. Each call is forwarded over JNI to the Java
 * object behind Handle. Java class references and method IDs are looked up on first use and cached
 * in static fields. Each instance call compares GetType() with ThresholdType: equal means a
 * virtual JNI call, different means a managed subclass and a nonvirtual call on ThresholdClass.
 * Calls also run the other way: when Java invokes a registered method, its n_ callback finds the
 * managed wrapper and calls the virtual member, so managed overrides take effect.
 */
using System;
using Android.Runtime;

using ARC = Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable {

	/// <summary>
	/// <para><c>public class ItemSlidingAnimator</c></para>
	/// <para>Java docs for <c>com.milaro.android.widget.advrecyclerview.swipeable.ItemSlidingAnimator</c>.</para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator", DoNotGenerateAcw=true)]
	public class ItemSlidingAnimator : global::Java.Lang.Object {

		/// <summary>
		/// Mirrors the Java constant named in Register. A C# const is copied into each caller when
		/// that caller is built, so editing a value here changes nothing on the Java side and
		/// leaves the two sides disagreeing.
		/// </summary>
		[Register ("DIR_DOWN")]
		public const int DirDown = 3;

		/// <summary>
		/// 0 is also the default value of an int, so a direction variable that was never assigned
		/// compares equal to DirLeft.
		/// </summary>
		[Register ("DIR_LEFT")]
		public const int DirLeft = 0;

		/// <summary>
		/// The four values are not in name order: left is 0, up 1, right 2 and down 3. Compare
		/// against the constants rather than assuming an ordering.
		/// </summary>
		[Register ("DIR_RIGHT")]
		public const int DirRight = 2;

		/// <summary>
		/// Together with the three constants above it covers 0 through 3, with no value shared
		/// between two names.
		/// </summary>
		[Register ("DIR_UP")]
		public const int DirUp = 1;

		/// <summary>
		/// Holds the JNI class reference for this type. It stays IntPtr.Zero until class_ref is
		/// first read; FindClass then fills it through the ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every member reaches the Java class through this getter. After the first lookup has
		/// stored a handle in java_class_handle, FindClass returns that cached value. The new
		/// modifier hides Java.Lang.Object's class_ref so this type resolves its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// JNI class names use slashes instead of dots, and $ for nested classes, as the
				// nested types further down show.
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the target of the nonvirtual calls made when the instance is a managed subclass.
		/// Returning class_ref makes those calls run this Java class's own implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType(). Equal means the object is exactly this
		/// wrapper type and a plain virtual JNI call is made. Any other type is a managed subclass
		/// and takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ItemSlidingAnimator); }
		}

		/// <summary>
		/// Wraps a Java object that already exists rather than creating one. transfer says whether
		/// this wrapper takes over the given JNI reference or only copies it. The runtime uses this
		/// constructor when a Java instance first crosses into managed code.
		/// </summary>
		protected ItemSlidingAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor that takes the adapter. It is filled only on the
		/// exact-type path, the first time that path runs, and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lcom_milaro_android_widget_advrecyclerview_swipeable_SwipeableItemWrapperAdapter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/constructor[@name='ItemSlidingAnimator' and count(parameter)=1 and parameter[1][@type='com.milaro.android.widget.advrecyclerview.swipeable.SwipeableItemWrapperAdapter']]"
		[Register (".ctor", "(Lcom/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemWrapperAdapter;)V", "")]
		public unsafe ItemSlidingAnimator (global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.SwipeableItemWrapperAdapter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime built this object around an existing Java
			// instance. Returning early keeps that single peer instead of creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// The argument block lives on the stack only for this constructor call. Its single
			// slot matches the one parameter in the (…SwipeableItemWrapperAdapter;)V signature.
			ARC.JValue* __args = stackalloc ARC.JValue [1];
			// Only p0's JNI handle is stored here, not the managed wrapper. That is why the
			// finally block calls GC.KeepAlive(p0): p0 must stay reachable until the Java
			// constructor has used the handle.
			__args [0] = new ARC.JValue (p0);
			try {
				// A managed subclass needs a Java peer of its own class. Creation therefore goes
				// by runtime type and signature rather than by this class's constructor ID.
				// Otherwise Java would build a plain instance whose methods never reach the
				// subclass's overrides.
				if (GetType () != typeof (ItemSlidingAnimator)) {
					// StartCreateInstance allocates the Java object. TransferLocalRef lets this
					// wrapper take over the returned local reference as its handle.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemWrapperAdapter;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the handle that is now registered. Any callback
					// the Java constructor makes into overridden methods can therefore find this
					// managed object.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemWrapperAdapter;)V", __args);
					// Without this return, execution would fall through to the exact-type path and
					// create a second Java object.
					return;
				}

				// Resolves the <init> method ID once, using the exact signature so the
				// one-argument overload is chosen. Later constructions reuse the cached ID.
				if (id_ctor_Lcom_milaro_android_widget_advrecyclerview_swipeable_SwipeableItemWrapperAdapter_ == IntPtr.Zero)
					id_ctor_Lcom_milaro_android_widget_advrecyclerview_swipeable_SwipeableItemWrapperAdapter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemWrapperAdapter;)V");
				// Exact-type path: the object is allocated from class_ref itself, because no
				// managed subclass needs a peer of its own.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_swipeable_SwipeableItemWrapperAdapter_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Unlike the subclass path, this call passes the class and the cached ID, so no
				// lookup by signature is repeated.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_swipeable_SwipeableItemWrapperAdapter_, __args);

			} finally {
				// Runs whether construction succeeds or throws, so p0 cannot be collected while
				// the Java side may still be reading its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for getImmediatelySetTranslationThreshold. Keeping it
		/// in a static field keeps it reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getImmediatelySetTranslationThreshold;
		/// <summary>
		/// Setter counterpart of the field above. The _I suffix marks the single int parameter of
		/// the Java setter.
		/// </summary>
		static Delegate cb_setImmediatelySetTranslationThreshold_I;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the getter's Register attribute and reached by that name, not
		/// called directly. It builds the delegate on first request and returns the same delegate
		/// afterwards.
		/// </summary>
		static Delegate GetGetImmediatelySetTranslationThresholdHandler ()
		{
			// CreateDelegate wraps the n_ method in the runtime's handling for calls that arrive
			// from Java, so it can be bound as a native method. The Func shape is (env, receiver)
			// returning the int.
			if (cb_getImmediatelySetTranslationThreshold == null)
				cb_getImmediatelySetTranslationThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImmediatelySetTranslationThreshold);
			return cb_getImmediatelySetTranslationThreshold;
		}

		/// <summary>
		/// Java calls this with its JNI environment and the receiver. It reads the value through
		/// the virtual managed property, so a subclass's override of the getter supplies the
		/// result.
		/// </summary>
		static int n_GetImmediatelySetTranslationThreshold (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the Java caller's frame; the
			// lookup borrows it and does not take it over.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImmediatelySetTranslationThreshold;
		}

		/// <summary>
		/// Same lazy, cached scheme as the getter handler, here for the setter named in the set
		/// accessor's Register attribute.
		/// </summary>
		static Delegate GetSetImmediatelySetTranslationThreshold_IHandler ()
		{
			if (cb_setImmediatelySetTranslationThreshold_I == null)
				cb_setImmediatelySetTranslationThreshold_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetImmediatelySetTranslationThreshold_I);
			return cb_setImmediatelySetTranslationThreshold_I;
		}

		/// <summary>
		/// The int from Java is passed straight to the managed setter. Overriding the property in a
		/// subclass therefore also intercepts values set from Java.
		/// </summary>
		static void n_SetImmediatelySetTranslationThreshold_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Uses the property setter rather than a field, so a managed override receives the
			// value.
			__this.ImmediatelySetTranslationThreshold = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for the getter and the setter. Each stays zero until its accessor
		/// first takes the virtual path.
		/// </summary>
		static IntPtr id_getImmediatelySetTranslationThreshold;
		static IntPtr id_setImmediatelySetTranslationThreshold_I;
		/// <summary>
		/// Nothing is stored on the managed side. Each read calls the Java getter and each write
		/// calls the Java setter, so reads always cross JNI and return the Java side's current
		/// answer.
		/// </summary>
		public virtual unsafe int ImmediatelySetTranslationThreshold {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='getImmediatelySetTranslationThreshold' and count(parameter)=0]"
			[Register ("getImmediatelySetTranslationThreshold", "()I", "GetGetImmediatelySetTranslationThresholdHandler")]
			get {
				// Resolved against class_ref with signature ()I. The nonvirtual branch below does
				// not use this cache; it looks the method up on ThresholdClass on every call.
				if (id_getImmediatelySetTranslationThreshold == IntPtr.Zero)
					id_getImmediatelySetTranslationThreshold = JNIEnv.GetMethodID (class_ref, "getImmediatelySetTranslationThreshold", "()I");
				// Example: for a plain ItemSlidingAnimator both types are equal and the call
				// dispatches virtually. For class MyAnimator : ItemSlidingAnimator they differ,
				// and the call goes nonvirtually to this Java class. A MyAnimator override that
				// reads base.ImmediatelySetTranslationThreshold therefore does not loop back
				// through the handler into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getImmediatelySetTranslationThreshold);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImmediatelySetTranslationThreshold", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='setImmediatelySetTranslationThreshold' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setImmediatelySetTranslationThreshold", "(I)V", "GetSetImmediatelySetTranslationThreshold_IHandler")]
			set {
				// Setter signature (I)V: one int in, nothing returned.
				if (id_setImmediatelySetTranslationThreshold_I == IntPtr.Zero)
					id_setImmediatelySetTranslationThreshold_I = JNIEnv.GetMethodID (class_ref, "setImmediatelySetTranslationThreshold", "(I)V");
				// One stack slot holding the int value; no handle is involved, so no GC.KeepAlive
				// follows.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same type test as the getter, so the getter and setter always dispatch the
				// same way for a given instance.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setImmediatelySetTranslationThreshold_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImmediatelySetTranslationThreshold", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless isRunning. It is separate from the one for the
		/// isRunning overload that takes a ViewHolder.
		/// </summary>
		static Delegate cb_isRunning;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named by the IsRunning getter's Register attribute. It creates the
		/// delegate once and reuses it.
		/// </summary>
		static Delegate GetIsRunningHandler ()
		{
			if (cb_isRunning == null)
				cb_isRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRunning);
			return cb_isRunning;
		}

		/// <summary>
		/// Reports the virtual managed property back to Java as a bool. A subclass that overrides
		/// IsRunning therefore answers Java's calls as well.
		/// </summary>
		static bool n_IsRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRunning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isRunning with signature ()Z. It is distinct from
		/// id_isRunning_Landroid_support_v7_widget_RecyclerView_ViewHolder_, because the same Java
		/// name with another signature is a different method.
		/// </summary>
		static IntPtr id_isRunning;
		/// <summary>
		/// A read-only property because the Java method takes no arguments and returns a boolean.
		/// The value comes fresh from Java on each read.
		/// </summary>
		public virtual unsafe bool IsRunning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='isRunning' and count(parameter)=0]"
			[Register ("isRunning", "()Z", "GetIsRunningHandler")]
			get {
				// The cache is filled on the first virtual call and reused afterwards.
				if (id_isRunning == IntPtr.Zero)
					id_isRunning = JNIEnv.GetMethodID (class_ref, "isRunning", "()Z");
				// CallBooleanMethod matches the Z return type. The nonvirtual branch resolves its
				// own ID on ThresholdClass each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRunning);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRunning", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for endAnimation with one ViewHolder argument.
		/// </summary>
		static Delegate cb_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in EndAnimation's Register attribute. Java reaches a managed
		/// override through it.
		/// </summary>
		static Delegate GetEndAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EndAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// native_p0 is the ViewHolder reference from Java. It is turned into a managed wrapper
		/// before the virtual EndAnimation is called.
		/// </summary>
		static void n_EndAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ViewHolder lookup also uses DoNotTransfer, because the Java caller still owns
			// that reference.
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EndAnimation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for endAnimation(ViewHolder), cached after the first virtual call.
		/// </summary>
		static IntPtr id_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='endAnimation' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("endAnimation", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetEndAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public virtual unsafe void EndAnimation (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			// The signature names the androidx RecyclerView$ViewHolder class; the $ marks
			// ViewHolder as nested inside RecyclerView.
			if (id_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "endAnimation", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			// A single slot for the view holder's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The usual threshold test: exact type dispatches virtually, a managed subclass calls
			// this Java class's implementation directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endAnimation", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
			// Keeps p0 reachable until the JNI call has returned, since only its handle went into
			// the argument block.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for the parameterless endAnimations.
		/// </summary>
		static Delegate cb_endAnimations;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in EndAnimations' Register attribute and creates its delegate only
		/// once.
		/// </summary>
		static Delegate GetEndAnimationsHandler ()
		{
			if (cb_endAnimations == null)
				cb_endAnimations = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndAnimations);
			return cb_endAnimations;
		}

		/// <summary>
		/// Forwards Java's call to the virtual EndAnimations, so a subclass override runs.
		/// </summary>
		static void n_EndAnimations (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndAnimations ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for endAnimations with signature ()V.
		/// </summary>
		static IntPtr id_endAnimations;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='endAnimations' and count(parameter)=0]"
		[Register ("endAnimations", "()V", "GetEndAnimationsHandler")]
		public virtual unsafe void EndAnimations ()
		{
			// No arguments are passed, so this method needs no argument block and no GC.KeepAlive.
			if (id_endAnimations == IntPtr.Zero)
				id_endAnimations = JNIEnv.GetMethodID (class_ref, "endAnimations", "()V");
			// Same dispatch rule as the other members. A subclass override that calls
			// base.EndAnimations() ends up in the Java implementation and not back in itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_endAnimations);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endAnimations", "()V"));
		}

		static Delegate cb_finishSwipeSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate's Func type lists env, receiver, view holder pointer, bool, bool, long, int
		/// and action pointer, and returns a bool. This matches the Java signature slot for slot.
		/// </summary>
		static Delegate GetFinishSwipeSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_Handler ()
		{
			if (cb_finishSwipeSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ == null)
				cb_finishSwipeSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, long, int, IntPtr, bool>) n_FinishSwipeSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_);
			return cb_finishSwipeSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_;
		}

		/// <summary>
		/// Of the six arguments only native_p0 and native_p5 are references that need wrapping. The
		/// bool, long and int values arrive already in their C# form.
		/// </summary>
		static bool n_FinishSwipeSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, long p3, int p4, IntPtr native_p5)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The action argument is wrapped as a SwipeResultAction using the same
			// borrowed-reference rule as the view holder.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction p5 = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction> (native_p5, JniHandleOwnership.DoNotTransfer);
			// The bool returned by the virtual method goes straight back to Java as the result.
			bool __ret = __this.FinishSwipeSlideToDefaultPosition (p0, p1, p2, p3, p4, p5);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the six-argument finishSwipeSlideToDefaultPosition that returns a boolean.
		/// </summary>
		static IntPtr id_finishSwipeSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='finishSwipeSlideToDefaultPosition' and count(parameter)=6 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='long'] and parameter[5][@type='int'] and parameter[6][@type='com.milaro.android.widget.advrecyclerview.swipeable.action.SwipeResultAction']]"
		[Register ("finishSwipeSlideToDefaultPosition", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ZZJILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)Z", "GetFinishSwipeSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_Handler")]
		public virtual unsafe bool FinishSwipeSlideToDefaultPosition (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, bool p1, bool p2, long p3, int p4, global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction p5)
		{
			// The lookup uses the full signature, so a Java overload with other parameters cannot
			// be picked by mistake.
			if (id_finishSwipeSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ == IntPtr.Zero)
				id_finishSwipeSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ = JNIEnv.GetMethodID (class_ref, "finishSwipeSlideToDefaultPosition", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ZZJILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)Z");
			// Six slots in signature order: view holder, two booleans, long, int, action.
			// Reordering them would pass values into the wrong Java parameters.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// JValue picks its JNI kind from the C# overload. p3 must stay a long so that it fills
			// the J slot and is not read as a narrower type.
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// Declared outside the branch because either dispatch path assigns it.
			bool __ret;
			// The boolean comes from Java on both paths; the branch only decides which
			// implementation produces it.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_finishSwipeSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finishSwipeSlideToDefaultPosition", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ZZJILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)Z"), __args);
			// Both reference arguments, p0 and p5, are kept alive until after the call. The four
			// value arguments were copied into the slots and need no such guard.
			GC.KeepAlive (p0);
			GC.KeepAlive (p5);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for finishSwipeSlideToOutsideOfWindow. Its signature starts with an int
		/// after the view holder, IZJI, unlike the default-position variant's ZZJI.
		/// </summary>
		static Delegate cb_finishSwipeSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named by FinishSwipeSlideToOutsideOfWindow's Register attribute. It
		/// builds the delegate only once.
		/// </summary>
		static Delegate GetFinishSwipeSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_Handler ()
		{
			if (cb_finishSwipeSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ == null)
				cb_finishSwipeSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, long, int, IntPtr, bool>) n_FinishSwipeSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_);
			return cb_finishSwipeSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_;
		}

		/// <summary>
		/// Same unwrapping as the default-position callback, except that p1 is an int here rather
		/// than a bool.
		/// </summary>
		static bool n_FinishSwipeSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2, long p3, int p4, IntPtr native_p5)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction p5 = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction> (native_p5, JniHandleOwnership.DoNotTransfer);
			// Forwards all six arguments unchanged and returns the managed result to Java.
			bool __ret = __this.FinishSwipeSlideToOutsideOfWindow (p0, p1, p2, p3, p4, p5);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the six-argument finishSwipeSlideToOutsideOfWindow.
		/// </summary>
		static IntPtr id_finishSwipeSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='finishSwipeSlideToOutsideOfWindow' and count(parameter)=6 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='long'] and parameter[5][@type='int'] and parameter[6][@type='com.milaro.android.widget.advrecyclerview.swipeable.action.SwipeResultAction']]"
		[Register ("finishSwipeSlideToOutsideOfWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IZJILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)Z", "GetFinishSwipeSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_Handler")]
		public virtual unsafe bool FinishSwipeSlideToOutsideOfWindow (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, int p1, bool p2, long p3, int p4, global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction p5)
		{
			// Looked up with the IZJI signature, so it cannot resolve to
			// finishSwipeSlideToDefaultPosition even though the argument counts match.
			if (id_finishSwipeSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ == IntPtr.Zero)
				id_finishSwipeSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ = JNIEnv.GetMethodID (class_ref, "finishSwipeSlideToOutsideOfWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IZJILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)Z");
			// Six slots: view holder, int, boolean, long, int, action, in that order.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// Assigned by whichever dispatch branch runs below.
			bool __ret;
			// Exact type dispatches virtually; a managed subclass reaches this Java class's own
			// method nonvirtually.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_finishSwipeSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finishSwipeSlideToOutsideOfWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IZJILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)Z"), __args);
			// As in the default-position variant, only the view holder and the action need to stay
			// alive across the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p5);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getSwipeContainerViewTranslationX, which takes a view holder and
		/// returns an int.
		/// </summary>
		static Delegate cb_getSwipeContainerViewTranslationX_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named by GetSwipeContainerViewTranslationX's Register attribute and
		/// reached by that name.
		/// </summary>
		static Delegate GetGetSwipeContainerViewTranslationX_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_getSwipeContainerViewTranslationX_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_getSwipeContainerViewTranslationX_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetSwipeContainerViewTranslationX_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_getSwipeContainerViewTranslationX_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Lets Java obtain the X value from a managed override when a subclass supplies one.
		/// </summary>
		static int n_GetSwipeContainerViewTranslationX_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetSwipeContainerViewTranslationX (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the X getter with signature (ViewHolder)I.
		/// </summary>
		static IntPtr id_getSwipeContainerViewTranslationX_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='getSwipeContainerViewTranslationX' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("getSwipeContainerViewTranslationX", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)I", "GetGetSwipeContainerViewTranslationX_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public virtual unsafe int GetSwipeContainerViewTranslationX (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			// Cached independently of the Y getter, because the two names resolve to different
			// method IDs.
			if (id_getSwipeContainerViewTranslationX_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_getSwipeContainerViewTranslationX_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "getSwipeContainerViewTranslationX", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)I");
			// One slot for the view holder whose value is requested.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getSwipeContainerViewTranslationX_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSwipeContainerViewTranslationX", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)I"), __args);
			// Keeps the view holder reachable until the int has come back from Java.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getSwipeContainerViewTranslationY, the Y counterpart of the X getter
		/// above.
		/// </summary>
		static Delegate cb_getSwipeContainerViewTranslationY_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named by GetSwipeContainerViewTranslationY's Register attribute and
		/// creates its delegate once.
		/// </summary>
		static Delegate GetGetSwipeContainerViewTranslationY_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_getSwipeContainerViewTranslationY_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_getSwipeContainerViewTranslationY_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetSwipeContainerViewTranslationY_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_getSwipeContainerViewTranslationY_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Forwards Java's request to the virtual managed Y getter and returns its int.
		/// </summary>
		static int n_GetSwipeContainerViewTranslationY_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetSwipeContainerViewTranslationY (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Y getter, also with signature (ViewHolder)I.
		/// </summary>
		static IntPtr id_getSwipeContainerViewTranslationY_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='getSwipeContainerViewTranslationY' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("getSwipeContainerViewTranslationY", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)I", "GetGetSwipeContainerViewTranslationY_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public virtual unsafe int GetSwipeContainerViewTranslationY (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			// Filled on the first virtual call. The nonvirtual path looks up its ID on
			// ThresholdClass instead.
			if (id_getSwipeContainerViewTranslationY_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_getSwipeContainerViewTranslationY_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "getSwipeContainerViewTranslationY", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)I");
			// Same one-slot layout as the X getter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret;
			// Same threshold rule, so a subclass overriding both getters sees consistent dispatch
			// for X and Y.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getSwipeContainerViewTranslationY_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSwipeContainerViewTranslationY", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)I"), __args);
			// The view holder stays reachable until Java has returned the value.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the isRunning overload that takes a view holder. It is kept apart
		/// from cb_isRunning, which serves the parameterless overload.
		/// </summary>
		static Delegate cb_isRunning_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// The handler carries the Invoke prefix because it serves InvokeIsRunning, not the
		/// IsRunning property.
		/// </summary>
		static Delegate GetInvokeIsRunning_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_isRunning_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_isRunning_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InvokeIsRunning_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_isRunning_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java's isRunning(ViewHolder) lands here and is forwarded to the virtual InvokeIsRunning.
		/// </summary>
		static bool n_InvokeIsRunning_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InvokeIsRunning (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same Java name as id_isRunning but a different signature, (ViewHolder)Z, so it resolves
		/// to a different method ID and needs its own cache.
		/// </summary>
		static IntPtr id_isRunning_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='isRunning' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("isRunning", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetInvokeIsRunning_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public virtual unsafe bool InvokeIsRunning (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			// The signature here must include the view holder; with ()Z the lookup would find the
			// parameterless isRunning instead.
			if (id_isRunning_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_isRunning_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "isRunning", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// The boolean comes back per view holder, whereas IsRunning asks the animator without
			// naming a view holder.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isRunning_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRunning", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z"), __args);
			// Keeps the view holder reachable until Java has answered.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for slideToDefaultPosition with arguments view holder, boolean, boolean,
		/// long.
		/// </summary>
		static Delegate cb_slideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJ;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named by SlideToDefaultPosition's Register attribute and creates its
		/// delegate only once.
		/// </summary>
		static Delegate GetSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJHandler ()
		{
			if (cb_slideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJ == null)
				cb_slideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, long>) n_SlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJ);
			return cb_slideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJ;
		}

		/// <summary>
		/// Unwraps the view holder; the two booleans and the long pass straight through to the
		/// virtual method.
		/// </summary>
		static void n_SlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, long p3)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SlideToDefaultPosition (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the four-argument slideToDefaultPosition, signature ZZJ after the view
		/// holder.
		/// </summary>
		static IntPtr id_slideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='slideToDefaultPosition' and count(parameter)=4 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
		[Register ("slideToDefaultPosition", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ZZJ)V", "GetSlideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJHandler")]
		public virtual unsafe void SlideToDefaultPosition (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, bool p1, bool p2, long p3)
		{
			// Resolved once on the first virtual call and reused afterwards.
			if (id_slideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJ == IntPtr.Zero)
				id_slideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJ = JNIEnv.GetMethodID (class_ref, "slideToDefaultPosition", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ZZJ)V");
			// Four slots in signature order: view holder, boolean, boolean, long.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// p3 is a long and fills the J slot, so its type must stay long.
			__args [3] = new JValue (p3);
			// Returns nothing, so both branches are void calls; the branch only decides which
			// implementation runs.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_slideToDefaultPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZZJ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "slideToDefaultPosition", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ZZJ)V"), __args);
			// Only the view holder is a reference and needs to be kept alive.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for slideToOutsideOfWindow, whose second parameter is an int rather than
		/// a boolean.
		/// </summary>
		static Delegate cb_slideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJ;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named by SlideToOutsideOfWindow's Register attribute and builds its
		/// delegate once.
		/// </summary>
		static Delegate GetSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJHandler ()
		{
			if (cb_slideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJ == null)
				cb_slideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool, long>) n_SlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJ);
			return cb_slideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJ;
		}

		/// <summary>
		/// Forwards the view holder, the int, the boolean and the long to the virtual managed
		/// method.
		/// </summary>
		static void n_SlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2, long p3)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SlideToOutsideOfWindow (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for slideToOutsideOfWindow with signature IZJ after the view holder.
		/// </summary>
		static IntPtr id_slideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='slideToOutsideOfWindow' and count(parameter)=4 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
		[Register ("slideToOutsideOfWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IZJ)V", "GetSlideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJHandler")]
		public virtual unsafe void SlideToOutsideOfWindow (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, int p1, bool p2, long p3)
		{
			// Looked up with the int-first signature, which keeps it apart from
			// slideToDefaultPosition's ZZJ.
			if (id_slideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJ == IntPtr.Zero)
				id_slideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJ = JNIEnv.GetMethodID (class_ref, "slideToOutsideOfWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IZJ)V");
			// Four slots: view holder, int, boolean, long.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Same dispatch rule as the other slide methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_slideToOutsideOfWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IZJ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "slideToOutsideOfWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IZJ)V"), __args);
			// Keeps the view holder alive until the void call has returned.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for slideToSpecifiedPosition. Its FZZZJ suffix spells the parameter
		/// kinds: a float, three booleans and a long.
		/// </summary>
		static Delegate cb_slideToSpecifiedPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZZZJ;
#pragma warning disable 0169
		/// <summary>
		/// The Action type lists the float, three bools and the long after the receiver and view
		/// holder pointers, matching the Java signature.
		/// </summary>
		static Delegate GetSlideToSpecifiedPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZZZJHandler ()
		{
			if (cb_slideToSpecifiedPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZZZJ == null)
				cb_slideToSpecifiedPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZZZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, bool, bool, bool, long>) n_SlideToSpecifiedPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZZZJ);
			return cb_slideToSpecifiedPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZZZJ;
		}

		/// <summary>
		/// Six values arrive from Java; only native_p0 needs wrapping before the virtual call.
		/// </summary>
		static void n_SlideToSpecifiedPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZZZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, bool p2, bool p3, bool p4, long p5)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SlideToSpecifiedPosition (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for slideToSpecifiedPosition with signature FZZZJ.
		/// </summary>
		static IntPtr id_slideToSpecifiedPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZZZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator']/method[@name='slideToSpecifiedPosition' and count(parameter)=6 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='float'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='long']]"
		[Register ("slideToSpecifiedPosition", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;FZZZJ)V", "GetSlideToSpecifiedPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZZZJHandler")]
		public virtual unsafe void SlideToSpecifiedPosition (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, float p1, bool p2, bool p3, bool p4, long p5)
		{
			// Resolved once; a changed parameter list would need a new signature string here and
			// in the Register attribute.
			if (id_slideToSpecifiedPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZZZJ == IntPtr.Zero)
				id_slideToSpecifiedPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZZZJ = JNIEnv.GetMethodID (class_ref, "slideToSpecifiedPosition", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;FZZZJ)V");
			// Six slots: view holder, float, boolean, boolean, boolean, long.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			// p1 is a float and fills the F slot; passing a double would not match the Java
			// signature.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// Same threshold test as every other member of this class.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_slideToSpecifiedPosition_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZZZJ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "slideToSpecifiedPosition", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;FZZZJ)V"), __args);
			// The view holder stays reachable until the call returns; the other five arguments are
			// plain values.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// <para><c>public final class ItemSlidingAnimator.DeferredSlideProcess extends</c> <c><a href="com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator.ViewHolderDeferredProcess.html">ItemSlidingAnimator.ViewHolderDeferredProcess</a></c></para>
		/// <para>Java docs for <c>com.milaro.android.widget.advrecyclerview.swipeable.ItemSlidingAnimator.DeferredSlideProcess</c>.</para>
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.DeferredSlideProcess']"
		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator$DeferredSlideProcess", DoNotGenerateAcw=true)]
		public sealed class DeferredSlideProcess : global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.ViewHolderDeferredProcess {
			/// <summary>
			/// Hides ViewHolderDeferredProcess's class cache, so this nested type caches the
			/// $DeferredSlideProcess class and not its base class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The JNI name joins the outer and inner class with $, the form FindClass expects for
			/// nested classes.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator$DeferredSlideProcess", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points nonvirtual calls at the DeferredSlideProcess Java class rather than its base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Inherited members compare GetType() with this type to choose between virtual and
			/// nonvirtual calls.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (DeferredSlideProcess); }
			}

			/// <summary>
			/// Internal, so only code in this assembly, including the runtime's wrapping of
			/// existing Java objects, can build a wrapper from a raw handle.
			/// </summary>
			internal DeferredSlideProcess (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the three-argument form: view holder, float, boolean.
			/// </summary>
			static IntPtr id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZ;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.DeferredSlideProcess']/constructor[@name='ItemSlidingAnimator.DeferredSlideProcess' and count(parameter)=3 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='float'] and parameter[3][@type='boolean']]"
			[Register (".ctor", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;FZ)V", "")]
			public unsafe DeferredSlideProcess (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, float p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the runtime has already bound this wrapper to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// Three slots in signature order: view holder, float, boolean.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				try {
					if (GetType () != typeof (DeferredSlideProcess)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;FZ)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;FZ)V", __args);
						return;
					}

					// Resolved once with the FZ signature and reused for later constructions.
					if (id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZ == IntPtr.Zero)
						id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;FZ)V");
					// Creates the Java object from this class's reference, then runs its
					// constructor in FinishCreateInstance below.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZ, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_FZ, __args);

				} finally {
					// Only p0 is a reference; the float and the boolean were copied into their
					// slots and need no guard.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Own method ID for onProcess on this class. It is separate from the cache of the same
			/// name in the invoker, because each class resolves onProcess against its own Java
			/// class.
			/// </summary>
			static IntPtr id_onProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.DeferredSlideProcess']/method[@name='onProcess' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
			[global::Android.Runtime.Register ("onProcess", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
			protected override unsafe void OnProcess (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
			{
				// Looked up against this class's class_ref, so the ID belongs to
				// DeferredSlideProcess's onProcess.
				if (id_onProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
					id_onProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onProcess", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The class is sealed, so no managed subclass can exist and the call is always
				// virtual, with no ThresholdType test.
				JNIEnv.CallVoidMethod  (Handle, id_onProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				// Keeps the view holder reachable until Java's onProcess has returned.
				GC.KeepAlive (p0);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.SlidingAnimatorListenerObject']"
		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator$SlidingAnimatorListenerObject", DoNotGenerateAcw=true)]
		public class SlidingAnimatorListenerObject : global::Java.Lang.Object, global::AndroidX.Core.View.IViewPropertyAnimatorListener, global::AndroidX.Core.View.IViewPropertyAnimatorUpdateListener {
			/// <summary>
			/// Cache for this listener's own Java class, hiding the one inherited from
			/// Java.Lang.Object.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The class is looked up on first read and cached in java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator$SlidingAnimatorListenerObject", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls made for managed subclasses of this listener go to this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Equal to GetType() only for the wrapper itself, so listener subclasses take the
			/// nonvirtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SlidingAnimatorListenerObject); }
			}

			/// <summary>
			/// Only wraps an existing Java listener; this type declares no public constructor, so
			/// new Java instances are not created from here.
			/// </summary>
			protected SlidingAnimatorListenerObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for onAnimationCancel. A view animator calls it through the
			/// IViewPropertyAnimatorListener interface this class implements.
			/// </summary>
			static Delegate cb_onAnimationCancel_Landroid_view_View_;
#pragma warning disable 0169
			/// <summary>
			/// This handler is named by OnAnimationCancel's Register attribute and creates its
			/// delegate once.
			/// </summary>
			static Delegate GetOnAnimationCancel_Landroid_view_View_Handler ()
			{
				if (cb_onAnimationCancel_Landroid_view_View_ == null)
					cb_onAnimationCancel_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnimationCancel_Landroid_view_View_);
				return cb_onAnimationCancel_Landroid_view_View_;
			}

			/// <summary>
			/// The View argument is wrapped as a borrowed reference, then handed to the virtual
			/// managed method.
			/// </summary>
			static void n_OnAnimationCancel_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.SlidingAnimatorListenerObject __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.SlidingAnimatorListenerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAnimationCancel (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onAnimationCancel(View)V.
			/// </summary>
			static IntPtr id_onAnimationCancel_Landroid_view_View_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.SlidingAnimatorListenerObject']/method[@name='onAnimationCancel' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("onAnimationCancel", "(Landroid/view/View;)V", "GetOnAnimationCancel_Landroid_view_View_Handler")]
			public virtual unsafe void OnAnimationCancel (global::Android.Views.View p0)
			{
				// Each of the four callbacks caches its own ID, since they are separate Java
				// methods.
				if (id_onAnimationCancel_Landroid_view_View_ == IntPtr.Zero)
					id_onAnimationCancel_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onAnimationCancel", "(Landroid/view/View;)V");
				// One slot for the view whose animation was cancelled.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Exact type calls virtually; a subclass override calling base reaches the Java
				// listener's own handling.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAnimationCancel_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAnimationCancel", "(Landroid/view/View;)V"), __args);
				// The view stays reachable until the Java listener has returned.
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Delegate cache for onAnimationEnd, the second of the three
			/// IViewPropertyAnimatorListener callbacks.
			/// </summary>
			static Delegate cb_onAnimationEnd_Landroid_view_View_;
#pragma warning disable 0169
			/// <summary>
			/// This handler is named by OnAnimationEnd's Register attribute.
			/// </summary>
			static Delegate GetOnAnimationEnd_Landroid_view_View_Handler ()
			{
				if (cb_onAnimationEnd_Landroid_view_View_ == null)
					cb_onAnimationEnd_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnimationEnd_Landroid_view_View_);
				return cb_onAnimationEnd_Landroid_view_View_;
			}

			/// <summary>
			/// Forwards the end notification to the virtual managed method, so a subclass can react
			/// to it.
			/// </summary>
			static void n_OnAnimationEnd_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.SlidingAnimatorListenerObject __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.SlidingAnimatorListenerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAnimationEnd (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onAnimationEnd(View)V.
			/// </summary>
			static IntPtr id_onAnimationEnd_Landroid_view_View_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.SlidingAnimatorListenerObject']/method[@name='onAnimationEnd' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("onAnimationEnd", "(Landroid/view/View;)V", "GetOnAnimationEnd_Landroid_view_View_Handler")]
			public virtual unsafe void OnAnimationEnd (global::Android.Views.View p0)
			{
				// Resolved the first time the virtual path is taken.
				if (id_onAnimationEnd_Landroid_view_View_ == IntPtr.Zero)
					id_onAnimationEnd_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onAnimationEnd", "(Landroid/view/View;)V");
				// One slot for the view whose animation ended.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same threshold test as the other three callbacks.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAnimationEnd_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAnimationEnd", "(Landroid/view/View;)V"), __args);
				// Keeps the view alive across the JNI call.
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Delegate cache for onAnimationStart.
			/// </summary>
			static Delegate cb_onAnimationStart_Landroid_view_View_;
#pragma warning disable 0169
			/// <summary>
			/// This handler is named by OnAnimationStart's Register attribute.
			/// </summary>
			static Delegate GetOnAnimationStart_Landroid_view_View_Handler ()
			{
				if (cb_onAnimationStart_Landroid_view_View_ == null)
					cb_onAnimationStart_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnimationStart_Landroid_view_View_);
				return cb_onAnimationStart_Landroid_view_View_;
			}

			/// <summary>
			/// Forwards the start notification to the virtual managed method.
			/// </summary>
			static void n_OnAnimationStart_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.SlidingAnimatorListenerObject __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.SlidingAnimatorListenerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAnimationStart (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onAnimationStart(View)V.
			/// </summary>
			static IntPtr id_onAnimationStart_Landroid_view_View_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.SlidingAnimatorListenerObject']/method[@name='onAnimationStart' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("onAnimationStart", "(Landroid/view/View;)V", "GetOnAnimationStart_Landroid_view_View_Handler")]
			public virtual unsafe void OnAnimationStart (global::Android.Views.View p0)
			{
				// Cached after the first virtual call.
				if (id_onAnimationStart_Landroid_view_View_ == IntPtr.Zero)
					id_onAnimationStart_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onAnimationStart", "(Landroid/view/View;)V");
				// One slot for the view whose animation started.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The exact wrapper type calls virtually, a subclass calls nonvirtually on this
				// listener's class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAnimationStart_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAnimationStart", "(Landroid/view/View;)V"), __args);
				// Keeps the view reachable until Java returns.
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Delegate cache for onAnimationUpdate, which comes from
			/// IViewPropertyAnimatorUpdateListener and not from the start/end/cancel interface.
			/// </summary>
			static Delegate cb_onAnimationUpdate_Landroid_view_View_;
#pragma warning disable 0169
			/// <summary>
			/// This handler is named by OnAnimationUpdate's Register attribute.
			/// </summary>
			static Delegate GetOnAnimationUpdate_Landroid_view_View_Handler ()
			{
				if (cb_onAnimationUpdate_Landroid_view_View_ == null)
					cb_onAnimationUpdate_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnimationUpdate_Landroid_view_View_);
				return cb_onAnimationUpdate_Landroid_view_View_;
			}

			/// <summary>
			/// Forwards each update notification. Because it fires on every update of a running
			/// animation, an override should return quickly.
			/// </summary>
			static void n_OnAnimationUpdate_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.SlidingAnimatorListenerObject __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.SlidingAnimatorListenerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAnimationUpdate (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onAnimationUpdate(View)V.
			/// </summary>
			static IntPtr id_onAnimationUpdate_Landroid_view_View_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.SlidingAnimatorListenerObject']/method[@name='onAnimationUpdate' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("onAnimationUpdate", "(Landroid/view/View;)V", "GetOnAnimationUpdate_Landroid_view_View_Handler")]
			public virtual unsafe void OnAnimationUpdate (global::Android.Views.View p0)
			{
				// Looked up once and reused on every later update.
				if (id_onAnimationUpdate_Landroid_view_View_ == IntPtr.Zero)
					id_onAnimationUpdate_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onAnimationUpdate", "(Landroid/view/View;)V");
				// One slot for the view being updated.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch rule as the three callbacks above.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAnimationUpdate_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAnimationUpdate", "(Landroid/view/View;)V"), __args);
				// Keeps the view reachable until the update callback has returned.
				GC.KeepAlive (p0);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.SwipeFinishInfo']"
		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator$SwipeFinishInfo", DoNotGenerateAcw=true)]
		public class SwipeFinishInfo : global::Java.Lang.Object {
			/// <summary>
			/// Cache for SwipeFinishInfo's own Java class, hiding the inherited field.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested $SwipeFinishInfo class on first read and returns the cached
			/// handle after that.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator$SwipeFinishInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls for managed subclasses target this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Used by Clear to tell the exact wrapper apart from subclasses.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SwipeFinishInfo); }
			}

			/// <summary>
			/// Wraps an existing Java SwipeFinishInfo passed in by the runtime.
			/// </summary>
			protected SwipeFinishInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the (int, SwipeResultAction) form.
			/// </summary>
			static IntPtr id_ctor_ILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.SwipeFinishInfo']/constructor[@name='ItemSlidingAnimator.SwipeFinishInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.milaro.android.widget.advrecyclerview.swipeable.action.SwipeResultAction']]"
			[Register (".ctor", "(ILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)V", "")]
			public unsafe SwipeFinishInfo (int p0, global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already bound to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// Two slots: the int first, then the action, matching the ILcom… signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				try {
					// A managed subclass gets a Java peer of its own class; otherwise the cached
					// constructor ID below is used.
					if (GetType () != typeof (SwipeFinishInfo)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(ILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(ILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)V", __args);
						return;
					}

					// Resolved once on the exact-type path and reused afterwards.
					if (id_ctor_ILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ == IntPtr.Zero)
						id_ctor_ILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;)V");
					// Allocates from this class's reference; the constructor itself runs in
					// FinishCreateInstance.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_ILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILcom_milaro_android_widget_advrecyclerview_swipeable_action_SwipeResultAction_, __args);

				} finally {
					// Only p1, the action, is a reference; p0 is an int and was copied into its
					// slot.
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Delegate cache for clear, which takes no arguments.
			/// </summary>
			static Delegate cb_clear;
#pragma warning disable 0169
			/// <summary>
			/// This handler is named by Clear's Register attribute and creates its delegate once.
			/// </summary>
			static Delegate GetClearHandler ()
			{
				if (cb_clear == null)
					cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
				return cb_clear;
			}

			/// <summary>
			/// Forwards Java's clear to the virtual managed Clear, so a subclass override runs.
			/// </summary>
			static void n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.SwipeFinishInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.SwipeFinishInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Clear ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for clear()V.
			/// </summary>
			static IntPtr id_clear;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.SwipeFinishInfo']/method[@name='clear' and count(parameter)=0]"
			[Register ("clear", "()V", "GetClearHandler")]
			public virtual unsafe void Clear ()
			{
				// Resolved on the first virtual call.
				if (id_clear == IntPtr.Zero)
					id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
				// No arguments, so there is no argument block; the only choice is virtual or
				// nonvirtual dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clear);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.ViewHolderDeferredProcess']"
		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator$ViewHolderDeferredProcess", DoNotGenerateAcw=true)]
		public abstract class ViewHolderDeferredProcess : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Cache for the abstract $ViewHolderDeferredProcess class. DeferredSlideProcess hides
			/// it with its own field.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// First read looks the class up; later reads return the cached handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator$ViewHolderDeferredProcess", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from managed subclasses go to this abstract Java class's
			/// implementations.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed subclasses differ from this type and take the nonvirtual path; the invoker
			/// below overrides this property to choose the virtual one.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ViewHolderDeferredProcess); }
			}

			/// <summary>
			/// Used by subclasses and by the invoker to wrap an existing Java object.
			/// </summary>
			protected ViewHolderDeferredProcess (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the single view holder argument.
			/// </summary>
			static IntPtr id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.ViewHolderDeferredProcess']/constructor[@name='ItemSlidingAnimator.ViewHolderDeferredProcess' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
			[Register (".ctor", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
			public unsafe ViewHolderDeferredProcess (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if this wrapper is already bound to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// One slot for the view holder the process is created for.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Subclass construction goes by the runtime type, so Java creates the subclass's
				// peer and calls to onProcess reach its managed override.
				if (GetType () != typeof (ViewHolderDeferredProcess)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", __args);
					return;
				}

				// Resolved once with the (ViewHolder)V signature.
				if (id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
				// Allocates from this class's reference, then runs the constructor in
				// FinishCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			}

			/// <summary>
			/// Delegate cache for hasTargetViewHolder, which takes a view holder and returns a
			/// boolean.
			/// </summary>
			static Delegate cb_hasTargetViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
			/// <summary>
			/// This handler is named by HasTargetViewHolder's Register attribute.
			/// </summary>
			static Delegate GetHasTargetViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
			{
				if (cb_hasTargetViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
					cb_hasTargetViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasTargetViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
				return cb_hasTargetViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			}

			/// <summary>
			/// Lets Java ask a managed override whether a given view holder is this process's
			/// target.
			/// </summary>
			static bool n_HasTargetViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.ViewHolderDeferredProcess __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.ViewHolderDeferredProcess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.HasTargetViewHolder (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for hasTargetViewHolder(ViewHolder)Z.
			/// </summary>
			static IntPtr id_hasTargetViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.ViewHolderDeferredProcess']/method[@name='hasTargetViewHolder' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
			[Register ("hasTargetViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetHasTargetViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
			public virtual unsafe bool HasTargetViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
			{
				// Filled on the first virtual call and reused afterwards.
				if (id_hasTargetViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
					id_hasTargetViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "hasTargetViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z");
				// One slot for the view holder being tested.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// Exact type or invoker dispatches virtually; a managed subclass calls the Java
				// base implementation directly.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_hasTargetViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasTargetViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z"), __args);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for lostReference, which takes a view holder and returns a boolean.
			/// </summary>
			static Delegate cb_lostReference_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
			/// <summary>
			/// This handler is named by LostReference's Register attribute.
			/// </summary>
			static Delegate GetLostReference_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
			{
				if (cb_lostReference_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
					cb_lostReference_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_LostReference_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
				return cb_lostReference_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			}

			/// <summary>
			/// Forwards Java's lostReference query to the virtual managed method and returns its
			/// answer.
			/// </summary>
			static bool n_LostReference_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.ViewHolderDeferredProcess __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.ViewHolderDeferredProcess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.LostReference (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for lostReference(ViewHolder)Z.
			/// </summary>
			static IntPtr id_lostReference_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.ViewHolderDeferredProcess']/method[@name='lostReference' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
			[Register ("lostReference", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetLostReference_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
			public virtual unsafe bool LostReference (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
			{
				// Cached separately from hasTargetViewHolder although the signatures match,
				// because the method names differ.
				if (id_lostReference_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
					id_lostReference_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "lostReference", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z");
				// One slot for the view holder passed to Java.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// Same threshold rule as HasTargetViewHolder.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_lostReference_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lostReference", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z"), __args);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for onProcess. Java uses it to reach a managed subclass's
			/// implementation of the abstract method.
			/// </summary>
			static Delegate cb_onProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
			/// <summary>
			/// This handler is named by the abstract OnProcess's Register attribute, so even an
			/// abstract member has a route from Java.
			/// </summary>
			static Delegate GetOnProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
			{
				if (cb_onProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
					cb_onProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
				return cb_onProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			}

			/// <summary>
			/// Calls the managed OnProcess, which must be an override, because the base declaration
			/// has no body.
			/// </summary>
			static void n_OnProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.ViewHolderDeferredProcess __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.ViewHolderDeferredProcess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnProcess (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Abstract here: every managed subclass must implement it. The handler named in the
			/// attribute carries Java's onProcess calls to that implementation.
			/// </summary>
			[Register ("onProcess", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
			protected abstract void OnProcess (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0);

			/// <summary>
			/// Delegate cache for run, the IRunnable method this class implements.
			/// </summary>
			static Delegate cb_run;
#pragma warning disable 0169
			/// <summary>
			/// This handler is named by Run's Register attribute.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Forwards Java's run to the virtual managed Run, so a subclass can override it.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.ViewHolderDeferredProcess __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ItemSlidingAnimator.ViewHolderDeferredProcess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for run()V.
			/// </summary>
			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.ViewHolderDeferredProcess']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Resolved on the first virtual call and reused afterwards.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				// For the invoker, GetType() equals its own ThresholdType, so this call goes
				// virtually to the Java object's run.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

		}

		/// <summary>
		/// Registered under the same Java name as the abstract class. The runtime thus has a
		/// concrete type to instantiate when it must wrap a Java ViewHolderDeferredProcess whose
		/// managed subclass it does not know.
		/// </summary>
		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/ItemSlidingAnimator$ViewHolderDeferredProcess", DoNotGenerateAcw=true)]
		internal class ViewHolderDeferredProcessInvoker : ViewHolderDeferredProcess {
			/// <summary>
			/// Its own onProcess ID cache, separate from the abstract class's delegate cache and
			/// from DeferredSlideProcess's ID.
			/// </summary>
			static IntPtr id_onProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_;

			/// <summary>
			/// Public so the runtime can create the invoker from a raw handle when wrapping a Java
			/// object.
			/// </summary>
			public ViewHolderDeferredProcessInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returning the invoker type makes GetType() equal ThresholdType for invoker
			/// instances. The inherited Run, HasTargetViewHolder and LostReference then take the
			/// virtual path and reach the Java object's own implementations.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ViewHolderDeferredProcessInvoker); }
			}

#pragma warning disable 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='ItemSlidingAnimator.ViewHolderDeferredProcess']/method[@name='onProcess' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
			[global::Android.Runtime.Register ("onProcess", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
			protected override unsafe void OnProcess (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
			{
				// class_ref here is the one inherited from ViewHolderDeferredProcess, which names
				// the same Java class as this type's Register attribute.
				if (id_onProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
					id_onProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onProcess", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
				// One slot for the view holder to process.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A virtual call, so the concrete Java subclass's onProcess runs; the abstract
				// managed method has no body to fall back on.
				JNIEnv.CallVoidMethod  (Handle, id_onProcess_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				// Keeps the view holder reachable until Java's onProcess has returned.
				GC.KeepAlive (p0);
			}
#pragma warning restore 0169
		}

	}
}
