/*
 * Lets C# code create and use a Java RecyclerView adapter data observer through JNI, and defines
 * the Java Subscriber interface that receives its notifications. The constructor passes a
 * subscriber, an adapter and a Java object to the Java constructor, and Tag reads a Java object
 * back through getTag. ISubscriber is the managed view of the Subscriber interface.
 * ISubscriberInvoker wraps a Java object that implements it: its instance methods forward managed
 * calls into Java through method IDs cached per instance. Its static n_ methods carry calls from
 * Java into a managed implementation, and the handler getters named in the Register attributes
 * link the two. Every JNI lookup resolves a class reference first and only then a method ID, and
 * caches the method ID after the first use.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter {
	/// <summary>
	/// Register maps this type to the Java class of that name. DoNotGenerateAcw means no Java
	/// wrapper class is produced for this type, so the named Java class must already exist at run
	/// time.
	/// </summary>
	[Register ("com/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver", DoNotGenerateAcw = true)]
	public class BridgeAdapterDataObserver : AndroidX.RecyclerView.Widget.RecyclerView.AdapterDataObserver {

		/// <summary>
		/// Holds the Java class handle once FindClass has resolved it. It is static, so all
		/// instances share one lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each read goes through FindClass with the cache field passed by ref, so the lookup by
		/// JNI name runs only while java_class_handle is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver", ref java_class_handle); }
		}

		/// <summary>
		/// The Tag getter compares against ThresholdType and ThresholdClass to choose between a
		/// virtual call and a nonvirtual call on this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an instance whose runtime type is exactly this class counts as unsubclassed. For
		/// managed subclasses, Tag calls the Java method of this class nonvirtually.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (BridgeAdapterDataObserver); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java reference that already exists. The
		/// transfer argument decides whether the wrapper takes ownership of that reference.
		/// </summary>
		protected BridgeAdapterDataObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the three-argument Java constructor. It is zero until the first
		/// direct construction of this exact type looks it up.
		/// </summary>
		static IntPtr id_ctor_Lcom_milaro_android_widget_advrecyclerview_adapter_BridgeAdapterDataObserver_Subscriber_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_;

		/// <summary>
		/// The Register attribute links this constructor to the Java constructor with the JNI
		/// signature shown. Arguments go to Java in declaration order: subscriber, adapter, object.
		/// </summary>
		[Register (".ctor", "(Lcom/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver$Subscriber;Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V", "")]
		public unsafe BridgeAdapterDataObserver (BridgeAdapterDataObserver.ISubscriber p0, AndroidX.RecyclerView.Widget.RecyclerView.Adapter p1, Java.Lang.Object p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The three JNI argument values live on the stack only for the duration of this
			// constructor. They hold raw references to p0, p1 and p2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			try {
				// For a managed subclass, the Java object is created from the Java type registered
				// for GetType() and matched by signature alone. Calls from Java can then reach the
				// subclass's overrides.
				if (GetType () != typeof (BridgeAdapterDataObserver)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver$Subscriber;Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the new instance. The
					// early return skips the path meant for this exact type.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver$Subscriber;Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V", __args);
					return;
				}

				// Looks up the constructor ID once against class_ref and reuses it for every later
				// direct construction.
				if (id_ctor_Lcom_milaro_android_widget_advrecyclerview_adapter_BridgeAdapterDataObserver_Subscriber_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ == IntPtr.Zero)
					id_ctor_Lcom_milaro_android_widget_advrecyclerview_adapter_BridgeAdapterDataObserver_Subscriber_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver$Subscriber;Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V");
				// The new local reference is handed to the wrapper with TransferLocalRef, so the
				// wrapper owns it from here on.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_adapter_BridgeAdapterDataObserver_Subscriber_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_adapter_BridgeAdapterDataObserver_Subscriber_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_, __args);
			} finally {
				// Keeps the three arguments reachable until the JNI calls have finished. Without
				// this, the garbage collector could reclaim them while the stack JValues still
				// hold their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate through which Java calls to getTag reach managed code. It is null until
		/// GetGetTagHandler first runs.
		/// </summary>
		static Delegate cb_getTag;
		/// <summary>
		/// This is the handler named in the Register attribute on Tag. It wraps n_GetTag once and
		/// returns the same delegate on each later call.
		/// </summary>
		static Delegate GetGetTagHandler ()
		{
			if (cb_getTag == null)
				cb_getTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTag);
			return cb_getTag;
		}

		/// <summary>
		/// Entry point for a call from Java. It finds the managed peer without taking ownership of
		/// native__this and reads Tag, so a managed override is honoured. It returns a new local
		/// JNI reference for the Java caller to use.
		/// </summary>
		static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
		{
			BridgeAdapterDataObserver __this = Java.Lang.Object.GetObject<BridgeAdapterDataObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Tag);
		}

		/// <summary>
		/// Cached method ID for getTag. It is resolved against class_ref on first use by the
		/// getter.
		/// </summary>
		static IntPtr id_getTag;
		/// <summary>
		/// Returns the Java object that getTag yields, wrapped as a managed Java.Lang.Object. The
		/// returned local reference is owned by that wrapper through TransferLocalRef.
		/// </summary>
		public virtual Java.Lang.Object Tag {
			[Register ("getTag", "()Ljava/lang/Object;", "GetGetTagHandler")]
			get {
				if (id_getTag == IntPtr.Zero)
					id_getTag = JNIEnv.GetMethodID (class_ref, "getTag", "()Ljava/lang/Object;");
				// For this exact type, the call is virtual and uses the cached ID. Otherwise the
				// call is nonvirtual on ThresholdClass, with the method ID looked up again on
				// every read. This keeps a managed subclass's Tag override from calling back into
				// itself through Java.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getTag), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTag", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Managed face of the Java Subscriber interface. Each Register attribute gives the Java
		/// method name, its JNI signature, and a handler getter on ISubscriberInvoker, in the form
		/// "getter:type, assembly". A managed implementation of this interface therefore receives
		/// calls from Java through those getters. Each method's first two parameters are an adapter
		/// and a Java object; the int parameters pass through as JNI ints without change.
		/// </summary>
		[Register ("com/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver$Subscriber", "", "Com.Milaro.Android.Widget.Advrecyclerview.Adapter.BridgeAdapterDataObserver/ISubscriberInvoker")]
		public interface ISubscriber : IJavaObject, IDisposable {
			/// <summary>
			/// Takes only the adapter and object, with no int arguments.
			/// </summary>
			[Register ("onBridgedAdapterChanged", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V", "GetOnBridgedAdapterChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_Handler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.BridgeAdapterDataObserver/ISubscriberInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnBridgedAdapterChanged (AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0, Java.Lang.Object p1);
			/// <summary>
			/// This overload and the next share a Java method name and differ only in the trailing
			/// Java object. Their JNI signatures keep them apart.
			/// </summary>
			[Register ("onBridgedAdapterItemRangeChanged", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;II)V", "GetOnBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.BridgeAdapterDataObserver/ISubscriberInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnBridgedAdapterItemRangeChanged (AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0, Java.Lang.Object p1, int p2, int p3);
			[Register ("onBridgedAdapterItemRangeChanged", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;IILjava/lang/Object;)V", "GetOnBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_Handler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.BridgeAdapterDataObserver/ISubscriberInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnBridgedAdapterItemRangeChanged (AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0, Java.Lang.Object p1, int p2, int p3, Java.Lang.Object p4);
			/// <summary>
			/// The JNI signature is (Adapter, Object, int, int) and matches the overload above.
			/// </summary>
			[Register ("onBridgedAdapterItemRangeInserted", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;II)V", "GetOnBridgedAdapterItemRangeInserted_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.BridgeAdapterDataObserver/ISubscriberInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnBridgedAdapterItemRangeInserted (AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0, Java.Lang.Object p1, int p2, int p3);
			[Register ("onBridgedAdapterItemRangeRemoved", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;II)V", "GetOnBridgedAdapterItemRangeRemoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.BridgeAdapterDataObserver/ISubscriberInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnBridgedAdapterItemRangeRemoved (AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0, Java.Lang.Object p1, int p2, int p3);
			/// <summary>
			/// The only member with three int parameters, as shown by the "III" in its JNI
			/// signature.
			/// </summary>
			[Register ("onBridgedAdapterRangeMoved", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;III)V", "GetOnBridgedAdapterRangeMoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IIIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.BridgeAdapterDataObserver/ISubscriberInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnBridgedAdapterRangeMoved (AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0, Java.Lang.Object p1, int p2, int p3, int p4);
		}

		/// <summary>
		/// Wraps a Java object that implements Subscriber, so managed code can call it through
		/// ISubscriber. Each call is forwarded to Java by method ID.
		/// </summary>
		[Register ("com/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver$Subscriber", DoNotGenerateAcw = true)]
		internal class ISubscriberInvoker : Java.Lang.Object, BridgeAdapterDataObserver.ISubscriber {

			/// <summary>
			/// Resolved once, when the type is initialized. Only Validate uses it, to check that a
			/// handle implements Subscriber before it is wrapped.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/adapter/BridgeAdapterDataObserver$Subscriber");

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object. Each instance
			/// resolves its method IDs against this class, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the per-instance class, not the interface class, so threshold checks use the
			/// concrete Java type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (BridgeAdapterDataObserver.ISubscriberInvoker); }
			}

			/// <summary>
			/// Returns the managed wrapper for the handle, which may be an existing peer or a new
			/// invoker. The transfer argument decides who owns the reference.
			/// </summary>
			public static BridgeAdapterDataObserver.ISubscriber GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<BridgeAdapterDataObserver.ISubscriber> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call, before any wrapper state exists. A handle
			/// whose object is not a Subscriber throws InvalidCastException naming its actual Java
			/// class, and is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.adapter.BridgeAdapterDataObserver.Subscriber"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only while it is nonzero, then zeroes it, so a
			/// repeated Dispose never deletes the same reference twice. The base Dispose runs last.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is promoted to a global one so it
			/// outlives the current JNI frame. The local reference is then deleted to keep the
			/// local reference table from growing.
			/// </summary>
			public ISubscriberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for Java calls to onBridgedAdapterChanged. It is created once by the getter
			/// below and then reused.
			/// </summary>
			static Delegate cb_onBridgedAdapterChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_;
			static Delegate GetOnBridgedAdapterChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_Handler ()
			{
				// A null field means the delegate does not exist yet.
				// JNINativeWrapper.CreateDelegate wraps n_OnBridgedAdapterChanged with the JNI
				// argument shape (env, this, adapter, object).
				if (cb_onBridgedAdapterChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ == null)
					cb_onBridgedAdapterChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBridgedAdapterChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_);
				return cb_onBridgedAdapterChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_;
			}

			/// <summary>
			/// Called from Java. It wraps the receiver and both reference arguments without taking
			/// ownership, since Java still owns those references, and then calls the managed
			/// implementation.
			/// </summary>
			static void n_OnBridgedAdapterChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				BridgeAdapterDataObserver.ISubscriber __this = Java.Lang.Object.GetObject<BridgeAdapterDataObserver.ISubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0 = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_p0, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnBridgedAdapterChanged (p0, p1);
			}

			/// <summary>
			/// An instance field, not a static one, because the ID is resolved against this
			/// instance's class_ref.
			/// </summary>
			IntPtr id_onBridgedAdapterChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_;
			/// <summary>
			/// Managed-to-Java direction. It resolves the method ID on first use, packs the two
			/// arguments in order, and makes a virtual void call on the wrapped Java object.
			/// </summary>
			public unsafe void OnBridgedAdapterChanged (AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0, Java.Lang.Object p1)
			{
				if (id_onBridgedAdapterChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ == IntPtr.Zero)
					id_onBridgedAdapterChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onBridgedAdapterChanged", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onBridgedAdapterChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_, __args);
			}

			/// <summary>
			/// Delegate for the four-argument onBridgedAdapterItemRangeChanged. It is kept apart
			/// from the five-argument overload, whose JNI signature differs.
			/// </summary>
			static Delegate cb_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
			static Delegate GetOnBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IIHandler ()
			{
				if (cb_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II == null)
					cb_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_OnBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II);
				return cb_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
			}

			/// <summary>
			/// The two int arguments arrive as plain values and pass straight through. Only the
			/// adapter and the object need wrapping.
			/// </summary>
			static void n_OnBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
			{
				BridgeAdapterDataObserver.ISubscriber __this = Java.Lang.Object.GetObject<BridgeAdapterDataObserver.ISubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0 = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_p0, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnBridgedAdapterItemRangeChanged (p0, p1, p2, p3);
			}

			/// <summary>
			/// Method ID for the (Adapter, Object, int, int) overload only. The five-argument
			/// overload caches its own ID.
			/// </summary>
			IntPtr id_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
			public unsafe void OnBridgedAdapterItemRangeChanged (AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0, Java.Lang.Object p1, int p2, int p3)
			{
				if (id_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II == IntPtr.Zero)
					id_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II = JNIEnv.GetMethodID (class_ref, "onBridgedAdapterItemRangeChanged", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;II)V");
				// Four JValues, in the order the JNI signature expects: adapter, object, int, int.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II, __args);
			}

			/// <summary>
			/// Delegate for the overload with a trailing Java object. Its Action type adds an
			/// IntPtr after the two ints.
			/// </summary>
			static Delegate cb_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_;
			static Delegate GetOnBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_Handler ()
			{
				if (cb_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_ == null)
					cb_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_OnBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_);
				return cb_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_;
			}

			/// <summary>
			/// The trailing native_p4 is wrapped without taking ownership, the same as native_p1.
			/// </summary>
			static void n_OnBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
			{
				BridgeAdapterDataObserver.ISubscriber __this = Java.Lang.Object.GetObject<BridgeAdapterDataObserver.ISubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0 = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_p0, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object p4 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
				__this.OnBridgedAdapterItemRangeChanged (p0, p1, p2, p3, p4);
			}

			/// <summary>
			/// This ID is looked up with the signature ending in Ljava/lang/Object;, which sets it
			/// apart from the ID of the four-argument overload.
			/// </summary>
			IntPtr id_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_;
			public unsafe void OnBridgedAdapterItemRangeChanged (AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0, Java.Lang.Object p1, int p2, int p3, Java.Lang.Object p4)
			{
				if (id_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_ == IntPtr.Zero)
					id_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onBridgedAdapterItemRangeChanged", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;IILjava/lang/Object;)V");
				// Five JValues: adapter, object, two ints, and the trailing Java object last.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				JNIEnv.CallVoidMethod (Handle, id_onBridgedAdapterItemRangeChanged_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IILjava_lang_Object_, __args);
			}

			/// <summary>
			/// Delegate for onBridgedAdapterItemRangeInserted. It has the same JNI shape as the
			/// four-argument range-changed handler but points at its own n_ method.
			/// </summary>
			static Delegate cb_onBridgedAdapterItemRangeInserted_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
			static Delegate GetOnBridgedAdapterItemRangeInserted_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IIHandler ()
			{
				if (cb_onBridgedAdapterItemRangeInserted_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II == null)
					cb_onBridgedAdapterItemRangeInserted_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_OnBridgedAdapterItemRangeInserted_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II);
				return cb_onBridgedAdapterItemRangeInserted_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
			}

			/// <summary>
			/// Converts the Java call into managed types and forwards the ints unchanged to
			/// OnBridgedAdapterItemRangeInserted.
			/// </summary>
			static void n_OnBridgedAdapterItemRangeInserted_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
			{
				BridgeAdapterDataObserver.ISubscriber __this = Java.Lang.Object.GetObject<BridgeAdapterDataObserver.ISubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0 = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_p0, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnBridgedAdapterItemRangeInserted (p0, p1, p2, p3);
			}

			IntPtr id_onBridgedAdapterItemRangeInserted_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
			/// <summary>
			/// Resolves the onBridgedAdapterItemRangeInserted ID on first use, then calls the Java
			/// method with the adapter, the object and both ints.
			/// </summary>
			public unsafe void OnBridgedAdapterItemRangeInserted (AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0, Java.Lang.Object p1, int p2, int p3)
			{
				if (id_onBridgedAdapterItemRangeInserted_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II == IntPtr.Zero)
					id_onBridgedAdapterItemRangeInserted_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II = JNIEnv.GetMethodID (class_ref, "onBridgedAdapterItemRangeInserted", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;II)V");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_onBridgedAdapterItemRangeInserted_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II, __args);
			}

			/// <summary>
			/// Delegate for onBridgedAdapterItemRangeRemoved. It is built once and returned on
			/// every later lookup.
			/// </summary>
			static Delegate cb_onBridgedAdapterItemRangeRemoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
			static Delegate GetOnBridgedAdapterItemRangeRemoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IIHandler ()
			{
				if (cb_onBridgedAdapterItemRangeRemoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II == null)
					cb_onBridgedAdapterItemRangeRemoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_OnBridgedAdapterItemRangeRemoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II);
				return cb_onBridgedAdapterItemRangeRemoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
			}

			/// <summary>
			/// Wraps the receiver, adapter and object, then calls the managed
			/// OnBridgedAdapterItemRangeRemoved with both ints.
			/// </summary>
			static void n_OnBridgedAdapterItemRangeRemoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
			{
				BridgeAdapterDataObserver.ISubscriber __this = Java.Lang.Object.GetObject<BridgeAdapterDataObserver.ISubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0 = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_p0, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnBridgedAdapterItemRangeRemoved (p0, p1, p2, p3);
			}

			IntPtr id_onBridgedAdapterItemRangeRemoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II;
			/// <summary>
			/// Forwards to the Java onBridgedAdapterItemRangeRemoved through an ID that is cached
			/// per instance.
			/// </summary>
			public unsafe void OnBridgedAdapterItemRangeRemoved (AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0, Java.Lang.Object p1, int p2, int p3)
			{
				if (id_onBridgedAdapterItemRangeRemoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II == IntPtr.Zero)
					id_onBridgedAdapterItemRangeRemoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II = JNIEnv.GetMethodID (class_ref, "onBridgedAdapterItemRangeRemoved", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;II)V");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_onBridgedAdapterItemRangeRemoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_II, __args);
			}

			/// <summary>
			/// Delegate for onBridgedAdapterRangeMoved. Its Action type has three trailing ints to
			/// match the "III" signature.
			/// </summary>
			static Delegate cb_onBridgedAdapterRangeMoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_III;
			static Delegate GetOnBridgedAdapterRangeMoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_IIIHandler ()
			{
				if (cb_onBridgedAdapterRangeMoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_III == null)
					cb_onBridgedAdapterRangeMoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int>) n_OnBridgedAdapterRangeMoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_III);
				return cb_onBridgedAdapterRangeMoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_III;
			}

			/// <summary>
			/// All three int arguments pass through as received. Only the adapter and the object
			/// are wrapped without taking ownership.
			/// </summary>
			static void n_OnBridgedAdapterRangeMoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4)
			{
				BridgeAdapterDataObserver.ISubscriber __this = Java.Lang.Object.GetObject<BridgeAdapterDataObserver.ISubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0 = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_p0, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnBridgedAdapterRangeMoved (p0, p1, p2, p3, p4);
			}

			IntPtr id_onBridgedAdapterRangeMoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_III;
			/// <summary>
			/// The three ints are sent to Java in the order they are declared, after the adapter
			/// and the object.
			/// </summary>
			public unsafe void OnBridgedAdapterRangeMoved (AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0, Java.Lang.Object p1, int p2, int p3, int p4)
			{
				if (id_onBridgedAdapterRangeMoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_III == IntPtr.Zero)
					id_onBridgedAdapterRangeMoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_III = JNIEnv.GetMethodID (class_ref, "onBridgedAdapterRangeMoved", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;III)V");
				// Five JValues, following the JNI signature (Adapter, Object, int, int, int).
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				JNIEnv.CallVoidMethod (Handle, id_onBridgedAdapterRangeMoved_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_III, __args);
			}
		}
	}
}
