/*
 * Lets C# call the four swipe callbacks of a Java object implementing SwipeableItemAdapter. A
 * handle is checked against the interface class before wrapping, and the object's runtime class is
 * pinned as a global reference for method lookups. Each call caches its method ID on first use,
 * passes the view holder as a temporary local reference, and frees that reference once Java
 * returns. Dispose drops the class reference, then lets the base release the object.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemAdapter", DoNotGenerateAcw=true)]
	internal class ISwipeableItemAdapterInvoker : global::Java.Lang.Object, global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemAdapter {

		/// <summary>
		/// The interface class, found when the type is first used; Validate tests every incoming
		/// handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/swipeable/SwipeableItemAdapter");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISwipeableItemAdapterInvoker); }
		}

		/// <summary>
		/// Runtime class of the wrapped object, held as a global reference; method IDs are looked
		/// up on it, and ThresholdClass reports it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.ISwipeableItemAdapter> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base constructor's argument, so a handle of the wrong Java type fails
		/// with an InvalidCastException naming both classes before the wrapper takes ownership.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.swipeable.SwipeableItemAdapter"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete makes a repeated Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference. NewGlobalRef keeps the class usable for the
		/// invoker's lifetime, and the local reference is deleted at once.
		/// </summary>
		public ISwipeableItemAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		IntPtr id_onGetSwipeReactionType_Landroid_support_v7_widget_RecyclerView_ViewHolder_III;
		/// <summary>
		/// Returns the int from the Java onGetSwipeReactionType straight through CallIntMethod.
		/// With a view holder and three ints, the JValue buffer holds four slots, in the order p0
		/// to p3.
		/// </summary>
		public unsafe int OnGetSwipeReactionType (global::Java.Lang.Object p0, int p1, int p2, int p3)
		{
			if (id_onGetSwipeReactionType_Landroid_support_v7_widget_RecyclerView_ViewHolder_III == IntPtr.Zero)
				id_onGetSwipeReactionType_Landroid_support_v7_widget_RecyclerView_ViewHolder_III = JNIEnv.GetMethodID (class_ref, "onGetSwipeReactionType", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)I");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			var __ret = JNIEnv.CallIntMethod (Handle, id_onGetSwipeReactionType_Landroid_support_v7_widget_RecyclerView_ViewHolder_III, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_onSetSwipeBackground_Landroid_support_v7_widget_RecyclerView_ViewHolder_II;
		/// <summary>
		/// Void call: nothing comes back, so only the local reference for p0 needs freeing
		/// afterwards.
		/// </summary>
		public unsafe void OnSetSwipeBackground (global::Java.Lang.Object p0, int p1, int p2)
		{
			if (id_onSetSwipeBackground_Landroid_support_v7_widget_RecyclerView_ViewHolder_II == IntPtr.Zero)
				id_onSetSwipeBackground_Landroid_support_v7_widget_RecyclerView_ViewHolder_II = JNIEnv.GetMethodID (class_ref, "onSetSwipeBackground", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onSetSwipeBackground_Landroid_support_v7_widget_RecyclerView_ViewHolder_II, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_onSwipeItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_II;
		/// <summary>
		/// Wraps the returned SwipeResultAction with TransferLocalRef, so the new wrapper owns the
		/// local reference Java hands back instead of the invoker deleting it.
		/// </summary>
		public unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction OnSwipeItem (global::Java.Lang.Object p0, int p1, int p2)
		{
			if (id_onSwipeItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_II == IntPtr.Zero)
				id_onSwipeItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_II = JNIEnv.GetMethodID (class_ref, "onSwipeItem", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)Lcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction> (JNIEnv.CallObjectMethod (Handle, id_onSwipeItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_onSwipeItemStarted_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		/// <summary>
		/// Two-slot argument buffer holding the view holder and one int. stackalloc keeps it on the
		/// stack, so it needs no freeing.
		/// </summary>
		public unsafe void OnSwipeItemStarted (global::Java.Lang.Object p0, int p1)
		{
			if (id_onSwipeItemStarted_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onSwipeItemStarted_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onSwipeItemStarted", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onSwipeItemStarted_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
