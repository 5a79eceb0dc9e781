/*
 * Wraps an existing Java class for managed code: the JNI class reference is looked up on first use
 * and cached, and the threshold members report this class to the base wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter {
	[global::Android.Runtime.RegisterAttribute ("com/milaro/android/widget/advrecyclerview/composedadapter/ComposedChildAdapterTag", DoNotGenerateAcw=true)]
	public class ComposedChildAdapterTag : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Passing the static field by ref lets FindClass store the looked-up handle, so later
		/// reads reuse it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/composedadapter/ComposedChildAdapterTag", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ComposedChildAdapterTag); }
		}

		/// <summary>
		/// Wraps an existing Java object reference; the transfer value tells the base how to treat
		/// ownership of that handle.
		/// </summary>
		protected ComposedChildAdapterTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
