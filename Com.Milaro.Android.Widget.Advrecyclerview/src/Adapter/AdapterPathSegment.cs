/*
 * Wraps a Java segment object that holds an adapter and a tag object. Both are read and write
 * properties that go straight to the Java instance's fields through field IDs cached on first use.
 * Nothing is stored on the managed side, so each get or set is a JNI field access. The constructor
 * creates the Java object from the two values, using the subclass's Java class when the managed
 * type is derived.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter {
	
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment", DoNotGenerateAcw=true)]
	public class AdapterPathSegment : global::Java.Lang.Object {
		/// <summary>
		/// Field IDs are looked up lazily in the property accessors and reused after the first
		/// access.
		/// </summary>
		static IntPtr adapter_jfieldId;
		static IntPtr tag_jfieldId;

		[Register ("adapter")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? Adapter {
			get {
				if (adapter_jfieldId == IntPtr.Zero)
					adapter_jfieldId = JNIEnv.GetFieldID (class_ref, "adapter", "Landroidx/recyclerview/widget/RecyclerView$Adapter;");
				// GetObjectField returns a new local reference, and TransferLocalRef makes the
				// returned wrapper its owner.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (JNIEnv.GetObjectField (Handle, adapter_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (adapter_jfieldId == IntPtr.Zero)
					adapter_jfieldId = JNIEnv.GetFieldID (class_ref, "adapter", "Landroidx/recyclerview/widget/RecyclerView$Adapter;");
				// A temporary local reference is made for the value. The finally block frees it
				// even if SetField throws, which keeps local references from piling up during
				// repeated sets.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, adapter_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[Register ("tag")]
		public global::Java.Lang.Object? Tag {
			get {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "Ljava/lang/Object;");
				// Reads the tag field as a plain Java object, so callers must cast it to the type
				// they stored.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.GetObjectField (Handle, tag_jfieldId), JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "Ljava/lang/Object;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tag_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		internal new static nint java_class_handle;
		internal static nint class_ref {
			get {
				// Resolves the segment's Java class once. The handle is then shared by the field
				// and constructor lookups.
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment", ref java_class_handle);
			}
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdapterPathSegment); }
		}

		protected AdapterPathSegment (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_;
		[Register (".ctor", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V", "")]
		public unsafe AdapterPathSegment (global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? p0, global::Java.Lang.Object? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this object, the constructor does nothing
			// more.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V";

			// The arguments are packed in Java signature order, adapter first and then tag, for
			// whichever creation path runs below.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			try {
				// A managed subclass is created from its own Java class, with the same
				// two-argument signature.
				if (GetType () != typeof (AdapterPathSegment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V");

				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_, __args);
			} finally {
				// Both argument wrappers are kept alive until construction has finished, on every
				// path including early return and exceptions.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
