/*
 * Exposes a Java item animator class to .NET as an abstract subclass of SimpleItemAnimator, with a
 * listener interface for finished add, change, move and remove animations. Calls from .NET resolve
 * a JNI method ID once, cache it in a static field, pack the arguments into a stack-allocated
 * JValue array and invoke the Java method on Handle. Calls from Java into overridable members
 * arrive through static n_ callbacks, which find the managed object for the native pointer and
 * call its virtual method, so a .NET override runs. The public Starting and Finished overrides are
 * sealed and always call Java, while the protected Impl methods are the hooks a subclass
 * overrides. A nested invoker wraps Java listener objects, and four event-args classes carry the
 * view holder to .NET handlers.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator", DoNotGenerateAcw=true)]
	public abstract partial class BaseItemAnimator : global::AndroidX.RecyclerView.Widget.SimpleItemAnimator {

		/// <summary>
		/// Process-wide cache of the Java class reference. class_ref passes it by ref to FindClass,
		/// which fills it on first access and returns the stored value afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Declared new so that, inside this type, the name refers to this Java class rather than
		/// the one inherited from SimpleItemAnimator. Every method ID in this class is looked up
		/// against it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the overridable wrappers below which Java class holds this binding's own method
		/// bodies. When a .NET subclass calls a base method, the nonvirtual JNI call is pinned to
		/// this class. That way the call runs the Java body instead of dispatching virtually back
		/// to the subclass's override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each overridable wrapper. Equality means a plain virtual JNI
		/// call is correct. Any other runtime type, that is a .NET subclass, gets a nonvirtual call
		/// to this class's Java body.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseItemAnimator); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected BaseItemAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID on this Java class. It stays zero until that construction path
		/// first runs, and is then reused.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/constructor[@name='BaseItemAnimator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BaseItemAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a non-zero Handle here means a Java peer is
			// already attached. In that case nothing else is created, which avoids a second Java
			// instance behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a .NET subclass, the Java object is created from the class registered for the
			// runtime type rather than from this class. A Java object created from this class
			// would have no route back to the subclass's overrides.
			if (GetType () != typeof (BaseItemAnimator)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Resolves the no-argument constructor ID on class_ref once. The following two calls
			// then allocate the object and run that constructor, handing the local reference over
			// to this wrapper.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the callback delegate in a static field, so it is created once and stays reachable
		/// for as long as Java may call it.
		/// </summary>
		static Delegate cb_debugLogEnabled;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in DebugLogEnabled's Register attribute, so the runtime asks it
		/// for the native entry when a .NET subclass's debugLogEnabled is bound for Java.
		/// CreateDelegate wraps n_DebugLogEnabled so that a managed exception is handled by the
		/// runtime rather than unwinding through native frames.
		/// </summary>
		static Delegate GetDebugLogEnabledHandler ()
		{
			if (cb_debugLogEnabled == null)
				cb_debugLogEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DebugLogEnabled);
			return cb_debugLogEnabled;
		}

		/// <summary>
		/// Entry from Java. It maps native__this to the managed object with DoNotTransfer, since
		/// the JNI reference still belongs to the caller. It then calls the virtual method, so a
		/// .NET override supplies the answer.
		/// </summary>
		static bool n_DebugLogEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DebugLogEnabled ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// The method ID is resolved on class_ref at the first call and cached. Only the virtual
		/// branch below uses this cached value.
		/// </summary>
		static IntPtr id_debugLogEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='debugLogEnabled' and count(parameter)=0]"
		[Register ("debugLogEnabled", "()Z", "GetDebugLogEnabledHandler")]
		public virtual unsafe bool DebugLogEnabled ()
		{
			if (id_debugLogEnabled == IntPtr.Zero)
				id_debugLogEnabled = JNIEnv.GetMethodID (class_ref, "debugLogEnabled", "()Z");
			try {
				// Equal types mean this object is exactly the binding type, so ordinary virtual
				// dispatch reaches the Java implementation. Otherwise a subclass is calling base:
				// for example, an override of DebugLogEnabled in a subclass MyAnimator calls
				// base.DebugLogEnabled(), and GetType() is MyAnimator. A virtual call would then
				// reach the Java override that routes back to MyAnimator and recurse, so a
				// nonvirtual call on ThresholdClass is used instead.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_debugLogEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debugLogEnabled", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the dispatchFinishedWhenDone connector, kept for the same reasons as
		/// cb_debugLogEnabled.
		/// </summary>
		static Delegate cb_dispatchFinishedWhenDone;
		#pragma warning disable 0169
		static Delegate GetDispatchFinishedWhenDoneHandler ()
		{
			if (cb_dispatchFinishedWhenDone == null)
				cb_dispatchFinishedWhenDone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DispatchFinishedWhenDone);
			return cb_dispatchFinishedWhenDone;
		}

		/// <summary>
		/// Java-side entry that forwards to the virtual DispatchFinishedWhenDone, so a .NET
		/// override decides the boolean returned to Java.
		/// </summary>
		static bool n_DispatchFinishedWhenDone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DispatchFinishedWhenDone ();
		}
		#pragma warning restore 0169

		static IntPtr id_dispatchFinishedWhenDone;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='dispatchFinishedWhenDone' and count(parameter)=0]"
		[Register ("dispatchFinishedWhenDone", "()Z", "GetDispatchFinishedWhenDoneHandler")]
		public virtual unsafe bool DispatchFinishedWhenDone ()
		{
			if (id_dispatchFinishedWhenDone == IntPtr.Zero)
				id_dispatchFinishedWhenDone = JNIEnv.GetMethodID (class_ref, "dispatchFinishedWhenDone", "()Z");
			try {
				// Same two-way dispatch as DebugLogEnabled. The nonvirtual branch resolves its
				// method ID on ThresholdClass on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_dispatchFinishedWhenDone);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchFinishedWhenDone", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// The sealed Starting and Finished overrides have an empty connector in their Register
		/// attribute, so they are not bound for Java to call into .NET. They always make a plain
		/// virtual JNI call, with no ThresholdType check. Subclasses customise the protected Impl
		/// methods, which do have connectors.
		/// </summary>
		static IntPtr id_onAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onAddFinished' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("onAddFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
		public sealed override unsafe void OnAddFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			// Cached method ID for onAddFinished, resolved on class_ref the first time this method
			// runs.
			if (id_onAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onAddFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {
				// One JValue per Java parameter, allocated on the stack and valid only for this
				// call. JValue(p0) carries the holder's Java handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod  (Handle, id_onAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate behind the onAddFinishedImpl connector; it is created on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_onAddFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		#pragma warning disable 0169
		static Delegate GetOnAddFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_onAddFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_onAddFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAddFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_onAddFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Both the animator and the holder are looked up with DoNotTransfer, because the
		/// references belong to the Java caller for the length of the call. A zero holder handle
		/// comes back as null and is passed on to the nullable Impl parameter.
		/// </summary>
		static void n_OnAddFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAddFinishedImpl (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Protected hook whose default body calls the Java onAddFinishedImpl. A .NET override that
		/// does not call base replaces that Java behaviour for this object.
		/// </summary>
		static IntPtr id_onAddFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onAddFinishedImpl' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("onAddFinishedImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnAddFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected virtual unsafe void OnAddFinishedImpl (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0)
		{
			if (id_onAddFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onAddFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onAddFinishedImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch rule as DebugLogEnabled: a plain virtual call for the exact
				// binding type, and a nonvirtual call on ThresholdClass when a subclass calls
				// base.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAddFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAddFinishedImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Calls Java's onAddStarting directly on Handle; like the other sealed overrides, it never
		/// routes through a .NET override.
		/// </summary>
		static IntPtr id_onAddStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onAddStarting' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("onAddStarting", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
		public sealed override unsafe void OnAddStarting (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_onAddStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onAddStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onAddStarting", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod  (Handle, id_onAddStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			} finally {
			}
		}

		static Delegate cb_onAddStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		#pragma warning disable 0169
		static Delegate GetOnAddStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_onAddStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_onAddStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAddStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_onAddStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java entry for the add-start hook. It resolves both objects without taking ownership and
		/// calls the virtual OnAddStartingImpl.
		/// </summary>
		static void n_OnAddStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAddStartingImpl (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Protected add-start hook. The default goes to the Java body, and an override that skips
		/// base suppresses it.
		/// </summary>
		static IntPtr id_onAddStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onAddStartingImpl' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("onAddStartingImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnAddStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected virtual unsafe void OnAddStartingImpl (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0)
		{
			if (id_onAddStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onAddStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onAddStartingImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAddStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAddStartingImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Two-argument change callback: the holder and the boolean p1, in the order of the JNI
		/// signature (ViewHolder;Z).
		/// </summary>
		static IntPtr id_onChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onChangeFinished' and count(parameter)=2 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='boolean']]"
		[Register ("onChangeFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Z)V", "")]
		public sealed override unsafe void OnChangeFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, bool p1)
		{
			if (id_onChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z == IntPtr.Zero)
				id_onChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z = JNIEnv.GetMethodID (class_ref, "onChangeFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Z)V");
			try {
				// The array holds two slots, because the boolean travels as its own JValue after
				// the holder; swapping them would no longer match the signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
					JNIEnv.CallVoidMethod  (Handle, id_onChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the onChangeFinishedImpl connector. Its Action type has a fourth bool
		/// parameter for p1.
		/// </summary>
		static Delegate cb_onChangeFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z;
		#pragma warning disable 0169
		static Delegate GetOnChangeFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZHandler ()
		{
			if (cb_onChangeFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z == null)
				cb_onChangeFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnChangeFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z);
			return cb_onChangeFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z;
		}

		/// <summary>
		/// The boolean arrives already marshalled as a bool by the delegate signature; only the
		/// holder needs an object lookup.
		/// </summary>
		static void n_OnChangeFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnChangeFinishedImpl (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Protected change-finish hook. It forwards both the holder and p1 to the Java body unless
		/// a subclass overrides it.
		/// </summary>
		static IntPtr id_onChangeFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onChangeFinishedImpl' and count(parameter)=2 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='boolean']]"
		[Register ("onChangeFinishedImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Z)V", "GetOnChangeFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZHandler")]
		protected virtual unsafe void OnChangeFinishedImpl (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0, bool p1)
		{
			if (id_onChangeFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z == IntPtr.Zero)
				id_onChangeFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z = JNIEnv.GetMethodID (class_ref, "onChangeFinishedImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Z)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onChangeFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onChangeFinishedImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Sealed change-start call. It sends the holder and flag straight to Java's
		/// onChangeStarting.
		/// </summary>
		static IntPtr id_onChangeStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onChangeStarting' and count(parameter)=2 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='boolean']]"
		[Register ("onChangeStarting", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Z)V", "")]
		public sealed override unsafe void OnChangeStarting (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, bool p1)
		{
			if (id_onChangeStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z == IntPtr.Zero)
				id_onChangeStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z = JNIEnv.GetMethodID (class_ref, "onChangeStarting", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Z)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
					JNIEnv.CallVoidMethod  (Handle, id_onChangeStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// The change-start hook is named OnChangeStartingItem rather than following the Impl
		/// pattern of the other hooks. Its connector, its JNI name and its callback all use that
		/// name.
		/// </summary>
		static Delegate cb_onChangeStartingItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z;
		#pragma warning disable 0169
		static Delegate GetOnChangeStartingItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZHandler ()
		{
			if (cb_onChangeStartingItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z == null)
				cb_onChangeStartingItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnChangeStartingItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z);
			return cb_onChangeStartingItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z;
		}

		/// <summary>
		/// Java entry for onChangeStartingItem. It forwards the holder and flag to the virtual
		/// method.
		/// </summary>
		static void n_OnChangeStartingItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnChangeStartingItem (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Protected change-start hook with the same two-way dispatch as the other hooks. An
		/// override receives the holder, possibly null, and the boolean unchanged.
		/// </summary>
		static IntPtr id_onChangeStartingItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onChangeStartingItem' and count(parameter)=2 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='boolean']]"
		[Register ("onChangeStartingItem", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Z)V", "GetOnChangeStartingItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_ZHandler")]
		protected virtual unsafe void OnChangeStartingItem (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0, bool p1)
		{
			if (id_onChangeStartingItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z == IntPtr.Zero)
				id_onChangeStartingItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z = JNIEnv.GetMethodID (class_ref, "onChangeStartingItem", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Z)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onChangeStartingItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onChangeStartingItem", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Sealed move-finish call. It goes straight to Java's onMoveFinished with the holder as
		/// the only argument.
		/// </summary>
		static IntPtr id_onMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onMoveFinished' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("onMoveFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
		public sealed override unsafe void OnMoveFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_onMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onMoveFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod  (Handle, id_onMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the onMoveFinishedImpl connector.
		/// </summary>
		static Delegate cb_onMoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		#pragma warning disable 0169
		static Delegate GetOnMoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_onMoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_onMoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_onMoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java entry for the move-finish hook; it calls OnMoveFinishedImpl on the managed
		/// animator.
		/// </summary>
		static void n_OnMoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMoveFinishedImpl (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Protected move-finish hook. The default runs Java's onMoveFinishedImpl.
		/// </summary>
		static IntPtr id_onMoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onMoveFinishedImpl' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("onMoveFinishedImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnMoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected virtual unsafe void OnMoveFinishedImpl (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0)
		{
			if (id_onMoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onMoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onMoveFinishedImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMoveFinishedImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Sealed move-start call. It goes straight to Java's onMoveStarting on Handle.
		/// </summary>
		static IntPtr id_onMoveStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onMoveStarting' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("onMoveStarting", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
		public sealed override unsafe void OnMoveStarting (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_onMoveStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onMoveStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onMoveStarting", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod  (Handle, id_onMoveStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			} finally {
			}
		}

		static Delegate cb_onMoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		#pragma warning disable 0169
		static Delegate GetOnMoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_onMoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_onMoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_onMoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java entry for the move-start hook; it calls OnMoveStartingImpl on the managed animator.
		/// </summary>
		static void n_OnMoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMoveStartingImpl (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Protected move-start hook. Subclasses override it, and the default reaches the Java
		/// body.
		/// </summary>
		static IntPtr id_onMoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onMoveStartingImpl' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("onMoveStartingImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnMoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected virtual unsafe void OnMoveStartingImpl (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0)
		{
			if (id_onMoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onMoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onMoveStartingImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMoveStartingImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Sealed remove-finish call. It goes straight to Java's onRemoveFinished with the holder.
		/// </summary>
		static IntPtr id_onRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onRemoveFinished' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("onRemoveFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
		public sealed override unsafe void OnRemoveFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_onRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onRemoveFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod  (Handle, id_onRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			} finally {
			}
		}

		static Delegate cb_onRemoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		#pragma warning disable 0169
		static Delegate GetOnRemoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_onRemoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_onRemoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRemoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_onRemoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java entry for the remove-finish hook; it calls OnRemoveFinishedImpl.
		/// </summary>
		static void n_OnRemoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRemoveFinishedImpl (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Protected remove-finish hook with the usual virtual or nonvirtual choice.
		/// </summary>
		static IntPtr id_onRemoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onRemoveFinishedImpl' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("onRemoveFinishedImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnRemoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected virtual unsafe void OnRemoveFinishedImpl (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0)
		{
			if (id_onRemoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onRemoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onRemoveFinishedImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRemoveFinishedImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRemoveFinishedImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Sealed remove-start call. It goes straight to Java's onRemoveStarting with the holder.
		/// </summary>
		static IntPtr id_onRemoveStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onRemoveStarting' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("onRemoveStarting", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
		public sealed override unsafe void OnRemoveStarting (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_onRemoveStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onRemoveStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onRemoveStarting", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod  (Handle, id_onRemoveStarting_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			} finally {
			}
		}

		static Delegate cb_onRemoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		#pragma warning disable 0169
		static Delegate GetOnRemoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_onRemoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_onRemoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRemoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_onRemoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java entry for the remove-start hook; it calls OnRemoveStartingImpl.
		/// </summary>
		static void n_OnRemoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRemoveStartingImpl (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Protected remove-start hook. The default calls the Java body.
		/// </summary>
		static IntPtr id_onRemoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='onRemoveStartingImpl' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[Register ("onRemoveStartingImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnRemoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected virtual unsafe void OnRemoveStartingImpl (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0)
		{
			if (id_onRemoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onRemoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onRemoveStartingImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRemoveStartingImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRemoveStartingImpl", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setListener connector. It lets Java reach a .NET override of
		/// SetListener.
		/// </summary>
		static Delegate cb_setListener_Lcom_milaro_android_widget_advrecyclerview_animator_BaseItemAnimator_ItemAnimatorListener_;
		#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_milaro_android_widget_advrecyclerview_animator_BaseItemAnimator_ItemAnimatorListener_Handler ()
		{
			if (cb_setListener_Lcom_milaro_android_widget_advrecyclerview_animator_BaseItemAnimator_ItemAnimatorListener_ == null)
				cb_setListener_Lcom_milaro_android_widget_advrecyclerview_animator_BaseItemAnimator_ItemAnimatorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_milaro_android_widget_advrecyclerview_animator_BaseItemAnimator_ItemAnimatorListener_);
			return cb_setListener_Lcom_milaro_android_widget_advrecyclerview_animator_BaseItemAnimator_ItemAnimatorListener_;
		}

		/// <summary>
		/// p0 is requested as the interface type. If the Java object belongs to a .NET implementor,
		/// that managed object is returned. Otherwise the runtime wraps it with the invoker named
		/// in the interface's Register attribute.
		/// </summary>
		static void n_SetListener_Lcom_milaro_android_widget_advrecyclerview_animator_BaseItemAnimator_ItemAnimatorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.IItemAnimatorListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.IItemAnimatorListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetListener (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for setListener, looked up on class_ref with the listener interface's JNI type
		/// in the signature.
		/// </summary>
		static IntPtr id_setListener_Lcom_milaro_android_widget_advrecyclerview_animator_BaseItemAnimator_ItemAnimatorListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.milaro.android.widget.advrecyclerview.animator.BaseItemAnimator.ItemAnimatorListener']]"
		[Register ("setListener", "(Lcom/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator$ItemAnimatorListener;)V", "GetSetListener_Lcom_milaro_android_widget_advrecyclerview_animator_BaseItemAnimator_ItemAnimatorListener_Handler")]
		public virtual unsafe void SetListener (global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.IItemAnimatorListener? p0)
		{
			if (id_setListener_Lcom_milaro_android_widget_advrecyclerview_animator_BaseItemAnimator_ItemAnimatorListener_ == IntPtr.Zero)
				id_setListener_Lcom_milaro_android_widget_advrecyclerview_animator_BaseItemAnimator_ItemAnimatorListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator$ItemAnimatorListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener becomes one JValue carrying its Java handle. A null listener is
				// sent as a null reference, so Java receives no listener.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_milaro_android_widget_advrecyclerview_animator_BaseItemAnimator_ItemAnimatorListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator$ItemAnimatorListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Builds a listener implementor whose events report this animator as sender. All four of
		/// its handler fields start empty.
		/// </summary>
		IItemAnimatorListenerImplementor? __CreateIItemAnimatorListenerImplementor ()
		{
			return new IItemAnimatorListenerImplementor (this);
		}

		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator$ItemAnimatorListener", DoNotGenerateAcw=true)]
		internal partial class IItemAnimatorListenerInvoker : global::Java.Lang.Object, IItemAnimatorListener {
			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object, taken in the
			/// constructor and released in Dispose. It is per instance, unlike the outer static
			/// class_ref, because each Java implementation of the interface can have its own class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed view of a Java listener handle. The existing managed object is
			/// returned if there is one, otherwise a wrapper; transfer governs who owns the handle
			/// afterwards.
			/// </summary>
			public static new IItemAnimatorListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IItemAnimatorListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a Java object that does not
			/// implement the listener interface is rejected with InvalidCastException before any
			/// wrapper exists. The message names both the actual and the expected class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.animator.BaseItemAnimator.ItemAnimatorListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once. The field is zeroed so a repeated
			/// Dispose skips the delete, and the base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
			/// promoted to a global reference for use in later calls, and the local one is deleted
			/// so local references do not build up.
			/// </summary>
			public IItemAnimatorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate behind the connector that the interface's OnAddFinished Register attribute
			/// names. It lets Java call the add callback on a listener implemented in .NET.
			/// </summary>
			static Delegate cb_onAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			#pragma warning disable 0169
			static Delegate GetOnAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
			{
				if (cb_onAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
					cb_onAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
				return cb_onAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			}

			/// <summary>
			/// Resolves the managed listener and holder without taking ownership, then calls the
			/// interface method. A .NET implementor therefore receives Java's callback.
			/// </summary>
			static void n_OnAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.IItemAnimatorListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.IItemAnimatorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnAddFinished (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than static, because it is resolved against this object's
			/// own class_ref; another listener class can yield a different ID.
			/// </summary>
			IntPtr id_onAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			/// <summary>
			/// Always a plain virtual JNI call: the wrapped Java object supplies the
			/// implementation, and the invoker never stands in for a .NET override.
			/// </summary>
			public unsafe void OnAddFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
			{
				if (id_onAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
					id_onAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onAddFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				} finally {
				}
			}

			static Delegate cb_onChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			#pragma warning disable 0169
			static Delegate GetOnChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
			{
				if (cb_onChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
					cb_onChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
				return cb_onChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			}

			/// <summary>
			/// Java entry for the listener's change callback. It has only the holder, unlike the
			/// animator's two-argument OnChangeFinished.
			/// </summary>
			static void n_OnChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.IItemAnimatorListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.IItemAnimatorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnChangeFinished (p0);
			}
			#pragma warning restore 0169

			IntPtr id_onChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			/// <summary>
			/// Forwards the single-argument change callback to the Java listener. Its signature has
			/// no boolean, so it cannot share an ID with the animator's onChangeFinished.
			/// </summary>
			public unsafe void OnChangeFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
			{
				if (id_onChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
					id_onChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onChangeFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				} finally {
				}
			}

			static Delegate cb_onMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			#pragma warning disable 0169
			static Delegate GetOnMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
			{
				if (cb_onMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
					cb_onMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
				return cb_onMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			}

			/// <summary>
			/// Java entry for the listener's move callback; it forwards the holder to the managed
			/// listener.
			/// </summary>
			static void n_OnMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.IItemAnimatorListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.IItemAnimatorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnMoveFinished (p0);
			}
			#pragma warning restore 0169

			IntPtr id_onMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			/// <summary>
			/// Calls the Java listener's onMoveFinished, with the ID resolved once per invoker
			/// instance.
			/// </summary>
			public unsafe void OnMoveFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
			{
				if (id_onMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
					id_onMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onMoveFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				} finally {
				}
			}

			static Delegate cb_onRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			#pragma warning disable 0169
			static Delegate GetOnRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
			{
				if (cb_onRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
					cb_onRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
				return cb_onRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			}

			/// <summary>
			/// Java entry for the listener's remove callback; it forwards the holder to the managed
			/// listener.
			/// </summary>
			static void n_OnRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.IItemAnimatorListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.IItemAnimatorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnRemoveFinished (p0);
			}
			#pragma warning restore 0169

			IntPtr id_onRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			/// <summary>
			/// Calls the Java listener's onRemoveFinished on the wrapped handle.
			/// </summary>
			public unsafe void OnRemoveFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
			{
				if (id_onRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
					id_onRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onRemoveFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Returns the per-instance class reference, so base calls on this wrapper resolve
			/// against the wrapped object's actual Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Since nothing derives from the invoker, GetType() always equals this type, so calls
			/// through it use plain virtual dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IItemAnimatorListenerInvoker); }
			}

			/// <summary>
			/// Static reference to the listener interface class, initialised before the type's
			/// static members are first used. Validate checks every incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator$ItemAnimatorListener");
		}

		public partial class AddFinishedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the holder passed to the add callback. It is set once in the constructor and
			/// never replaced.
			/// </summary>
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0;

			public AddFinishedEventArgs (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0) 
			{
				this.p0 = p0;
			}

			/// <summary>
			/// Read-only access to the holder; the value is whatever the callback received,
			/// including null.
			/// </summary>
			public global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder P0 {
				get { return p0; }
			}
		}

		public partial class ChangeFinishedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the holder from the listener's single-argument change callback.
			/// </summary>
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0;

			public ChangeFinishedEventArgs (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0) 
			{
				this.p0 = p0;
			}

			public global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder P0 {
				get { return p0; }
			}
		}

		public partial class MoveFinishedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the holder from the move callback, stored once and exposed read-only as P0.
			/// </summary>
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0;

			public MoveFinishedEventArgs (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0) 
			{
				this.p0 = p0;
			}

			public global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder P0 {
				get { return p0; }
			}
		}

		public partial class RemoveFinishedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the holder from the remove callback, stored once and exposed read-only as P0,
			/// like the other three event-args classes.
			/// </summary>
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0;

			public RemoveFinishedEventArgs (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0) 
			{
				this.p0 = p0;
			}

			public global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder P0 {
				get { return p0; }
			}
		}
	}
}
