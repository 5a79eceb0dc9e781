/*
 * Binds the Java UnwrapPositionResult object to C# without exposing any fields, so whatever it
 * holds after IWrapperAdapter.UnwrapPosition can't be read through this type.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/adapter/UnwrapPositionResult", DoNotGenerateAcw=true)]
	public class UnwrapPositionResult : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/adapter/UnwrapPositionResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UnwrapPositionResult); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says how the handle's reference is taken over.
		/// </summary>
		protected UnwrapPositionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
