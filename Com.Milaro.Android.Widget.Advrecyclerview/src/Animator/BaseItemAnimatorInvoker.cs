/*
 * Gives managed code a concrete BaseItemAnimator that forwards each of its eight overridden
 * members to the matching Java method of the object behind Handle, through JNI. Each member
 * follows the same path. It looks up the Java method ID on the first call and caches it in a
 * static field. It then packs the arguments into a stack-allocated JValue array in signature
 * order, makes the call, and keeps the managed holder arguments reachable until the call returns.
 * The cached IDs are shared by all instances of this class, and Java's return values are handed
 * back unchanged.
 */
using System;
using Android.Runtime;
using AndroidX.RecyclerView.Widget;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator", DoNotGenerateAcw=true)]
	internal class BaseItemAnimatorInvoker : BaseItemAnimator {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='animateAdd' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("animateAdd", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetAnimateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe bool AnimateAdd (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder)
		{
			// IntPtr.Zero marks the ID as not yet looked up, so the lookup against class_ref
			// happens once and every later call on any instance reuses the cached value.
			if (id_animateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_animateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "animateAdd", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z");
			// One slot per Java parameter; the array lives on the stack only for this call, so it
			// needs no freeing and must not be kept past it.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (holder);
			// Runs the Java animateAdd on this object's Java instance; its boolean answer is
			// returned as is.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_animateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			// Keeps the managed holder reachable until after the native call, so its Java
			// reference stays valid while Java is still using the argument.
			GC.KeepAlive (holder);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='animateChange' and count(parameter)=6 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("animateChange", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z", "GetAnimateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIIIHandler")]
		public override unsafe bool AnimateChange (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder oldHolder, global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder newHolder, int fromLeft, int fromTop, int toLeft, int toTop)
		{
			// The descriptor (…ViewHolder;…ViewHolder;IIII)Z must match the Java method exactly,
			// or the lookup cannot find it.
			if (id_animateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII == IntPtr.Zero)
				id_animateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII = JNIEnv.GetMethodID (class_ref, "animateChange", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z");
			// Six slots in descriptor order: the two holders, then fromLeft, fromTop, toLeft,
			// toTop. All four ints share type I, so swapping two of them would silently swap
			// coordinates rather than fail.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [6];
			__args [0] = new JValue (oldHolder);
			__args [1] = new JValue (newHolder);
			__args [2] = new JValue (fromLeft);
			__args [3] = new JValue (fromTop);
			__args [4] = new JValue (toLeft);
			__args [5] = new JValue (toTop);
			// The call result comes straight from Java, with no managed-side check.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_animateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII, __args);
			// Both holders are kept alive, since each lent its Java reference to the call.
			GC.KeepAlive (oldHolder);
			GC.KeepAlive (newHolder);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='animateMove' and count(parameter)=5 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("animateMove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z", "GetAnimateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIIIHandler")]
		public override unsafe bool AnimateMove (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int fromX, int fromY, int toX, int toY)
		{
			// Same lazy lookup as the other members, keyed on the five-parameter descriptor.
			if (id_animateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII == IntPtr.Zero)
				id_animateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII = JNIEnv.GetMethodID (class_ref, "animateMove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z");
			// Five slots: holder, then fromX, fromY, toX, toY. For a move from (0, 100) to (0,
			// 40), the array holds holder, 0, 100, 0, 40.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
			__args [0] = new JValue (holder);
			__args [1] = new JValue (fromX);
			__args [2] = new JValue (fromY);
			__args [3] = new JValue (toX);
			__args [4] = new JValue (toY);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_animateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII, __args);
			// Only the holder is an object reference; the four ints are copied into the array and
			// need no keep-alive.
			GC.KeepAlive (holder);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='animateRemove' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("animateRemove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetAnimateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe bool AnimateRemove (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder)
		{
			// Lazy lookup of the single-holder animateRemove method, cached separately from
			// animateAdd even though the two signatures match.
			if (id_animateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_animateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "animateRemove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (holder);
			// The result is whatever the Java animateRemove returns for this holder.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_animateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			GC.KeepAlive (holder);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='isRunning' and count(parameter)=0]"
		public override bool IsRunning {
			// The registration sits on the getter because Java exposes isRunning() as a method,
			// while C# exposes it as a property.
			[global::Android.Runtime.Register ("isRunning", "()Z", "GetIsRunningHandler")]
			get {
				if (id_isRunning == IntPtr.Zero)
					id_isRunning = JNIEnv.GetMethodID (class_ref, "isRunning", "()Z");
				// No arguments, so no JValue array is built and nothing needs keeping alive; each
				// read asks Java again rather than caching the answer.
				return JNIEnv.CallBooleanMethod (Handle, id_isRunning);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='endAnimation' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("endAnimation", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetEndAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe void EndAnimation (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder item)
		{
			// Lazy lookup; the descriptor ends in V because the Java method returns nothing.
			if (id_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "endAnimation", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (item);
			// A void call, so CallVoidMethod is used and there is no result to return.
			JNIEnv.CallVoidMethod (Handle, id_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			GC.KeepAlive (item);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='endAnimations' and count(parameter)=0]"
		[global::Android.Runtime.Register ("endAnimations", "()V", "GetEndAnimationsHandler")]
		public override void EndAnimations ()
		{
			// Looked up by name and the empty-argument descriptor, like the other cached IDs.
			if (id_endAnimations == IntPtr.Zero)
				id_endAnimations = JNIEnv.GetMethodID (class_ref, "endAnimations", "()V");
			// Takes no arguments, so the call passes only the handle and the method ID.
			JNIEnv.CallVoidMethod (Handle, id_endAnimations);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/method[@name='runPendingAnimations' and count(parameter)=0]"
		[global::Android.Runtime.Register ("runPendingAnimations", "()V", "GetRunPendingAnimationsHandler")]
		public override void RunPendingAnimations ()
		{
			if (id_runPendingAnimations == IntPtr.Zero)
				id_runPendingAnimations = JNIEnv.GetMethodID (class_ref, "runPendingAnimations", "()V");
			// Starts on the Java side whatever the animate methods queued; there is nothing to
			// pass or return.
			JNIEnv.CallVoidMethod (Handle, id_runPendingAnimations);
		}

		/// <summary>
		/// Method ID cache, one field per forwarded member; the fields are static, so all instances
		/// share one lookup.
		/// </summary>
		static IntPtr id_animateAdd_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		static IntPtr id_animateChange_Landroid_support_v7_widget_RecyclerView_ViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII;
		static IntPtr id_animateMove_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII;
		static IntPtr id_animateRemove_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		static IntPtr id_isRunning;
		static IntPtr id_endAnimation_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		static IntPtr id_endAnimations;
		static IntPtr id_runPendingAnimations;
		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the
		/// handle's reference.
		/// </summary>
		public BaseItemAnimatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Names this class as the managed type that the base class's dispatch checks compare
		/// against.
		/// </summary>
		protected override Type ThresholdType { get { return typeof (BaseItemAnimatorInvoker); } }

	}
}
