/*
 * Binds the Java SwipeableItemWrapperAdapter, which derives from SimpleWrapperAdapter and so from
 * RecyclerView.Adapter; no members are added beyond class lookup and the handle constructor.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemWrapperAdapter", DoNotGenerateAcw=true)]
	public class SwipeableItemWrapperAdapter : global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.SimpleWrapperAdapter {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemWrapperAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SwipeableItemWrapperAdapter); }
		}

		/// <summary>
		/// Forwards to the SimpleWrapperAdapter handle constructor, which passes the handle on to
		/// the RecyclerView.Adapter binding.
		/// </summary>
		protected SwipeableItemWrapperAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
