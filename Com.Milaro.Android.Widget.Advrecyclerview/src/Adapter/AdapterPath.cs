/*
 * Wraps a Java path object for .NET code through JNI. Each public member finds and caches a Java
 * method ID, packs its arguments into a JValue array, calls the Java method and wraps the returned
 * local reference as a managed peer. The three Append overloads, Clear, FirstSegment and
 * LastSegment return Java objects; Segments returns a list converted through JavaList. Each
 * virtual member also has a static n_ callback, reached through a delegate built on first use, so
 * Java can call a managed override. All members resolve the Java class through class_ref, which
 * has to succeed before any method ID lookup can.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter {
	
	/// <summary>
	/// DoNotGenerateAcw tells the runtime that the Java class already exists, so no Java wrapper
	/// class is produced for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/adapter/AdapterPath", DoNotGenerateAcw=true)]
	public class AdapterPath : global::Java.Lang.Object {

		/// <summary>
		/// Holds the resolved Java class handle; it stays zero until class_ref is read for the
		/// first time.
		/// </summary>
		internal new static nint java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on first use through the ref argument and returns the
		/// same handle after that, so every method ID lookup below shares one class reference.
		/// </summary>
		internal static nint class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/adapter/AdapterPath", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each member tell an exact AdapterPath instance from
		/// a managed subclass, which changes how the Java method is called.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdapterPath); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this peer
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected AdapterPath (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the ID of the Java no-argument constructor once it has been looked up.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public AdapterPath () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this object, nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// For a managed subclass the instance is built from the subclass's own Java class,
			// found from GetType() and the signature, so Java calls reach its overrides.
			if (GetType () != typeof (AdapterPath)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id);
				return;
			}

			// Only an exact AdapterPath reaches this point, so the constructor ID can be looked up
			// on class_ref and cached.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

			// The new local reference goes to SetHandle with TransferLocalRef, so this peer owns
			// it. FinishCreateInstance then runs the Java constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for Java calls to isEmpty on a managed subclass; it stays null until the
		/// runtime asks for it through GetIsEmptyHandler.
		/// </summary>
		static Delegate? cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty is null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Java passes borrowed references, so DoNotTransfer is used and the handle is not freed.
		/// The call is then sent to the managed IsEmpty, which may be an override.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AdapterPath?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a JNI call to the Java isEmpty method; nothing is cached on the managed
		/// side.
		/// </summary>
		public virtual bool IsEmpty {
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");

				// An exact AdapterPath uses a normal virtual call. A subclass uses a nonvirtual
				// call to this class's Java method, so calling base does not dispatch back into
				// the managed override and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEmpty", "()Z"));
			}
		}
		static IntPtr id_isEmpty;

		/// <summary>
		/// Caches the marshalling delegate for the two-argument append; it is created only once,
		/// the first time it is needed.
		/// </summary>
		static Delegate? cb_append_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAppend_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_Handler ()
		{
			if (cb_append_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ is null)
				cb_append_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_);
			return cb_append_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_;
		}

		/// <summary>
		/// Turns the borrowed Java adapter and object references into managed peers, runs the
		/// managed Append, and returns its result as a new local reference for Java to use.
		/// </summary>
		static IntPtr n_Append_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<AdapterPath?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Append (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_append_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_;
		/// <summary>
		/// The third Register argument names the connector method above, which links this overload
		/// to Java's append with an adapter and an object.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;", "GetAppend_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? Append (global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter? p0, global::Java.Lang.Object? p1)
		{
			// The method ID is looked up once per process and kept in the static field. Later
			// calls skip that lookup.
			if (id_append_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ == IntPtr.Zero)
				id_append_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "append", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;");
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? __ret;
			// The JValue array lives on the stack and is used only for this one call; its order
			// must match the Java signature, adapter first and then the object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Java result arrives as a local reference, and TransferLocalRef lets the returned
			// wrapper take ownership of it. A null Java result becomes a null managed value.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (JNIEnv.CallObjectMethod (Handle, id_append_Landroid_support_v7_widget_RecyclerView_Adapter_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;Ljava/lang/Object;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Keeps the argument wrappers alive until the JNI call has returned, so their Java
			// references cannot be released while the call is running.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the append overload that takes a segment. It follows the same rule as
		/// the adapter-and-object overload.
		/// </summary>
		static Delegate? cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_;
#pragma warning disable 0169
		static Delegate GetAppend_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_Handler ()
		{
			if (cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_ is null)
				cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_);
			return cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_;
		}

		/// <summary>
		/// Passes the borrowed segment reference to the managed Append(AdapterPathSegment) and
		/// returns the result to Java as a new local reference.
		/// </summary>
		static IntPtr n_Append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<AdapterPath?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Append (p0));
		}
#pragma warning restore 0169

		static IntPtr id_append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_;
		/// <summary>
		/// Linked to Java's append overload that takes a segment. Only the argument type and method
		/// ID set it apart from the other overloads.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;", "GetAppend_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_Handler")]
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? Append (global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment? p0)
		{
			if (id_append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_ == IntPtr.Zero)
				id_append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_ = JNIEnv.GetMethodID (class_ref, "append", "(Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;");
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? __ret;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (JNIEnv.CallObjectMethod (Handle, id_append_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;"), __args), JniHandleOwnership.TransferLocalRef)!;
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the append overload that takes an UnwrapPositionResult.
		/// </summary>
		static Delegate? cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_;
#pragma warning disable 0169
		static Delegate GetAppend_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_Handler ()
		{
			if (cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_ is null)
				cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_);
			return cb_append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_;
		}

		static IntPtr n_Append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<AdapterPath?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.UnwrapPositionResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Append (p0));
		}
#pragma warning restore 0169

		static IntPtr id_append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_;
		/// <summary>
		/// Linked to Java's append overload that takes an UnwrapPositionResult. The result comes
		/// back as the same kind of wrapped path as the other overloads.
		/// </summary>
		[global::Android.Runtime.Register ("append", "(Lcom/milaro/android/widget/advrecyclerview/adapter/UnwrapPositionResult;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;", "GetAppend_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_Handler")]
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? Append (global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.UnwrapPositionResult? p0)
		{
			if (id_append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_ == IntPtr.Zero)
				id_append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_ = JNIEnv.GetMethodID (class_ref, "append", "(Lcom/milaro/android/widget/advrecyclerview/adapter/UnwrapPositionResult;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;");
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? __ret;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (JNIEnv.CallObjectMethod (Handle, id_append_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "append", "(Lcom/milaro/android/widget/advrecyclerview/adapter/UnwrapPositionResult;)Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;"), __args), JniHandleOwnership.TransferLocalRef)!;
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to clear on a managed subclass.
		/// </summary>
		static Delegate? cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear is null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// There are no arguments to unwrap. The managed Clear result goes back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AdapterPath?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Clear ());
		}
#pragma warning restore 0169

		static IntPtr id_clear;
		/// <summary>
		/// Has no arguments, so no JValue array is built and there is nothing to keep alive after
		/// the call.
		/// </summary>
		[global::Android.Runtime.Register ("clear", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;", "GetClearHandler")]
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;");
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath? __ret;
			// Uses the same virtual or nonvirtual choice as the other members; the returned path
			// is wrapped with TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (JNIEnv.CallObjectMethod (Handle, id_clear), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPath> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;")), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to firstSegment.
		/// </summary>
		static Delegate? cb_firstSegment;
#pragma warning disable 0169
		static Delegate GetFirstSegmentHandler ()
		{
			if (cb_firstSegment is null)
				cb_firstSegment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FirstSegment);
			return cb_firstSegment;
		}

		static IntPtr n_FirstSegment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AdapterPath?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FirstSegment ());
		}
#pragma warning restore 0169

		static IntPtr id_firstSegment;
		/// <summary>
		/// Returns the segment wrapper made from Java's firstSegment result; a null Java reference
		/// gives null.
		/// </summary>
		[global::Android.Runtime.Register ("firstSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;", "GetFirstSegmentHandler")]
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment? FirstSegment ()
		{
			if (id_firstSegment == IntPtr.Zero)
				id_firstSegment = JNIEnv.GetMethodID (class_ref, "firstSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;");
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment? __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> (JNIEnv.CallObjectMethod (Handle, id_firstSegment), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "firstSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;")), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to lastSegment.
		/// </summary>
		static Delegate? cb_lastSegment;
#pragma warning disable 0169
		static Delegate GetLastSegmentHandler ()
		{
			if (cb_lastSegment is null)
				cb_lastSegment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LastSegment);
			return cb_lastSegment;
		}

		static IntPtr n_LastSegment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AdapterPath?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LastSegment ());
		}
#pragma warning restore 0169

		static IntPtr id_lastSegment;
		/// <summary>
		/// Works the same way as FirstSegment but calls Java's lastSegment.
		/// </summary>
		[global::Android.Runtime.Register ("lastSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;", "GetLastSegmentHandler")]
		public virtual unsafe global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment? LastSegment ()
		{
			if (id_lastSegment == IntPtr.Zero)
				id_lastSegment = JNIEnv.GetMethodID (class_ref, "lastSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;");
			global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment? __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> (JNIEnv.CallObjectMethod (Handle, id_lastSegment), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lastSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;")), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to segments.
		/// </summary>
		static Delegate? cb_segments;
#pragma warning disable 0169
		static Delegate GetSegmentsHandler ()
		{
			if (cb_segments is null)
				cb_segments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Segments);
			return cb_segments;
		}

		static IntPtr n_Segments (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AdapterPath?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed IList from the override is turned into a Java list handle through
			// JavaList, so Java gets a java.util.List back.
			return JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>.ToLocalJniHandle (__this.Segments ());
		}
#pragma warning restore 0169

		static IntPtr id_segments;
		/// <summary>
		/// The Java method is declared to return a plain java.util.List. The element type
		/// AdapterPathSegment is set on the managed side by JavaList.
		/// </summary>
		[global::Android.Runtime.Register ("segments", "()Ljava/util/List;", "GetSegmentsHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>? Segments ()
		{
			if (id_segments == IntPtr.Zero)
				id_segments = JNIEnv.GetMethodID (class_ref, "segments", "()Ljava/util/List;");
			global::System.Collections.Generic.IList<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>? __ret;
			// FromJniHandle takes the returned local reference and wraps the Java list as an IList
			// of segment wrappers.
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_segments), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList<global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "segments", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
