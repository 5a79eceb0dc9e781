/*
 * Binds the Java ItemDraggableRange object to C# as an opaque peer: only its class lookup and the
 * handle-wrapping constructor exist.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Draggable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange", DoNotGenerateAcw=true)]
	public class ItemDraggableRange : global::Java.Lang.Object {
		/// <summary>
		/// Stays zero until class_ref first looks the class up, then keeps that reference for later
		/// calls.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/draggable/ItemDraggableRange", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ItemDraggableRange); }
		}

		protected ItemDraggableRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
