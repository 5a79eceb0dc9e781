/*
 * Exposes a Java move-animation record to managed code over JNI. Its five properties read and
 * write the Java object's fields directly, so each value lives on the Java side and no managed
 * copy is kept. Field, method and class handles are looked up on first use and cached in static
 * fields shared by all instances. The public constructor creates the Java object.
 * AvailableViewHolder and Clear call into Java, and when Java calls them on a managed subclass,
 * the registered handler delegates route those calls back to managed code. Whether a call goes out
 * virtually or nonvirtually depends on whether the runtime type is exactly this class or a managed
 * subclass.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='MoveAnimationInfo']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/animator/impl/MoveAnimationInfo", DoNotGenerateAcw=true)]
	public class MoveAnimationInfo : global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.ItemAnimationInfo {
		/// <summary>
		/// Cached JNI field ID for the Java int field fromX. It is zero until the first FromX
		/// access, then reused by every instance, since a field ID belongs to the class and not to
		/// an object.
		/// </summary>
		static IntPtr fromX_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='MoveAnimationInfo']/field[@name='fromX']"
		[global::Android.Runtime.Register ("fromX")]
		public int FromX {
			// Reads from the Java object on every call, so a value that Java code has just written
			// is seen at once.
			get {
				if (fromX_jfieldId == IntPtr.Zero)
					fromX_jfieldId = JNIEnv.GetFieldID (class_ref, "fromX", "I");
				return JNIEnv.GetIntField (Handle, fromX_jfieldId);
			}
			// Writes to the Java field with signature "I", a Java int, which every C# int value
			// fits.
			set {
				if (fromX_jfieldId == IntPtr.Zero)
					fromX_jfieldId = JNIEnv.GetFieldID (class_ref, "fromX", "I");
				JNIEnv.SetField (Handle, fromX_jfieldId, value);
			}
		}

		/// <summary>
		/// Same lazy caching as fromX_jfieldId, for the Java field fromY.
		/// </summary>
		static IntPtr fromY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='MoveAnimationInfo']/field[@name='fromY']"
		[global::Android.Runtime.Register ("fromY")]
		public int FromY {
			get {
				if (fromY_jfieldId == IntPtr.Zero)
					fromY_jfieldId = JNIEnv.GetFieldID (class_ref, "fromY", "I");
				return JNIEnv.GetIntField (Handle, fromY_jfieldId);
			}
			set {
				if (fromY_jfieldId == IntPtr.Zero)
					fromY_jfieldId = JNIEnv.GetFieldID (class_ref, "fromY", "I");
				JNIEnv.SetField (Handle, fromY_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the object field holder. Its signature names the androidx ViewHolder
		/// class, so the lookup only succeeds if the Java field has exactly that type.
		/// </summary>
		static IntPtr holder_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='MoveAnimationInfo']/field[@name='holder']"
		[global::Android.Runtime.Register ("holder")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder Holder {
			get {
				if (holder_jfieldId == IntPtr.Zero)
					holder_jfieldId = JNIEnv.GetFieldID (class_ref, "holder", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to the
				// returned wrapper, which releases it, so repeated reads do not pile up local
				// references.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.GetObjectField (Handle, holder_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (holder_jfieldId == IntPtr.Zero)
					holder_jfieldId = JNIEnv.GetFieldID (class_ref, "holder", "Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				// ToLocalJniHandle makes a temporary local reference for the value. The finally
				// block deletes it even if SetField throws, because once set, the Java field holds
				// its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, holder_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for toX, filled on the first ToX access.
		/// </summary>
		static IntPtr toX_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='MoveAnimationInfo']/field[@name='toX']"
		[global::Android.Runtime.Register ("toX")]
		public int ToX {
			get {
				if (toX_jfieldId == IntPtr.Zero)
					toX_jfieldId = JNIEnv.GetFieldID (class_ref, "toX", "I");
				return JNIEnv.GetIntField (Handle, toX_jfieldId);
			}
			set {
				if (toX_jfieldId == IntPtr.Zero)
					toX_jfieldId = JNIEnv.GetFieldID (class_ref, "toX", "I");
				JNIEnv.SetField (Handle, toX_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for toY, filled on the first ToY access.
		/// </summary>
		static IntPtr toY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='MoveAnimationInfo']/field[@name='toY']"
		[global::Android.Runtime.Register ("toY")]
		public int ToY {
			get {
				if (toY_jfieldId == IntPtr.Zero)
					toY_jfieldId = JNIEnv.GetFieldID (class_ref, "toY", "I");
				return JNIEnv.GetIntField (Handle, toY_jfieldId);
			}
			set {
				if (toY_jfieldId == IntPtr.Zero)
					toY_jfieldId = JNIEnv.GetFieldID (class_ref, "toY", "I");
				JNIEnv.SetField (Handle, toY_jfieldId, value);
			}
		}

		/// <summary>
		/// Class handle filled by FindClass on first use. The new modifier hides the base class's
		/// handle, so this type resolves its own Java class rather than ItemAnimationInfo's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/animator/impl/MoveAnimationInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class's level. The members below compare
		/// GetType() with ThresholdType to choose between virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MoveAnimationInfo); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected MoveAnimationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='MoveAnimationInfo']/constructor[@name='MoveAnimationInfo' and count(parameter)=5 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V", "")]
		public unsafe MoveAnimationInfo (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, int p1, int p2, int p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime builds this peer for a Java object created on
			// the Java side, and in that case no second Java object must be made.
			if (Handle != IntPtr.Zero)
				return;

			// The five arguments go to the Java constructor in the order of its signature: the
			// holder first, then the four ints p1 to p4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			try {
				// A managed subclass has its own Java class, so the instance is created from
				// GetType(). The cached constructor ID of this class does not apply to it.
				if (GetType () != typeof (MoveAnimationInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V", __args);
					return;
				}

				// For this exact type the constructor ID is looked up once and reused.
				// StartCreateInstance allocates the object, and SetHandle ties it to this wrapper
				// before FinishCreateInstance runs the Java constructor.
				if (id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII == IntPtr.Zero)
					id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_ViewHolder_IIII, __args);
			} finally {
				// The JValue array holds only p0's raw handle, so KeepAlive keeps the managed
				// holder, and with it that handle, alive until the JNI calls are done.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate that Java invokes for getAvailableViewHolder, created once on the first
		/// request. The Register attribute on AvailableViewHolder names
		/// GetGetAvailableViewHolderHandler as its source.
		/// </summary>
		static Delegate cb_getAvailableViewHolder;
#pragma warning disable 0169
		static Delegate GetGetAvailableViewHolderHandler ()
		{
			if (cb_getAvailableViewHolder == null)
				cb_getAvailableViewHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableViewHolder);
			return cb_getAvailableViewHolder;
		}

		/// <summary>
		/// Entry point when Java calls getAvailableViewHolder on a managed subclass. It finds the
		/// existing managed peer without taking ownership of the Java reference, reads the managed
		/// property, and returns a new local reference for Java.
		/// </summary>
		static IntPtr n_GetAvailableViewHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.MoveAnimationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.MoveAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AvailableViewHolder);
		}
#pragma warning restore 0169

		static IntPtr id_getAvailableViewHolder;
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder AvailableViewHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='MoveAnimationInfo']/method[@name='getAvailableViewHolder' and count(parameter)=0]"
			[Register ("getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetAvailableViewHolderHandler")]
			get {
				if (id_getAvailableViewHolder == IntPtr.Zero)
					id_getAvailableViewHolder = JNIEnv.GetMethodID (class_ref, "getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
				// For the exact type a normal virtual call is enough. For a managed subclass whose
				// override calls base, a virtual call would come back into that override through
				// the handler and recurse. To avoid this, the Java implementation of this class is
				// called nonvirtually, and that branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getAvailableViewHolder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvailableViewHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		static Delegate GetClear_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java-to-managed path for clear. Both the peer and the argument are wrapped with
		/// DoNotTransfer because Java still owns these references for the length of the call.
		/// </summary>
		static void n_Clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.MoveAnimationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.Impl.MoveAnimationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Clear (p0);
		}
#pragma warning restore 0169

		static IntPtr id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator.impl']/class[@name='MoveAnimationInfo']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register ("clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetClear_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public override unsafe void Clear (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			if (id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Example: for a subclass Sub : MoveAnimationInfo, GetType() is Sub and ThresholdType
			// is MoveAnimationInfo. So base.Clear(h) takes the nonvirtual branch and runs
			// MoveAnimationInfo's Java clear directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clear_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
			// Keeps p0 alive until the call has used its handle from __args.
			global::System.GC.KeepAlive (p0);
		}

	}
}
