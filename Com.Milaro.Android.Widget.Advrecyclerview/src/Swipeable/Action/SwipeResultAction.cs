/*
 * Binds the abstract Java SwipeResultAction to C#; it is the type the swipe callbacks in the
 * adapter invokers return. No members are exposed beyond class lookup.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction", DoNotGenerateAcw=true)]
	public abstract class SwipeResultAction : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SwipeResultAction); }
		}

		/// <summary>
		/// Wraps an existing Java handle; because the class is abstract, it cannot be created
		/// directly from C#.
		/// </summary>
		protected SwipeResultAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
