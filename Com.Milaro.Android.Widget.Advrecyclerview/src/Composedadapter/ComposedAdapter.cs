/*
 * Binds the Java ComposedAdapter, a RecyclerView.Adapter subclass, with nothing beyond class
 * lookup and the handle constructor; all adapter behavior comes from the base binding.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/composedadapter/ComposedAdapter", DoNotGenerateAcw=true)]
	public class ComposedAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/composedadapter/ComposedAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base binding tell an exact ComposedAdapter from
		/// a managed subclass when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ComposedAdapter); }
		}

		protected ComposedAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
