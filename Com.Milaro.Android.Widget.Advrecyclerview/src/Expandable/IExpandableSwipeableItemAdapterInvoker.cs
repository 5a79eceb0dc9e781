/*
 * Wraps a Java object implementing ExpandableSwipeableItemAdapter so C# code can call its two
 * swipe callbacks through JNI. The constructor checks the handle's type, then keeps a global
 * reference to the object's runtime class. Each method looks up its Java method ID on that class
 * once, caches it in a field, and calls it with the arguments packed on the stack. Dispose
 * releases the class reference before the base releases the object.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {

	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableSwipeableItemAdapter", DoNotGenerateAcw=true)]
	internal class IExpandableSwipeableItemAdapterInvoker : global::Java.Lang.Object, global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter {

		/// <summary>
		/// Looked up once per type and used only by Validate to check handles against the
		/// interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableSwipeableItemAdapter");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IExpandableSwipeableItemAdapterInvoker); }
		}

		IntPtr class_ref;

		public static global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.IExpandableSwipeableItemAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle that is not an
		/// ExpandableSwipeableItemAdapter throws InvalidCastException before any wrapper is built
		/// around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.expandable.ExpandableSwipeableItemAdapter"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base.Dispose and zeroes it, so a second
		/// Dispose call does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that isn't valid across calls, so it is
		/// promoted to a global one kept in class_ref, and the local copy is freed.
		/// </summary>
		public IExpandableSwipeableItemAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		IntPtr id_onSwipeChildItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_III;
		/// <summary>
		/// Passes the view holder plus three ints to the Java onSwipeChildItem and wraps the
		/// returned SwipeResultAction. TransferLocalRef hands the returned local reference to the
		/// wrapper, while the local handle made for p0 is deleted after the call.
		/// </summary>
		public unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction OnSwipeChildItem (global::Java.Lang.Object p0, int p1, int p2, int p3)
		{
			if (id_onSwipeChildItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_III == IntPtr.Zero)
				id_onSwipeChildItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_III = JNIEnv.GetMethodID (class_ref, "onSwipeChildItem", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;III)Lcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction> (JNIEnv.CallObjectMethod (Handle, id_onSwipeChildItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_III, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_onSwipeGroupItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_II;
		/// <summary>
		/// Same pattern with two ints. The method ID is cached in its own field, so each callback
		/// pays for its lookup only on its first call on this instance.
		/// </summary>
		public unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction OnSwipeGroupItem (global::Java.Lang.Object p0, int p1, int p2)
		{
			if (id_onSwipeGroupItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_II == IntPtr.Zero)
				id_onSwipeGroupItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_II = JNIEnv.GetMethodID (class_ref, "onSwipeGroupItem", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;II)Lcom/milaro/android/widget/advrecyclerview/swipeable/action/SwipeResultAction;");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.Action.SwipeResultAction> (JNIEnv.CallObjectMethod (Handle, id_onSwipeGroupItem_Landroid_support_v7_widget_RecyclerView_ViewHolder_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
