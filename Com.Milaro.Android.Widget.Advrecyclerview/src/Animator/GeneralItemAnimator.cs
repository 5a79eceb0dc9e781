/*
 * Lets managed code use a Java RecyclerView item animator class through JNI and lets managed
 * subclasses override its methods. Each Java method has a pair of paths. Managed calls go through
 * a property or method that looks up and caches a JNI method ID, packs arguments into JValue slots
 * and invokes the Java object behind Handle. Java calls on a managed subclass come back through a
 * static n_ method, whose delegate is built once by its Get…Handler method. The Register
 * attributes tie each member to its Java name, JNI signature and handler. OnSetup is abstract, so
 * every concrete subclass must provide it.
 */
using Android.Runtime;
using AndroidX.RecyclerView.Widget;

using System;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator
{
	/// <summary>
	/// DoNotGenerateAcw = true makes this type bind the existing Java class named in the attribute
	/// instead of having its own Java wrapper class generated; managed subclasses still get
	/// wrappers that extend this Java class.
	/// </summary>
	[Register("com/milaro/android/widget/advrecyclerview/animator/GeneralItemAnimator", DoNotGenerateAcw = true)]
	public abstract class GeneralItemAnimator : BaseItemAnimator
	{
		/// <summary>
		/// Filled in by JNIEnv.FindClass on first use of class_ref and reused after that; zero
		/// means the class has not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup below and the ThresholdClass override use this class reference,
		/// so they all resolve members on the same Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/animator/GeneralItemAnimator", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together choose between a virtual and a non-virtual JNI
		/// call in each member below.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override System.Type ThresholdType { get { return typeof(GeneralItemAnimator); } }

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given JNI reference or leaves it alone.
		/// </summary>
		protected GeneralItemAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor, looked up only when this exact class
		/// is instantiated.
		/// </summary>
		static IntPtr id_ctor;
		[Register(".ctor", "()V", "")]
		protected GeneralItemAnimator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so creating
			// a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;
			// For a managed subclass the Java object must be an instance of that subclass's own
			// Java wrapper class, so that Java calls to overridden methods reach the managed
			// overrides.
			if (GetType() != typeof(GeneralItemAnimator))
			{
				// Creation runs in two steps: StartCreateInstance allocates the Java object and
				// gives its local reference to this wrapper, then FinishCreateInstance runs the
				// "()V" constructor on it.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V");
				return;
			}
			// Looks up the constructor ID once and keeps it in the static field for later
			// instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate that Java uses to call back into managed code for isDebug; built lazily and
		/// kept so it lives as long as the class.
		/// </summary>
		static Delegate cb_isDebug;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Debug getter's Register attribute; it wraps n_IsDebug with
		/// JNINativeWrapper.CreateDelegate only on first request.
		/// </summary>
		static Delegate GetIsDebugHandler ()
		{
			if (cb_isDebug == null)
				cb_isDebug = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDebug);
			return cb_isDebug;
		}

		/// <summary>
		/// Entry point from Java: turns the raw object pointer into its managed wrapper and returns
		/// the managed Debug value, so a subclass override of Debug answers the Java call.
		/// </summary>
		static bool n_IsDebug (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI reference owned by the Java caller; the wrapper does
			// not release it.
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Debug;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setDebug, created once by GetSetDebug_ZHandler.
		/// </summary>
		static Delegate cb_setDebug_Z;
#pragma warning disable 0169
		static Delegate GetSetDebug_ZHandler ()
		{
			if (cb_setDebug_Z == null)
				cb_setDebug_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDebug_Z);
			return cb_setDebug_Z;
		}

		/// <summary>
		/// Java-to-managed path for setDebug: p0 is the Java boolean argument and is assigned to
		/// the managed Debug property.
		/// </summary>
		static void n_SetDebug_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Debug = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so there is no managed-to-Java call; Java reaches a subclass's implementation
		/// through GetOnSetupHandler and n_OnSetup.
		/// </summary>
		[Register("onSetup", "()V", "GetOnSetupHandler")]
		protected abstract void OnSetup ();

		/// <summary>
		/// Cached method IDs for the Debug getter and setter; each stays zero until its accessor
		/// first runs.
		/// </summary>
		static IntPtr id_isDebug;
		static IntPtr id_setDebug_Z;
		/// <summary>
		/// Reads and writes the Java object's debug flag through isDebug and setDebug.
		/// </summary>
		public virtual unsafe bool Debug {
			[Register ("isDebug", "()Z", "GetIsDebugHandler")]
			get {
				// The cached ID comes from class_ref and is used only on the virtual-call path
				// below.
				if (id_isDebug == IntPtr.Zero)
					id_isDebug = JNIEnv.GetMethodID (class_ref, "isDebug", "()Z");
				try {
					// When the runtime type is exactly the threshold type, a normal virtual JNI
					// call is made. Otherwise a managed subclass is calling this base getter, and
					// a virtual call would land in the subclass's Java wrapper, come back to the
					// managed override and loop, so the Java implementation on ThresholdClass is
					// called non-virtually instead, with its method ID looked up on each call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isDebug);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDebug", "()Z"));
				} finally {
				}
			}

			// The setter follows the same caching and virtual/non-virtual choice as the getter,
			// passing value as the single boolean argument.
			[Register ("setDebug", "(Z)V", "GetSetDebug_ZHandler")]
			set {
				if (id_setDebug_Z == IntPtr.Zero)
					id_setDebug_Z = JNIEnv.GetMethodID (class_ref, "setDebug", "(Z)V");
				try {
					// One JValue slot matches the single Z parameter in the "(Z)V" signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDebug_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDebug", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to hasPendingAnimations, created once on demand.
		/// </summary>
		static Delegate cb_hasPendingAnimations;
#pragma warning disable 0169
		static Delegate GetHasPendingAnimationsHandler ()
		{
			if (cb_hasPendingAnimations == null)
				cb_hasPendingAnimations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPendingAnimations);
			return cb_hasPendingAnimations;
		}

		/// <summary>
		/// Returns the managed HasPendingAnimations result to Java, so a subclass override decides
		/// what Java sees.
		/// </summary>
		static bool n_HasPendingAnimations (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPendingAnimations;
		}
#pragma warning restore 0169

		static IntPtr id_hasPendingAnimations;
		/// <summary>
		/// Protected, so only subclasses read it; it returns the Java object's hasPendingAnimations
		/// result.
		/// </summary>
		protected virtual bool HasPendingAnimations {
			[Register ("hasPendingAnimations", "()Z", "GetHasPendingAnimationsHandler")]
			get {
				if (id_hasPendingAnimations == IntPtr.Zero)
					id_hasPendingAnimations = JNIEnv.GetMethodID (class_ref, "hasPendingAnimations", "()Z");
				try {
					// Non-virtual on ThresholdClass when a subclass calls the base, so the Java
					// base implementation answers instead of the subclass override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasPendingAnimations);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPendingAnimations", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_isRunning;
#pragma warning disable 0169
		static Delegate GetIsRunningHandler ()
		{
			if (cb_isRunning == null)
				cb_isRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRunning);
			return cb_isRunning;
		}

		/// <summary>
		/// Java-to-managed path for isRunning, returning the managed IsRunning value.
		/// </summary>
		static bool n_IsRunning (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRunning;
		}
#pragma warning restore 0169

		static IntPtr id_isRunning;
		/// <summary>
		/// Overrides the inherited IsRunning and forwards it to Java isRunning with the same
		/// dispatch rule as the other members.
		/// </summary>
		public override bool IsRunning {
			[Register ("isRunning", "()Z", "GetIsRunningHandler")]
			get {
				if (id_isRunning == IntPtr.Zero)
					id_isRunning = JNIEnv.GetMethodID (class_ref, "isRunning", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isRunning);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRunning", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to animateAdd with one view holder argument.
		/// </summary>
		static Delegate cb_animateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetAnimateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AnimateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// native_p0 is the Java view holder; it is turned into its managed ViewHolder wrapper
		/// before the managed AnimateAdd is called, and the boolean result goes straight back to
		/// Java.
		/// </summary>
		static bool n_AnimateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view holder reference also stays owned by the Java caller because of
			// DoNotTransfer.
			var p0 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.AnimateAdd (p0);
		}
#pragma warning restore 0169

		static IntPtr id_animateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		/// <summary>
		/// The JNI signature takes an androidx RecyclerView$ViewHolder and returns a boolean; the
		/// method ID lookups below use this exact string.
		/// </summary>
		[Register ("animateAdd", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetAnimateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe bool AnimateAdd (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_animateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_animateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "animateAdd", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z");
			try {

				// The view holder is passed as a single object argument in slot 0.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// The result is held in __ret so that both dispatch branches share one return.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_animateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateAdd", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to animateChange, whose signature takes two view holders and
		/// four ints.
		/// </summary>
		static Delegate cb_animateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII;
#pragma warning disable 0169
		static Delegate GetAnimateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIIIHandler ()
		{
			if (cb_animateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII == null)
				cb_animateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_AnimateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII);
			return cb_animateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII;
		}

		/// <summary>
		/// Converts both view holder pointers to managed wrappers; the four ints arrive as plain
		/// values and are passed on in the same order.
		/// </summary>
		static bool n_AnimateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.AnimateChange (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		static IntPtr id_animateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII;
		/// <summary>
		/// Forwards to Java animateChange with two view holders followed by four ints, matching
		/// "IIII" in the signature.
		/// </summary>
		[Register ("animateChange", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z", "GetAnimateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIIIHandler")]
		public override unsafe bool AnimateChange (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1, int p2, int p3, int p4, int p5)
		{
			if (id_animateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII == IntPtr.Zero)
				id_animateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII = JNIEnv.GetMethodID (class_ref, "animateChange", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z");
			try {

				// Six slots, filled in the signature's order: p0 and p1 as object references, then
				// p2 to p5 as ints; reordering them would send values to the wrong Java
				// parameters.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				bool __ret;
				// Same dispatch rule: a virtual call for the exact threshold type, otherwise the
				// Java base implementation is called directly so a subclass's base call does not
				// recurse.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_animateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateChange", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to animateMove, one view holder and four ints.
		/// </summary>
		static Delegate cb_animateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII;
#pragma warning disable 0169
		static Delegate GetAnimateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIIIHandler ()
		{
			if (cb_animateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII == null)
				cb_animateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_AnimateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII);
			return cb_animateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII;
		}

		/// <summary>
		/// Wraps the view holder and passes p1 to p4 through unchanged to the managed AnimateMove.
		/// </summary>
		static bool n_AnimateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.AnimateMove (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_animateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII;
		/// <summary>
		/// Forwards to Java animateMove and returns its boolean result.
		/// </summary>
		[Register ("animateMove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z", "GetAnimateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIIIHandler")]
		public override unsafe bool AnimateMove (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, int p1, int p2, int p3, int p4)
		{
			if (id_animateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII == IntPtr.Zero)
				id_animateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII = JNIEnv.GetMethodID (class_ref, "animateMove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z");
			try {

				// Five slots: the view holder first, then the four ints in signature order.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_animateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateMove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to animateRemove.
		/// </summary>
		static Delegate cb_animateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetAnimateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AnimateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java-to-managed path for animateRemove; the boolean result of the managed override is
		/// returned to Java.
		/// </summary>
		static bool n_AnimateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.AnimateRemove (p0);
		}
#pragma warning restore 0169

		static IntPtr id_animateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		/// <summary>
		/// Forwards a single view holder to Java animateRemove, using the same argument packing as
		/// AnimateAdd.
		/// </summary>
		[Register ("animateRemove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetAnimateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe bool AnimateRemove (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_animateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_animateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "animateRemove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_animateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateRemove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to cancelAnimations, which returns nothing.
		/// </summary>
		static Delegate cb_cancelAnimations_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetCancelAnimations_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_cancelAnimations_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_cancelAnimations_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelAnimations_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_cancelAnimations_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		static void n_CancelAnimations_Landroid_support_v7_widget_RecyclerView_ViewHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelAnimations (p0);
		}
#pragma warning restore 0169

		static IntPtr id_cancelAnimations_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		/// <summary>
		/// Protected and virtual: subclasses may override it, and calling the base version runs the
		/// Java cancelAnimations for the given view holder.
		/// </summary>
		[Register ("cancelAnimations", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetCancelAnimations_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected virtual unsafe void CancelAnimations (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_cancelAnimations_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_cancelAnimations_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "cancelAnimations", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancelAnimations_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelAnimations", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to endAnimation with one view holder.
		/// </summary>
		static Delegate cb_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetEndAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EndAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		static void n_EndAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EndAnimation (p0);
		}
#pragma warning restore 0169

		static IntPtr id_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		/// <summary>
		/// Overrides the inherited EndAnimation and forwards the view holder to Java endAnimation.
		/// </summary>
		[Register ("endAnimation", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetEndAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe void EndAnimation (AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "endAnimation", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endAnimation", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to endAnimations, which takes no arguments.
		/// </summary>
		static Delegate cb_endAnimations;
#pragma warning disable 0169
		static Delegate GetEndAnimationsHandler ()
		{
			if (cb_endAnimations == null)
				cb_endAnimations = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndAnimations);
			return cb_endAnimations;
		}

		static void n_EndAnimations (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndAnimations ();
		}
#pragma warning restore 0169

		static IntPtr id_endAnimations;
		/// <summary>
		/// No arguments, so no JValue buffer is needed; the call goes straight to Java
		/// endAnimations under the usual dispatch rule.
		/// </summary>
		[Register ("endAnimations", "()V", "GetEndAnimationsHandler")]
		public override void EndAnimations ()
		{
			if (id_endAnimations == IntPtr.Zero)
				id_endAnimations = JNIEnv.GetMethodID (class_ref, "endAnimations", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_endAnimations);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endAnimations", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to onSchedulePendingAnimations.
		/// </summary>
		static Delegate cb_onSchedulePendingAnimations;
#pragma warning disable 0169
		static Delegate GetOnSchedulePendingAnimationsHandler ()
		{
			if (cb_onSchedulePendingAnimations == null)
				cb_onSchedulePendingAnimations = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSchedulePendingAnimations);
			return cb_onSchedulePendingAnimations;
		}

		static void n_OnSchedulePendingAnimations (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSchedulePendingAnimations ();
		}
#pragma warning restore 0169

		static IntPtr id_onSchedulePendingAnimations;
		/// <summary>
		/// Protected hook that subclasses may override; the base version runs the Java
		/// onSchedulePendingAnimations.
		/// </summary>
		[Register ("onSchedulePendingAnimations", "()V", "GetOnSchedulePendingAnimationsHandler")]
		protected virtual void OnSchedulePendingAnimations ()
		{
			if (id_onSchedulePendingAnimations == IntPtr.Zero)
				id_onSchedulePendingAnimations = JNIEnv.GetMethodID (class_ref, "onSchedulePendingAnimations", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSchedulePendingAnimations);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSchedulePendingAnimations", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate used by Java to reach a subclass's OnSetup implementation.
		/// </summary>
		static Delegate cb_onSetup;
#pragma warning disable 0169
		static Delegate GetOnSetupHandler ()
		{
			if (cb_onSetup == null)
				cb_onSetup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSetup);
			return cb_onSetup;
		}

		/// <summary>
		/// Because OnSetup is abstract, this callback always runs a subclass's implementation.
		/// </summary>
		static void n_OnSetup (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSetup ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to runPendingAnimations.
		/// </summary>
		static Delegate cb_runPendingAnimations;
#pragma warning disable 0169
		static Delegate GetRunPendingAnimationsHandler ()
		{
			if (cb_runPendingAnimations == null)
				cb_runPendingAnimations = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RunPendingAnimations);
			return cb_runPendingAnimations;
		}

		static void n_RunPendingAnimations (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RunPendingAnimations ();
		}
#pragma warning restore 0169

		static IntPtr id_runPendingAnimations;
		/// <summary>
		/// Overrides the inherited RunPendingAnimations and forwards it to Java
		/// runPendingAnimations.
		/// </summary>
		[Register ("runPendingAnimations", "()V", "GetRunPendingAnimationsHandler")]
		public override void RunPendingAnimations ()
		{
			if (id_runPendingAnimations == IntPtr.Zero)
				id_runPendingAnimations = JNIEnv.GetMethodID (class_ref, "runPendingAnimations", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_runPendingAnimations);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "runPendingAnimations", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to schedulePendingAnimationsByDefaultRule.
		/// </summary>
		static Delegate cb_schedulePendingAnimationsByDefaultRule;
#pragma warning disable 0169
		static Delegate GetSchedulePendingAnimationsByDefaultRuleHandler ()
		{
			if (cb_schedulePendingAnimationsByDefaultRule == null)
				cb_schedulePendingAnimationsByDefaultRule = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SchedulePendingAnimationsByDefaultRule);
			return cb_schedulePendingAnimationsByDefaultRule;
		}

		static void n_SchedulePendingAnimationsByDefaultRule (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SchedulePendingAnimationsByDefaultRule ();
		}
#pragma warning restore 0169

		static IntPtr id_schedulePendingAnimationsByDefaultRule;
		/// <summary>
		/// Protected and virtual; without an override this runs the Java
		/// schedulePendingAnimationsByDefaultRule, and an override can still reach it through a
		/// base call, which takes the non-virtual path.
		/// </summary>
		[Register ("schedulePendingAnimationsByDefaultRule", "()V", "GetSchedulePendingAnimationsByDefaultRuleHandler")]
		protected virtual void SchedulePendingAnimationsByDefaultRule ()
		{
			if (id_schedulePendingAnimationsByDefaultRule == IntPtr.Zero)
				id_schedulePendingAnimationsByDefaultRule = JNIEnv.GetMethodID (class_ref, "schedulePendingAnimationsByDefaultRule", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_schedulePendingAnimationsByDefaultRule);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "schedulePendingAnimationsByDefaultRule", "()V"));
			} finally {
			}
		}

	}
}
