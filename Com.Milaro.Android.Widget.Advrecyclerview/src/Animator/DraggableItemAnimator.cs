/*
 * Managed wrapper for the Java DraggableItemAnimator class that adds only construction. It either
 * adopts an existing Java object or creates a new one, choosing which Java class to instantiate
 * from the managed runtime type.
 */
using System;
using Android.Runtime;
using AndroidX.RecyclerView.Widget;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator {
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/DraggableItemAnimator", DoNotGenerateAcw=true)]
	public class DraggableItemAnimator : RefactoredDefaultItemAnimator {

		/// <summary>
		/// Holds the Java class reference that FindClass fills in on first use of class_ref; new
		/// hides the base class member of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/animator/DraggableItemAnimator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DraggableItemAnimator); }
		}

		/// <summary>
		/// Adopts an existing Java reference instead of creating a new Java object.
		/// </summary>
		protected DraggableItemAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='DraggableItemAnimator']/constructor[@name='DraggableItemAnimator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DraggableItemAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set during the base constructor means a Java object exists, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is built from the subclass's own runtime
			// type with the no-argument signature, not from DraggableItemAnimator's Java class.
			if (GetType () != typeof (DraggableItemAnimator)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact type only: caches the Java no-argument constructor ID, then calls it;
			// TransferLocalRef hands the new local reference to this wrapper.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
