/*
 * Binds the Java SimpleWrapperAdapter, a RecyclerView.Adapter subclass, to C# with no members of
 * its own; its only constructor wraps an existing Java handle.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/adapter/SimpleWrapperAdapter", DoNotGenerateAcw=true)]
	public class SimpleWrapperAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the class reference in java_class_handle on first use and returns that
		/// cached value afterwards.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/adapter/SimpleWrapperAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleWrapperAdapter); }
		}

		protected SimpleWrapperAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
