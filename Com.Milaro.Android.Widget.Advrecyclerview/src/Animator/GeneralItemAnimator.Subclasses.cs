/*
 * Lets C# code create and drive three Java item-animator classes, and lets Java call back into C#
 * overrides, by forwarding each member through JNI to the Java object held in Handle. Each type
 * resolves its Java class through class_ref and caches constructor, method and field IDs in static
 * fields on first use, so later calls skip the lookup. Constructors either stop when a Java object
 * is already attached or create one, using the Java peer of the managed subclass when GetType() is
 * a subclass. Calls from Java enter through the n_ methods, which find the managed wrapper for the
 * Java pointer and call its virtual member; managed members then compare GetType() with
 * ThresholdType to choose a virtual or nonvirtual Java call.
 */
using System;
using Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl;
using Android.Runtime;
using Android.Views;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='GeneralItemAnimator']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/GeneralItemAnimator", DoNotGenerateAcw=true)]
	internal class GeneralItemAnimatorInvoker : global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator {

		/// <summary>
		/// The new modifier keeps this type's own cache for the onSetup method ID, which stays zero
		/// until the first OnSetup call fills it.
		/// </summary>
		static new IntPtr id_onSetup;

		/// <summary>
		/// Wraps a Java object that already exists: the handle and its ownership go straight to the
		/// base, and no Java object is created.
		/// </summary>
		public GeneralItemAnimatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (GeneralItemAnimatorInvoker); }
		}

		[global::Android.Runtime.Register ("onSetup", "()V", "GetOnSetupHandler")]
		protected override unsafe void OnSetup ()
		{
			// The ID is looked up once and reused. CallVoidMethod dispatches virtually, so the
			// wrapped Java object's own onSetup runs, whatever its Java class is.
			if (id_onSetup == IntPtr.Zero)
				id_onSetup = JNIEnv.GetMethodID (class_ref, "onSetup", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onSetup);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='RefactoredDefaultItemAnimator']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/RefactoredDefaultItemAnimator", DoNotGenerateAcw=true)]
	public class RefactoredDefaultItemAnimator : global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.GeneralItemAnimator {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and hands back the stored
				// reference after that, so only the first read does a lookup.
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/animator/RefactoredDefaultItemAnimator", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose onSetup the nonvirtual call in OnSetup targets when the managed
		/// object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RefactoredDefaultItemAnimator); }
		}

		protected RefactoredDefaultItemAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='RefactoredDefaultItemAnimator']/constructor[@name='RefactoredDefaultItemAnimator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RefactoredDefaultItemAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already attached, so creating a second one here would leave two
			// Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer class so that Java calls reach its
				// overrides, so the instance is built from GetType() with the "()V" signature
				// instead of from this class.
				if (GetType () != typeof (RefactoredDefaultItemAnimator)) {
					// TransferLocalRef lets the wrapper take over the local reference that
					// StartCreateInstance returns.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle, so this wrapper already owns
					// the handle while that constructor executes.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type path: the <init>()V method ID is looked up on first construction and
				// reused for later ones.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_onSetup;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native callback once and keeps it in cb_onSetup. The Register attribute on
		/// OnSetup names this method as the source of the callback Java reaches.
		/// </summary>
		static Delegate GetOnSetupHandler ()
		{
			if (cb_onSetup == null)
				cb_onSetup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSetup);
			return cb_onSetup;
		}

		static void n_OnSetup (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by Java. Calling the virtual OnSetup means
			// a managed override, if present, is what runs.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.RefactoredDefaultItemAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.RefactoredDefaultItemAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSetup ();
		}
#pragma warning restore 0169

		static IntPtr id_onSetup;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='RefactoredDefaultItemAnimator']/method[@name='onSetup' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSetup", "()V", "GetOnSetupHandler")]
		protected override unsafe void OnSetup ()
		{
			if (id_onSetup == IntPtr.Zero)
				id_onSetup = JNIEnv.GetMethodID (class_ref, "onSetup", "()V");

			// For an object of exactly this class a virtual call is enough. For a managed
			// subclass, a virtual call would reach the subclass's Java peer, come back through
			// n_OnSetup into the override, and loop whenever that override calls base.OnSetup();
			// the nonvirtual call runs this class's Java onSetup instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSetup);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSetup", "()V"));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='SwipeDismissItemAnimator']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/SwipeDismissItemAnimator", DoNotGenerateAcw=true)]
	public class SwipeDismissItemAnimator : global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.DraggableItemAnimator {
		static IntPtr MOVE_INTERPOLATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='SwipeDismissItemAnimator']/field[@name='MOVE_INTERPOLATOR']"
		[global::Android.Runtime.Register ("MOVE_INTERPOLATOR")]
		public static global::Android.Views.Animations.IInterpolator MoveInterpolator {
			get {
				if (MOVE_INTERPOLATOR_jfieldId == IntPtr.Zero)
					MOVE_INTERPOLATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOVE_INTERPOLATOR", "Landroid/view/animation/Interpolator;");
				// The static field is read afresh on every get and only its field ID is cached;
				// TransferLocalRef passes the local reference from GetStaticObjectField to the
				// returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (JNIEnv.GetStaticObjectField (class_ref, MOVE_INTERPOLATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Resolved once into java_class_handle, like the class reference of
				// RefactoredDefaultItemAnimator.
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/animator/SwipeDismissItemAnimator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SwipeDismissItemAnimator); }
		}

		protected SwipeDismissItemAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='SwipeDismissItemAnimator']/constructor[@name='SwipeDismissItemAnimator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SwipeDismissItemAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass is created from its own Java peer class with the "()V" signature; an
				// object of exactly this type uses the cached <init>()V method ID.
				if (GetType () != typeof (SwipeDismissItemAnimator)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='SwipeDismissItemAnimator.SwipeDismissRemoveAnimationInfo']"
		[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/SwipeDismissItemAnimator$SwipeDismissRemoveAnimationInfo", DoNotGenerateAcw=true)]
		protected internal class SwipeDismissRemoveAnimationInfo : global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.RemoveAnimationInfo {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Nested Java classes are named with $, so this reference resolves the inner
					// class of SwipeDismissItemAnimator.
					return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/animator/SwipeDismissItemAnimator$SwipeDismissRemoveAnimationInfo", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SwipeDismissItemAnimator.SwipeDismissRemoveAnimationInfo); }
			}

			protected SwipeDismissRemoveAnimationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='SwipeDismissItemAnimator.SwipeDismissRemoveAnimationInfo']/constructor[@name='SwipeDismissItemAnimator.SwipeDismissRemoveAnimationInfo' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
			[global::Android.Runtime.Register (".ctor", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
			public unsafe SwipeDismissRemoveAnimationInfo (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Holds p0's JNI reference in a one-slot stack array, which both construction
					// paths pass as the constructor argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// A managed subclass gets an instance of its own Java peer, built with the
					// same ViewHolder constructor signature.
					if (GetType () != typeof (SwipeDismissItemAnimator.SwipeDismissRemoveAnimationInfo)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", __args);
						return;
					}

					// The method ID for the ViewHolder constructor is cached on first use of this
					// exact-type path.
					if (id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
						id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
				} finally {
					// __args holds only p0's raw handle, so p0 must stay reachable until the Java
					// constructor has returned or its wrapper could be collected during the call.
					GC.KeepAlive (p0);
				}
			}

		}

	}
}
