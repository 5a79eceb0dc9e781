/*
 * Lets managed code drive a Java RecyclerView expandable-item manager by forwarding every
 * property, method and static helper across JNI to the Java class registered under the same name.
 * It also covers two listener interfaces, their event adapters and a parcelable saved-state type.
 * Each instance member looks up its Java method ID once into a static field and packs its
 * arguments into a stack-allocated JValue array. It then makes a virtual JNI call when the object
 * is exactly this type, and a nonvirtual call on the bound Java class when it is a managed
 * subclass. Paired handler getters and n_ methods carry calls the other way, from Java into
 * managed overrides. The GroupCollapse and GroupExpand events sit on the listener setters: each
 * shares one implementor object that is registered with Java on first subscribe and detached when
 * its last handler is removed.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Milaro.Android.Widget.Advrecyclerview.Adapter;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']"
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager", DoNotGenerateAcw=true)]
	public partial class RecyclerViewExpandableItemManager : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/field[@name='NO_EXPANDABLE_POSITION']"
		[Register ("NO_EXPANDABLE_POSITION")]
		public const long NoExpandablePosition = (long) -1;

		/// <summary>
		/// Java method ID of the one-argument constructor. It is looked up on the first
		/// construction of an exact instance of this type and then shared by all later ones; the
		/// managed-subclass path never reads it.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcelable_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/constructor[@name='RecyclerViewExpandableItemManager' and count(parameter)=1 and parameter[1][@type='android.os.Parcelable']]"
		[Register (".ctor", "(Landroid/os/Parcelable;)V", "")]
		public unsafe RecyclerViewExpandableItemManager (global::Android.OS.IParcelable p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means a Java instance is already bound to this
			// wrapper. The constructor stops here rather than creating and binding a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot for the single Parcelable argument. It is allocated on the stack, so
			// nothing lands on the managed heap and the slot is gone when the constructor returns.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// The JValue carries the parcelable wrapper's JNI handle, which the Java constructor
			// receives as its only argument.
			__args [0] = new JValue (p0);
			try {
				// For a managed subclass, the Java instance must be of that subclass's own Java
				// type, which is found through GetType(). That way Java calls on it reach the
				// managed overrides; building the plain base Java class would bypass them.
				if (GetType () != typeof (RecyclerViewExpandableItemManager)) {
					// StartCreateInstance returns a local reference. TransferLocalRef hands
					// ownership of it to SetHandle, so the wrapper releases the local ref once it
					// holds its own reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcelable;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor with the same signature and
					// argument array. The return then skips the base-class path below.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcelable;)V", __args);
					return;
				}

				// Exact type: the base Java class's <init>(Parcelable) is looked up once and kept
				// in the static field for every later construction.
				if (id_ctor_Landroid_os_Parcelable_ == IntPtr.Zero)
					id_ctor_Landroid_os_Parcelable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcelable;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcelable_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation runs in two steps, start and then finish, as in the subclass branch.
				// Both steps must get the same class, method ID and argument array, or the Java
				// object would be constructed against a different signature than it was allocated
				// for.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcelable_, __args);
			} finally {
				// Runs whichever branch returned or threw. It keeps p0 reachable until the JNI
				// calls have used its handle; without it, the collector could finalize the
				// parcelable wrapper while Java was still reading the argument.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills on the first read of class_ref. It hides the base
		/// type's field of the same name, so this class keeps its own cached class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Looks up the bound Java class by name on the first call and returns the cached
				// handle after that. Every method-ID lookup in this type therefore runs against
				// the same class.
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class used for nonvirtual calls when the runtime type is a managed subclass.
		/// Pointing it at this type's Java class makes such calls run this class's Java
		/// implementation and not the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each forwarding member. Equality means the object is exactly
		/// this wrapper, so a plain virtual JNI call is made; any managed subclass takes the
		/// nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RecyclerViewExpandableItemManager); }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object. The runtime uses it
		/// when a Java instance of this class first reaches managed code, and transfer says whether
		/// the wrapper takes ownership of the reference it is given.
		/// </summary>
		protected RecyclerViewExpandableItemManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction of getCollapsedGroupsCount. It is built once
		/// and kept in a static field, so the callback target the runtime registered stays
		/// reachable.
		/// </summary>
		static Delegate cb_getCollapsedGroupsCount;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CollapsedGroupsCount. The runtime calls it when a
		/// managed subclass overrides the property, to get the delegate it binds to the Java method
		/// of that subclass.
		/// </summary>
		static Delegate GetGetCollapsedGroupsCountHandler ()
		{
			if (cb_getCollapsedGroupsCount == null)
				cb_getCollapsedGroupsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCollapsedGroupsCount);
			return cb_getCollapsedGroupsCount;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this without taking
		/// ownership of that reference and reads the virtual property, so a subclass override
		/// supplies the value Java receives.
		/// </summary>
		static int n_GetCollapsedGroupsCount (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CollapsedGroupsCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCollapsedGroupsCount; stays zero until the property is first read.
		/// </summary>
		static IntPtr id_getCollapsedGroupsCount;
		/// <summary>
		/// The value is never cached on the managed side: each read crosses JNI and returns
		/// whatever the Java object reports at that moment.
		/// </summary>
		public virtual unsafe int CollapsedGroupsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getCollapsedGroupsCount' and count(parameter)=0]"
			[Register ("getCollapsedGroupsCount", "()I", "GetGetCollapsedGroupsCountHandler")]
			get {
				if (id_getCollapsedGroupsCount == IntPtr.Zero)
					id_getCollapsedGroupsCount = JNIEnv.GetMethodID (class_ref, "getCollapsedGroupsCount", "()I");
				// Exact type: call through the Java vtable. A managed subclass instead calls this
				// class's Java method nonvirtually. A virtual call would dispatch to the
				// subclass's Java override, which calls back into managed code; an override that
				// called base would then loop. On that branch the method ID is looked up again on
				// every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCollapsedGroupsCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCollapsedGroupsCount", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to getDefaultGroupsExpandedState that must reach a managed
		/// override of the getter.
		/// </summary>
		static Delegate cb_getDefaultGroupsExpandedState;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime when a subclass overrides the getter. The setter has its own
		/// handler below, because Java sees the getter and the setter as two separate methods.
		/// </summary>
		static Delegate GetGetDefaultGroupsExpandedStateHandler ()
		{
			if (cb_getDefaultGroupsExpandedState == null)
				cb_getDefaultGroupsExpandedState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDefaultGroupsExpandedState);
			return cb_getDefaultGroupsExpandedState;
		}

		/// <summary>
		/// Reads the virtual property on the managed peer, so an override's value is what Java gets
		/// back as a jboolean.
		/// </summary>
		static bool n_GetDefaultGroupsExpandedState (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DefaultGroupsExpandedState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter-side delegate, cached apart from the getter's. Overriding only one accessor still
		/// binds just that one Java method.
		/// </summary>
		static Delegate cb_setDefaultGroupsExpandedState_Z;
#pragma warning disable 0169
		static Delegate GetSetDefaultGroupsExpandedState_ZHandler ()
		{
			if (cb_setDefaultGroupsExpandedState_Z == null)
				cb_setDefaultGroupsExpandedState_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDefaultGroupsExpandedState_Z);
			return cb_setDefaultGroupsExpandedState_Z;
		}

		/// <summary>
		/// Java's jboolean arrives already marshalled to bool. The assignment goes through the
		/// virtual setter, so an override sees the new value.
		/// </summary>
		static void n_SetDefaultGroupsExpandedState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DefaultGroupsExpandedState = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter ID, cached independently of the setter's; reading the property never looks up
		/// setDefaultGroupsExpandedState.
		/// </summary>
		static IntPtr id_getDefaultGroupsExpandedState;
		/// <summary>
		/// Setter ID for the (Z)V method, filled on the first assignment.
		/// </summary>
		static IntPtr id_setDefaultGroupsExpandedState_Z;
		/// <summary>
		/// Both accessors go to Java on every use. Nothing is stored in this wrapper, so a value
		/// set from Java is seen on the next read here.
		/// </summary>
		public virtual unsafe bool DefaultGroupsExpandedState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getDefaultGroupsExpandedState' and count(parameter)=0]"
			[Register ("getDefaultGroupsExpandedState", "()Z", "GetGetDefaultGroupsExpandedStateHandler")]
			get {
				if (id_getDefaultGroupsExpandedState == IntPtr.Zero)
					id_getDefaultGroupsExpandedState = JNIEnv.GetMethodID (class_ref, "getDefaultGroupsExpandedState", "()Z");
				// Same dispatch rule as the other getters: virtual for the exact type, nonvirtual
				// on the bound class for a subclass so its override is not re-entered.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getDefaultGroupsExpandedState);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultGroupsExpandedState", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='setDefaultGroupsExpandedState' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDefaultGroupsExpandedState", "(Z)V", "GetSetDefaultGroupsExpandedState_ZHandler")]
			set {
				if (id_setDefaultGroupsExpandedState_Z == IntPtr.Zero)
					id_setDefaultGroupsExpandedState_Z = JNIEnv.GetMethodID (class_ref, "setDefaultGroupsExpandedState", "(Z)V");
				// A single slot carrying the assigned value as a Java boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The subclass branch resolves the setter ID on each assignment instead of using
				// the cached field.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDefaultGroupsExpandedState_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultGroupsExpandedState", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getExpandedGroupsCount when a managed subclass overrides
		/// ExpandedGroupsCount.
		/// </summary>
		static Delegate cb_getExpandedGroupsCount;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request. Later requests return the same instance, so the
		/// runtime always binds one object.
		/// </summary>
		static Delegate GetGetExpandedGroupsCountHandler ()
		{
			if (cb_getExpandedGroupsCount == null)
				cb_getExpandedGroupsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExpandedGroupsCount);
			return cb_getExpandedGroupsCount;
		}

		/// <summary>
		/// Reads the virtual property on the peer looked up from native__this; the int goes back to
		/// Java unchanged.
		/// </summary>
		static int n_GetExpandedGroupsCount (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExpandedGroupsCount;
		}
#pragma warning restore 0169

		static IntPtr id_getExpandedGroupsCount;
		/// <summary>
		/// Read fresh over JNI on each access; two reads can differ if groups were expanded in
		/// between.
		/// </summary>
		public virtual unsafe int ExpandedGroupsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getExpandedGroupsCount' and count(parameter)=0]"
			[Register ("getExpandedGroupsCount", "()I", "GetGetExpandedGroupsCountHandler")]
			get {
				if (id_getExpandedGroupsCount == IntPtr.Zero)
					id_getExpandedGroupsCount = JNIEnv.GetMethodID (class_ref, "getExpandedGroupsCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getExpandedGroupsCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExpandedGroupsCount", "()I"));
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction of getGroupCount.
		/// </summary>
		static Delegate cb_getGroupCount;
#pragma warning disable 0169
		static Delegate GetGetGroupCountHandler ()
		{
			if (cb_getGroupCount == null)
				cb_getGroupCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGroupCount);
			return cb_getGroupCount;
		}

		/// <summary>
		/// Called by Java; returns the managed override's GroupCount, or this class's forwarding
		/// getter when nothing overrides it.
		/// </summary>
		static int n_GetGroupCount (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GroupCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getGroupCount, looked up against class_ref on the first read.
		/// </summary>
		static IntPtr id_getGroupCount;
		/// <summary>
		/// Group count as the Java side reports it. Nothing is stored in this wrapper, so the count
		/// is read fresh on every access.
		/// </summary>
		public virtual unsafe int GroupCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getGroupCount' and count(parameter)=0]"
			[Register ("getGroupCount", "()I", "GetGetGroupCountHandler")]
			get {
				if (id_getGroupCount == IntPtr.Zero)
					id_getGroupCount = JNIEnv.GetMethodID (class_ref, "getGroupCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getGroupCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGroupCount", "()I"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to isAllGroupsCollapsed that must reach a managed override.
		/// </summary>
		static Delegate cb_isAllGroupsCollapsed;
#pragma warning disable 0169
		static Delegate GetIsAllGroupsCollapsedHandler ()
		{
			if (cb_isAllGroupsCollapsed == null)
				cb_isAllGroupsCollapsed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllGroupsCollapsed);
			return cb_isAllGroupsCollapsed;
		}

		/// <summary>
		/// Finds the peer without taking ownership of native__this, since the JNI frame owns that
		/// reference, and returns its IsAllGroupsCollapsed.
		/// </summary>
		static bool n_IsAllGroupsCollapsed (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsAllGroupsCollapsed;
		}
#pragma warning restore 0169

		static IntPtr id_isAllGroupsCollapsed;
		/// <summary>
		/// The Java boolean is returned as-is. The managed side does not work it out from
		/// CollapsedGroupsCount or GroupCount.
		/// </summary>
		public virtual unsafe bool IsAllGroupsCollapsed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='isAllGroupsCollapsed' and count(parameter)=0]"
			[Register ("isAllGroupsCollapsed", "()Z", "GetIsAllGroupsCollapsedHandler")]
			get {
				if (id_isAllGroupsCollapsed == IntPtr.Zero)
					id_isAllGroupsCollapsed = JNIEnv.GetMethodID (class_ref, "isAllGroupsCollapsed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAllGroupsCollapsed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAllGroupsCollapsed", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction of isAllGroupsExpanded.
		/// </summary>
		static Delegate cb_isAllGroupsExpanded;
#pragma warning disable 0169
		static Delegate GetIsAllGroupsExpandedHandler ()
		{
			if (cb_isAllGroupsExpanded == null)
				cb_isAllGroupsExpanded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllGroupsExpanded);
			return cb_isAllGroupsExpanded;
		}

		/// <summary>
		/// Returns the managed peer's IsAllGroupsExpanded to Java.
		/// </summary>
		static bool n_IsAllGroupsExpanded (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsAllGroupsExpanded;
		}
#pragma warning restore 0169

		static IntPtr id_isAllGroupsExpanded;
		/// <summary>
		/// Like IsAllGroupsCollapsed, answered entirely by Java on each read.
		/// </summary>
		public virtual unsafe bool IsAllGroupsExpanded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='isAllGroupsExpanded' and count(parameter)=0]"
			[Register ("isAllGroupsExpanded", "()Z", "GetIsAllGroupsExpandedHandler")]
			get {
				if (id_isAllGroupsExpanded == IntPtr.Zero)
					id_isAllGroupsExpanded = JNIEnv.GetMethodID (class_ref, "isAllGroupsExpanded", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAllGroupsExpanded);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAllGroupsExpanded", "()Z"));
			}
		}

		/// <summary>
		/// Delegate through which Java reaches a managed override of isReleased.
		/// </summary>
		static Delegate cb_isReleased;
#pragma warning disable 0169
		static Delegate GetIsReleasedHandler ()
		{
			if (cb_isReleased == null)
				cb_isReleased = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReleased);
			return cb_isReleased;
		}

		/// <summary>
		/// Reads IsReleased on the peer; Java gets the override's answer if there is one.
		/// </summary>
		static bool n_IsReleased (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsReleased;
		}
#pragma warning restore 0169

		static IntPtr id_isReleased;
		/// <summary>
		/// Reports the Java object's state through JNI. The managed wrapper has no released flag of
		/// its own, so this stays in step with Release.
		/// </summary>
		public virtual unsafe bool IsReleased {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='isReleased' and count(parameter)=0]"
			[Register ("isReleased", "()Z", "GetIsReleasedHandler")]
			get {
				if (id_isReleased == IntPtr.Zero)
					id_isReleased = JNIEnv.GetMethodID (class_ref, "isReleased", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isReleased);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReleased", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to attachRecyclerView that must run a managed override.
		/// </summary>
		static Delegate cb_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_;
#pragma warning disable 0169
		static Delegate GetAttachRecyclerView_Landroid_support_v7_widget_RecyclerView_Handler ()
		{
			if (cb_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_ == null)
				cb_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachRecyclerView_Landroid_support_v7_widget_RecyclerView_);
			return cb_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_;
		}

		/// <summary>
		/// Both references are looked up with DoNotTransfer. The JNI frame owns them and frees them
		/// when this callback returns, so the wrappers must not delete them.
		/// </summary>
		static void n_AttachRecyclerView_Landroid_support_v7_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView p0 = Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override decides what attaching does for
			// Java callers as well.
			__this.AttachRecyclerView (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for attachRecyclerView, keyed by its full RecyclerView signature.
		/// </summary>
		static IntPtr id_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='attachRecyclerView' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView']]"
		[Register ("attachRecyclerView", "(Landroidx/recyclerview/widget/RecyclerView;)V", "GetAttachRecyclerView_Landroid_support_v7_widget_RecyclerView_Handler")]
		public virtual unsafe void AttachRecyclerView (global::AndroidX.RecyclerView.Widget.RecyclerView p0)
		{
			if (id_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_ == IntPtr.Zero)
				id_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_ = JNIEnv.GetMethodID (class_ref, "attachRecyclerView", "(Landroidx/recyclerview/widget/RecyclerView;)V");
			JValue* __args = stackalloc JValue [1];
			// The RecyclerView's handle goes in slot 0, the only argument.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attachRecyclerView", "(Landroidx/recyclerview/widget/RecyclerView;)V"), __args);
			// Keeps the RecyclerView wrapper, and so the handle copied into the JValue, reachable
			// until Java has taken the argument.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction of collapseAll.
		/// </summary>
		static Delegate cb_collapseAll;
#pragma warning disable 0169
		static Delegate GetCollapseAllHandler ()
		{
			if (cb_collapseAll == null)
				cb_collapseAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CollapseAll);
			return cb_collapseAll;
		}

		/// <summary>
		/// No arguments to convert: it just finds the peer and calls its virtual CollapseAll.
		/// </summary>
		static void n_CollapseAll (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CollapseAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the ()V collapseAll method.
		/// </summary>
		static IntPtr id_collapseAll;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='collapseAll' and count(parameter)=0]"
		[Register ("collapseAll", "()V", "GetCollapseAllHandler")]
		public virtual unsafe void CollapseAll ()
		{
			if (id_collapseAll == IntPtr.Zero)
				id_collapseAll = JNIEnv.GetMethodID (class_ref, "collapseAll", "()V");
			// No argument array is built, since the Java method takes none; only the dispatch
			// choice remains.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_collapseAll);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "collapseAll", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to the int-only collapseGroup overload.
		/// </summary>
		static Delegate cb_collapseGroup_I;
#pragma warning disable 0169
		static Delegate GetCollapseGroup_IHandler ()
		{
			if (cb_collapseGroup_I == null)
				cb_collapseGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CollapseGroup_I);
			return cb_collapseGroup_I;
		}

		/// <summary>
		/// Passes the jint through unchanged and returns the override's bool to Java.
		/// </summary>
		static bool n_CollapseGroup_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CollapseGroup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate delegate for the two-argument collapseGroup. Each Java overload is bound on its
		/// own, so overriding one does not redirect the other.
		/// </summary>
		static Delegate cb_collapseGroup_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCollapseGroup_ILjava_lang_Object_Handler ()
		{
			if (cb_collapseGroup_ILjava_lang_Object_ == null)
				cb_collapseGroup_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_CollapseGroup_ILjava_lang_Object_);
			return cb_collapseGroup_ILjava_lang_Object_;
		}

		/// <summary>
		/// Java callback for collapseGroup(int, Object). Both the peer and the extra argument are
		/// looked up without taking ownership of their references.
		/// </summary>
		static bool n_CollapseGroup_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The second argument may be any Java object. It is wrapped as a plain
			// Java.Lang.Object, and the managed overload receives it without conversion.
			global::Java.Lang.Object p1 = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.CollapseGroup (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature, not the name, picks the overload, so (I)Z and (ILjava/lang/Object;)Z
		/// each need their own ID slot.
		/// </summary>
		static IntPtr id_collapseGroup_I;
		/// <summary>
		/// ID of the (int, Object) overload, cached independently of the int-only one.
		/// </summary>
		static IntPtr id_collapseGroup_ILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='collapseGroup' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("collapseGroup", "(I)Z", "GetCollapseGroup_IHandler")]
		public virtual unsafe bool CollapseGroup (int p0)
		{
			if (id_collapseGroup_I == IntPtr.Zero)
				id_collapseGroup_I = JNIEnv.GetMethodID (class_ref, "collapseGroup", "(I)Z");
			// One slot holding the group position as a Java int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java boolean is returned directly, with no KeepAlive needed since no object
			// argument was passed.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_collapseGroup_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "collapseGroup", "(I)Z"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='collapseGroup' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("collapseGroup", "(ILjava/lang/Object;)Z", "GetCollapseGroup_ILjava_lang_Object_Handler")]
		public virtual unsafe bool CollapseGroup (int p0, global::Java.Lang.Object p1)
		{
			if (id_collapseGroup_ILjava_lang_Object_ == IntPtr.Zero)
				id_collapseGroup_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "collapseGroup", "(ILjava/lang/Object;)Z");
			// Two slots in Java parameter order: the int position first, then the object's handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The result is held in __ret so that GC.KeepAlive(p1) can run after the JNI call and
			// before the method returns.
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_collapseGroup_ILjava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "collapseGroup", "(ILjava/lang/Object;)Z"), __args);
			// Keeps p1's wrapper reachable until the call has finished with its handle.
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to createWrappedAdapter that must reach a managed override.
		/// </summary>
		static Delegate cb_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_;
#pragma warning disable 0169
		static Delegate GetCreateWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_Handler ()
		{
			if (cb_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ == null)
				cb_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_);
			return cb_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_;
		}

		/// <summary>
		/// Java callback: wraps the incoming adapter, asks the virtual method for a result, and
		/// hands that result back to Java.
		/// </summary>
		static IntPtr n_CreateWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0 = Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java expects a local reference as the return value. ToLocalJniHandle makes one for
			// the managed adapter returned by the override, and the JNI frame releases it
			// afterwards.
			return JNIEnv.ToLocalJniHandle (__this.CreateWrappedAdapter (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of createWrappedAdapter, keyed by its Adapter-in, Adapter-out signature.
		/// </summary>
		static IntPtr id_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='createWrappedAdapter' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.Adapter']]"
		[Register ("createWrappedAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetCreateWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_Handler")]
		public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter CreateWrappedAdapter (global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0)
		{
			if (id_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ == IntPtr.Zero)
				id_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ = JNIEnv.GetMethodID (class_ref, "createWrappedAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter __ret;
			// The returned local reference is wrapped with TransferLocalRef, so the resulting
			// wrapper owns it and frees it. GetObject may return an existing managed wrapper when
			// the Java adapter already has one.
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (JNIEnv.CallObjectMethod  (Handle, id_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createWrappedAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the adapter argument reachable until Java has received its handle; it runs
			// after the result has already been wrapped.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction of expandAll.
		/// </summary>
		static Delegate cb_expandAll;
#pragma warning disable 0169
		static Delegate GetExpandAllHandler ()
		{
			if (cb_expandAll == null)
				cb_expandAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExpandAll);
			return cb_expandAll;
		}

		/// <summary>
		/// Java callback: calls the peer's virtual ExpandAll with no argument conversion.
		/// </summary>
		static void n_ExpandAll (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExpandAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for expandAll, filled on the first call.
		/// </summary>
		static IntPtr id_expandAll;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='expandAll' and count(parameter)=0]"
		[Register ("expandAll", "()V", "GetExpandAllHandler")]
		public virtual unsafe void ExpandAll ()
		{
			if (id_expandAll == IntPtr.Zero)
				id_expandAll = JNIEnv.GetMethodID (class_ref, "expandAll", "()V");
			// Same split as CollapseAll: a virtual call for the exact type, nonvirtual on
			// class_ref for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_expandAll);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "expandAll", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to the int-only expandGroup overload.
		/// </summary>
		static Delegate cb_expandGroup_I;
#pragma warning disable 0169
		static Delegate GetExpandGroup_IHandler ()
		{
			if (cb_expandGroup_I == null)
				cb_expandGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ExpandGroup_I);
			return cb_expandGroup_I;
		}

		/// <summary>
		/// The jint goes straight through, and the override's bool comes back to Java.
		/// </summary>
		static bool n_ExpandGroup_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExpandGroup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the (int, Object) expandGroup overload, bound separately from the int-only
		/// one.
		/// </summary>
		static Delegate cb_expandGroup_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetExpandGroup_ILjava_lang_Object_Handler ()
		{
			if (cb_expandGroup_ILjava_lang_Object_ == null)
				cb_expandGroup_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_ExpandGroup_ILjava_lang_Object_);
			return cb_expandGroup_ILjava_lang_Object_;
		}

		/// <summary>
		/// Java callback for expandGroup(int, Object). The object argument is wrapped without
		/// taking ownership, because the JNI frame frees it.
		/// </summary>
		static bool n_ExpandGroup_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.ExpandGroup (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for expandGroup (I)Z; the overload is chosen by this signature.
		/// </summary>
		static IntPtr id_expandGroup_I;
		/// <summary>
		/// ID for expandGroup (ILjava/lang/Object;)Z, kept apart from the int-only overload's.
		/// </summary>
		static IntPtr id_expandGroup_ILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='expandGroup' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("expandGroup", "(I)Z", "GetExpandGroup_IHandler")]
		public virtual unsafe bool ExpandGroup (int p0)
		{
			if (id_expandGroup_I == IntPtr.Zero)
				id_expandGroup_I = JNIEnv.GetMethodID (class_ref, "expandGroup", "(I)Z");
			// One int slot; there is no object argument, so no KeepAlive follows.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_expandGroup_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "expandGroup", "(I)Z"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='expandGroup' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("expandGroup", "(ILjava/lang/Object;)Z", "GetExpandGroup_ILjava_lang_Object_Handler")]
		public virtual unsafe bool ExpandGroup (int p0, global::Java.Lang.Object p1)
		{
			if (id_expandGroup_ILjava_lang_Object_ == IntPtr.Zero)
				id_expandGroup_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "expandGroup", "(ILjava/lang/Object;)Z");
			// The position goes in slot 0 and the extra object's handle in slot 1, matching the
			// Java parameter order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Result buffered so the object argument can be kept alive through the whole call.
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_expandGroup_ILjava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "expandGroup", "(ILjava/lang/Object;)Z"), __args);
			// Keeps p1 reachable until Java has used its handle.
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to getChildCount that must run a managed override.
		/// </summary>
		static Delegate cb_getChildCount_I;
#pragma warning disable 0169
		static Delegate GetGetChildCount_IHandler ()
		{
			if (cb_getChildCount_I == null)
				cb_getChildCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetChildCount_I);
			return cb_getChildCount_I;
		}

		/// <summary>
		/// The group position arrives as a plain jint and is passed unchanged to the virtual
		/// method.
		/// </summary>
		static int n_GetChildCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetChildCount (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getChildCount (I)I.
		/// </summary>
		static IntPtr id_getChildCount_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getChildCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getChildCount", "(I)I", "GetGetChildCount_IHandler")]
		public virtual unsafe int GetChildCount (int p0)
		{
			if (id_getChildCount_I == IntPtr.Zero)
				id_getChildCount_I = JNIEnv.GetMethodID (class_ref, "getChildCount", "(I)I");
			// Slot 0 holds the group position whose child count Java is asked for.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The int result is returned as Java produced it; no range check on p0 happens on the
			// managed side.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getChildCount_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChildCount", "(I)I"), __args);
		}

		/// <summary>
		/// Static helper, so there is no handler or n_ method. A static Java method cannot be
		/// overridden, so there is no Java-to-managed direction to register.
		/// </summary>
		static IntPtr id_getChildItemId_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getChildItemId' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getChildItemId", "(J)J", "")]
		public static unsafe long GetChildItemId (long p0)
		{
			// The ID comes from GetStaticMethodID against class_ref. It is cached just like the
			// instance IDs.
			if (id_getChildItemId_J == IntPtr.Zero)
				id_getChildItemId_J = JNIEnv.GetStaticMethodID (class_ref, "getChildItemId", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Called on the class, not on an instance, so there is no virtual or nonvirtual
			// choice; the long result comes back unchanged.
			return JNIEnv.CallStaticLongMethod  (class_ref, id_getChildItemId_J, __args);
		}

		/// <summary>
		/// Method ID for the static getChildViewType.
		/// </summary>
		static IntPtr id_getChildViewType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getChildViewType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getChildViewType", "(I)I", "")]
		public static unsafe int GetChildViewType (int p0)
		{
			if (id_getChildViewType_I == IntPtr.Zero)
				id_getChildViewType_I = JNIEnv.GetStaticMethodID (class_ref, "getChildViewType", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Pure pass-through: one int in, one int out, with no managed state read or written.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getChildViewType_I, __args);
		}

		/// <summary>
		/// Method ID for the static getCombinedChildId (JJ)J.
		/// </summary>
		static IntPtr id_getCombinedChildId_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getCombinedChildId' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("getCombinedChildId", "(JJ)J", "")]
		public static unsafe long GetCombinedChildId (long p0, long p1)
		{
			if (id_getCombinedChildId_JJ == IntPtr.Zero)
				id_getCombinedChildId_JJ = JNIEnv.GetStaticMethodID (class_ref, "getCombinedChildId", "(JJ)J");
			// Two long slots, p0 then p1, in the order of (JJ)J. Both have the same type, so
			// swapping them would pass the wrong values without any error.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallStaticLongMethod  (class_ref, id_getCombinedChildId_JJ, __args);
		}

		/// <summary>
		/// Method ID for the static getCombinedGroupId.
		/// </summary>
		static IntPtr id_getCombinedGroupId_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getCombinedGroupId' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getCombinedGroupId", "(J)J", "")]
		public static unsafe long GetCombinedGroupId (long p0)
		{
			if (id_getCombinedGroupId_J == IntPtr.Zero)
				id_getCombinedGroupId_J = JNIEnv.GetStaticMethodID (class_ref, "getCombinedGroupId", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Long in, long out; the managed side does no arithmetic on either value.
			return JNIEnv.CallStaticLongMethod  (class_ref, id_getCombinedGroupId_J, __args);
		}

		/// <summary>
		/// Delegate for Java calls to getExpandablePosition that must reach a managed override.
		/// </summary>
		static Delegate cb_getExpandablePosition_I;
#pragma warning disable 0169
		static Delegate GetGetExpandablePosition_IHandler ()
		{
			if (cb_getExpandablePosition_I == null)
				cb_getExpandablePosition_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetExpandablePosition_I);
			return cb_getExpandablePosition_I;
		}

		/// <summary>
		/// The flat int position from Java is passed to the virtual method, and its long result
		/// goes back as a jlong.
		/// </summary>
		static long n_GetExpandablePosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetExpandablePosition (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getExpandablePosition (I)J.
		/// </summary>
		static IntPtr id_getExpandablePosition_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getExpandablePosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getExpandablePosition", "(I)J", "GetGetExpandablePosition_IHandler")]
		public virtual unsafe long GetExpandablePosition (int p0)
		{
			if (id_getExpandablePosition_I == IntPtr.Zero)
				id_getExpandablePosition_I = JNIEnv.GetMethodID (class_ref, "getExpandablePosition", "(I)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The long is returned exactly as Java produced it; it is not compared with
			// NoExpandablePosition here.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_getExpandablePosition_I, __args);
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExpandablePosition", "(I)J"), __args);
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction of getFlatPosition.
		/// </summary>
		static Delegate cb_getFlatPosition_J;
#pragma warning disable 0169
		static Delegate GetGetFlatPosition_JHandler ()
		{
			if (cb_getFlatPosition_J == null)
				cb_getFlatPosition_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFlatPosition_J);
			return cb_getFlatPosition_J;
		}

		/// <summary>
		/// The jlong argument goes to the virtual GetFlatPosition, and its int result goes back to
		/// Java.
		/// </summary>
		static int n_GetFlatPosition_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetFlatPosition (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFlatPosition (J)I, the reverse shape of getExpandablePosition's (I)J.
		/// </summary>
		static IntPtr id_getFlatPosition_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getFlatPosition' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getFlatPosition", "(J)I", "GetGetFlatPosition_JHandler")]
		public virtual unsafe int GetFlatPosition (long p0)
		{
			if (id_getFlatPosition_J == IntPtr.Zero)
				id_getFlatPosition_J = JNIEnv.GetMethodID (class_ref, "getFlatPosition", "(J)I");
			// One slot holding the long packed position as a Java long.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getFlatPosition_J, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFlatPosition", "(J)I"), __args);
		}

		/// <summary>
		/// Method ID for the static getGroupItemId.
		/// </summary>
		static IntPtr id_getGroupItemId_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getGroupItemId' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getGroupItemId", "(J)J", "")]
		public static unsafe long GetGroupItemId (long p0)
		{
			if (id_getGroupItemId_J == IntPtr.Zero)
				id_getGroupItemId_J = JNIEnv.GetStaticMethodID (class_ref, "getGroupItemId", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Long in, long out, entirely on the Java side.
			return JNIEnv.CallStaticLongMethod  (class_ref, id_getGroupItemId_J, __args);
		}

		/// <summary>
		/// Method ID for the static getGroupViewType.
		/// </summary>
		static IntPtr id_getGroupViewType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getGroupViewType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getGroupViewType", "(I)I", "")]
		public static unsafe int GetGroupViewType (int p0)
		{
			if (id_getGroupViewType_I == IntPtr.Zero)
				id_getGroupViewType_I = JNIEnv.GetStaticMethodID (class_ref, "getGroupViewType", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Int in, int out; no instance is involved, so it can be called before any manager
			// exists.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getGroupViewType_I, __args);
		}

		/// <summary>
		/// Method ID for the static getPackedPositionChild (J)I.
		/// </summary>
		static IntPtr id_getPackedPositionChild_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getPackedPositionChild' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getPackedPositionChild", "(J)I", "")]
		public static unsafe int GetPackedPositionChild (long p0)
		{
			if (id_getPackedPositionChild_J == IntPtr.Zero)
				id_getPackedPositionChild_J = JNIEnv.GetStaticMethodID (class_ref, "getPackedPositionChild", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Takes a long and returns an int; the managed side does not split the long itself.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getPackedPositionChild_J, __args);
		}

		/// <summary>
		/// Method ID for the static getPackedPositionForChild (II)J.
		/// </summary>
		static IntPtr id_getPackedPositionForChild_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getPackedPositionForChild' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getPackedPositionForChild", "(II)J", "")]
		public static unsafe long GetPackedPositionForChild (int p0, int p1)
		{
			if (id_getPackedPositionForChild_II == IntPtr.Zero)
				id_getPackedPositionForChild_II = JNIEnv.GetStaticMethodID (class_ref, "getPackedPositionForChild", "(II)J");
			// p0 goes in slot 0 and p1 in slot 1, matching (II)J. Both are ints, so their order is
			// the only thing that tells Java which value is which.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallStaticLongMethod  (class_ref, id_getPackedPositionForChild_II, __args);
		}

		/// <summary>
		/// Method ID for the static getPackedPositionForGroup.
		/// </summary>
		static IntPtr id_getPackedPositionForGroup_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getPackedPositionForGroup' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPackedPositionForGroup", "(I)J", "")]
		public static unsafe long GetPackedPositionForGroup (int p0)
		{
			if (id_getPackedPositionForGroup_I == IntPtr.Zero)
				id_getPackedPositionForGroup_I = JNIEnv.GetStaticMethodID (class_ref, "getPackedPositionForGroup", "(I)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// One int in and a long out; the packing is done by the Java method.
			return JNIEnv.CallStaticLongMethod  (class_ref, id_getPackedPositionForGroup_I, __args);
		}

		/// <summary>
		/// Method ID for the static getPackedPositionGroup (J)I.
		/// </summary>
		static IntPtr id_getPackedPositionGroup_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getPackedPositionGroup' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getPackedPositionGroup", "(J)I", "")]
		public static unsafe int GetPackedPositionGroup (long p0)
		{
			if (id_getPackedPositionGroup_J == IntPtr.Zero)
				id_getPackedPositionGroup_J = JNIEnv.GetStaticMethodID (class_ref, "getPackedPositionGroup", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Takes the long back to an int on the Java side; no managed masking or shifting
			// happens here.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getPackedPositionGroup_J, __args);
		}

		/// <summary>
		/// Delegate for Java calls to getSavedState that must reach a managed override.
		/// </summary>
		static Delegate cb_getSavedState;
#pragma warning disable 0169
		static Delegate GetGetSavedStateHandler ()
		{
			if (cb_getSavedState == null)
				cb_getSavedState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSavedState);
			return cb_getSavedState;
		}

		static IntPtr n_GetSavedState (IntPtr jnienv, IntPtr native__this)
		{
			// The override returns a managed IParcelable. ToLocalJniHandle turns it into the local
			// reference Java expects as a return value.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSavedState ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSavedState ()Landroid/os/Parcelable;.
		/// </summary>
		static IntPtr id_getSavedState;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='getSavedState' and count(parameter)=0]"
		[Register ("getSavedState", "()Landroid/os/Parcelable;", "GetGetSavedStateHandler")]
		public virtual unsafe global::Android.OS.IParcelable GetSavedState ()
		{
			if (id_getSavedState == IntPtr.Zero)
				id_getSavedState = JNIEnv.GetMethodID (class_ref, "getSavedState", "()Landroid/os/Parcelable;");
			// The returned local ref is wrapped as IParcelable with TransferLocalRef, so the
			// wrapper owns and frees it. Because the target is an interface, the result may be an
			// existing peer or an interface invoker.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (JNIEnv.CallObjectMethod  (Handle, id_getSavedState), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSavedState", "()Landroid/os/Parcelable;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to isGroupExpanded that must run a managed override.
		/// </summary>
		static Delegate cb_isGroupExpanded_I;
#pragma warning disable 0169
		static Delegate GetIsGroupExpanded_IHandler ()
		{
			if (cb_isGroupExpanded_I == null)
				cb_isGroupExpanded_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsGroupExpanded_I);
			return cb_isGroupExpanded_I;
		}

		/// <summary>
		/// The group position goes to the virtual method, and its bool goes back as a jboolean.
		/// </summary>
		static bool n_IsGroupExpanded_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsGroupExpanded (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isGroupExpanded (I)Z.
		/// </summary>
		static IntPtr id_isGroupExpanded_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='isGroupExpanded' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isGroupExpanded", "(I)Z", "GetIsGroupExpanded_IHandler")]
		public virtual unsafe bool IsGroupExpanded (int p0)
		{
			if (id_isGroupExpanded_I == IntPtr.Zero)
				id_isGroupExpanded_I = JNIEnv.GetMethodID (class_ref, "isGroupExpanded", "(I)Z");
			// Slot 0 holds the group position being asked about.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java answer is returned directly; the managed side keeps no record of which
			// groups are expanded.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isGroupExpanded_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGroupExpanded", "(I)Z"), __args);
		}

		/// <summary>
		/// Method ID for the static isGroupItemId (J)Z.
		/// </summary>
		static IntPtr id_isGroupItemId_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='isGroupItemId' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isGroupItemId", "(J)Z", "")]
		public static unsafe bool IsGroupItemId (long p0)
		{
			if (id_isGroupItemId_J == IntPtr.Zero)
				id_isGroupItemId_J = JNIEnv.GetStaticMethodID (class_ref, "isGroupItemId", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Long in, boolean out; the test itself is done by the Java method.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isGroupItemId_J, __args);
		}

		/// <summary>
		/// Method ID for the static isGroupViewType (I)Z.
		/// </summary>
		static IntPtr id_isGroupViewType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='isGroupViewType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isGroupViewType", "(I)Z", "")]
		public static unsafe bool IsGroupViewType (int p0)
		{
			if (id_isGroupViewType_I == IntPtr.Zero)
				id_isGroupViewType_I = JNIEnv.GetStaticMethodID (class_ref, "isGroupViewType", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Int in, boolean out, with no instance state involved.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isGroupViewType_I, __args);
		}

		/// <summary>
		/// Delegate for Java calls to the two-int notifyChildItemChanged.
		/// </summary>
		static Delegate cb_notifyChildItemChanged_II;
#pragma warning disable 0169
		static Delegate GetNotifyChildItemChanged_IIHandler ()
		{
			if (cb_notifyChildItemChanged_II == null)
				cb_notifyChildItemChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_NotifyChildItemChanged_II);
			return cb_notifyChildItemChanged_II;
		}

		/// <summary>
		/// Both jints pass straight through to the virtual two-argument overload.
		/// </summary>
		static void n_NotifyChildItemChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyChildItemChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the payload overload of notifyChildItemChanged, bound separately from the
		/// two-int one.
		/// </summary>
		static Delegate cb_notifyChildItemChanged_IILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetNotifyChildItemChanged_IILjava_lang_Object_Handler ()
		{
			if (cb_notifyChildItemChanged_IILjava_lang_Object_ == null)
				cb_notifyChildItemChanged_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_NotifyChildItemChanged_IILjava_lang_Object_);
			return cb_notifyChildItemChanged_IILjava_lang_Object_;
		}

		/// <summary>
		/// Java callback for the payload overload. The payload is wrapped with DoNotTransfer
		/// because the JNI frame owns its reference.
		/// </summary>
		static void n_NotifyChildItemChanged_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildItemChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyChildItemChanged (II)V.
		/// </summary>
		static IntPtr id_notifyChildItemChanged_II;
		/// <summary>
		/// ID for notifyChildItemChanged (IILjava/lang/Object;)V, chosen by its different
		/// signature.
		/// </summary>
		static IntPtr id_notifyChildItemChanged_IILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyChildItemChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("notifyChildItemChanged", "(II)V", "GetNotifyChildItemChanged_IIHandler")]
		public virtual unsafe void NotifyChildItemChanged (int p0, int p1)
		{
			if (id_notifyChildItemChanged_II == IntPtr.Zero)
				id_notifyChildItemChanged_II = JNIEnv.GetMethodID (class_ref, "notifyChildItemChanged", "(II)V");
			// Two int slots, p0 then p1, in the Java parameter order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyChildItemChanged_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyChildItemChanged", "(II)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyChildItemChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[Register ("notifyChildItemChanged", "(IILjava/lang/Object;)V", "GetNotifyChildItemChanged_IILjava_lang_Object_Handler")]
		public virtual unsafe void NotifyChildItemChanged (int p0, int p1, global::Java.Lang.Object p2)
		{
			if (id_notifyChildItemChanged_IILjava_lang_Object_ == IntPtr.Zero)
				id_notifyChildItemChanged_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "notifyChildItemChanged", "(IILjava/lang/Object;)V");
			// Three slots: the two ints, then the payload's handle in slot 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyChildItemChanged_IILjava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyChildItemChanged", "(IILjava/lang/Object;)V"), __args);
			// Keeps the payload wrapper reachable until the call has finished with its handle.
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction of notifyChildItemInserted.
		/// </summary>
		static Delegate cb_notifyChildItemInserted_II;
#pragma warning disable 0169
		static Delegate GetNotifyChildItemInserted_IIHandler ()
		{
			if (cb_notifyChildItemInserted_II == null)
				cb_notifyChildItemInserted_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_NotifyChildItemInserted_II);
			return cb_notifyChildItemInserted_II;
		}

		/// <summary>
		/// Passes both ints to the virtual NotifyChildItemInserted on the peer.
		/// </summary>
		static void n_NotifyChildItemInserted_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyChildItemInserted (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifyChildItemInserted (II)V.
		/// </summary>
		static IntPtr id_notifyChildItemInserted_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyChildItemInserted' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("notifyChildItemInserted", "(II)V", "GetNotifyChildItemInserted_IIHandler")]
		public virtual unsafe void NotifyChildItemInserted (int p0, int p1)
		{
			if (id_notifyChildItemInserted_II == IntPtr.Zero)
				id_notifyChildItemInserted_II = JNIEnv.GetMethodID (class_ref, "notifyChildItemInserted", "(II)V");
			// Two int slots in Java order; there is no object argument, so no KeepAlive follows.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyChildItemInserted_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyChildItemInserted", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate for the three-int notifyChildItemMoved.
		/// </summary>
		static Delegate cb_notifyChildItemMoved_III;
#pragma warning disable 0169
		static Delegate GetNotifyChildItemMoved_IIIHandler ()
		{
			if (cb_notifyChildItemMoved_III == null)
				cb_notifyChildItemMoved_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_NotifyChildItemMoved_III);
			return cb_notifyChildItemMoved_III;
		}

		static void n_NotifyChildItemMoved_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyChildItemMoved (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the four-int notifyChildItemMoved overload, bound separately from the
		/// three-int one.
		/// </summary>
		static Delegate cb_notifyChildItemMoved_IIII;
#pragma warning disable 0169
		static Delegate GetNotifyChildItemMoved_IIIIHandler ()
		{
			if (cb_notifyChildItemMoved_IIII == null)
				cb_notifyChildItemMoved_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_NotifyChildItemMoved_IIII);
			return cb_notifyChildItemMoved_IIII;
		}

		/// <summary>
		/// Java callback for the four-int overload; all four jints reach the virtual method
		/// unchanged.
		/// </summary>
		static void n_NotifyChildItemMoved_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyChildItemMoved (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyChildItemMoved (III)V.
		/// </summary>
		static IntPtr id_notifyChildItemMoved_III;
		/// <summary>
		/// ID for notifyChildItemMoved (IIII)V; the overloads differ only in how many ints they
		/// take.
		/// </summary>
		static IntPtr id_notifyChildItemMoved_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyChildItemMoved' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("notifyChildItemMoved", "(III)V", "GetNotifyChildItemMoved_IIIHandler")]
		public virtual unsafe void NotifyChildItemMoved (int p0, int p1, int p2)
		{
			if (id_notifyChildItemMoved_III == IntPtr.Zero)
				id_notifyChildItemMoved_III = JNIEnv.GetMethodID (class_ref, "notifyChildItemMoved", "(III)V");
			// Three int slots filled p0, p1, p2 in that order; with only ints, the order alone
			// tells Java what each value is.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyChildItemMoved_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyChildItemMoved", "(III)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyChildItemMoved' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("notifyChildItemMoved", "(IIII)V", "GetNotifyChildItemMoved_IIIIHandler")]
		public virtual unsafe void NotifyChildItemMoved (int p0, int p1, int p2, int p3)
		{
			if (id_notifyChildItemMoved_IIII == IntPtr.Zero)
				id_notifyChildItemMoved_IIII = JNIEnv.GetMethodID (class_ref, "notifyChildItemMoved", "(IIII)V");
			// Four int slots, p0 to p3. As in the three-argument overload, nothing but position
			// tells the values apart.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyChildItemMoved_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyChildItemMoved", "(IIII)V"), __args);
		}

		/// <summary>
		/// Delegate for the three-int notifyChildItemRangeChanged.
		/// </summary>
		static Delegate cb_notifyChildItemRangeChanged_III;
#pragma warning disable 0169
		static Delegate GetNotifyChildItemRangeChanged_IIIHandler ()
		{
			if (cb_notifyChildItemRangeChanged_III == null)
				cb_notifyChildItemRangeChanged_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_NotifyChildItemRangeChanged_III);
			return cb_notifyChildItemRangeChanged_III;
		}

		/// <summary>
		/// The three jints go unchanged to the virtual overload.
		/// </summary>
		static void n_NotifyChildItemRangeChanged_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyChildItemRangeChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for notifyChildItemRangeChanged with a payload, bound apart from the plain
		/// overload.
		/// </summary>
		static Delegate cb_notifyChildItemRangeChanged_IIILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetNotifyChildItemRangeChanged_IIILjava_lang_Object_Handler ()
		{
			if (cb_notifyChildItemRangeChanged_IIILjava_lang_Object_ == null)
				cb_notifyChildItemRangeChanged_IIILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_NotifyChildItemRangeChanged_IIILjava_lang_Object_);
			return cb_notifyChildItemRangeChanged_IIILjava_lang_Object_;
		}

		/// <summary>
		/// Java callback for the payload overload; the Java object is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_NotifyChildItemRangeChanged_IIILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildItemRangeChanged (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyChildItemRangeChanged (III)V.
		/// </summary>
		static IntPtr id_notifyChildItemRangeChanged_III;
		/// <summary>
		/// ID for notifyChildItemRangeChanged (IIILjava/lang/Object;)V.
		/// </summary>
		static IntPtr id_notifyChildItemRangeChanged_IIILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyChildItemRangeChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("notifyChildItemRangeChanged", "(III)V", "GetNotifyChildItemRangeChanged_IIIHandler")]
		public virtual unsafe void NotifyChildItemRangeChanged (int p0, int p1, int p2)
		{
			if (id_notifyChildItemRangeChanged_III == IntPtr.Zero)
				id_notifyChildItemRangeChanged_III = JNIEnv.GetMethodID (class_ref, "notifyChildItemRangeChanged", "(III)V");
			// Three int slots in the Java parameter order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyChildItemRangeChanged_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyChildItemRangeChanged", "(III)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyChildItemRangeChanged' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Object']]"
		[Register ("notifyChildItemRangeChanged", "(IIILjava/lang/Object;)V", "GetNotifyChildItemRangeChanged_IIILjava_lang_Object_Handler")]
		public virtual unsafe void NotifyChildItemRangeChanged (int p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_notifyChildItemRangeChanged_IIILjava_lang_Object_ == IntPtr.Zero)
				id_notifyChildItemRangeChanged_IIILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "notifyChildItemRangeChanged", "(IIILjava/lang/Object;)V");
			// Four slots: three ints, then the payload's handle at index 3.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyChildItemRangeChanged_IIILjava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyChildItemRangeChanged", "(IIILjava/lang/Object;)V"), __args);
			// Keeps p3 reachable until Java has used it.
			GC.KeepAlive (p3);
		}

		/// <summary>
		/// Delegate for Java calls to notifyChildItemRangeInserted.
		/// </summary>
		static Delegate cb_notifyChildItemRangeInserted_III;
#pragma warning disable 0169
		static Delegate GetNotifyChildItemRangeInserted_IIIHandler ()
		{
			if (cb_notifyChildItemRangeInserted_III == null)
				cb_notifyChildItemRangeInserted_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_NotifyChildItemRangeInserted_III);
			return cb_notifyChildItemRangeInserted_III;
		}

		/// <summary>
		/// Three ints passed straight to the virtual method on the peer.
		/// </summary>
		static void n_NotifyChildItemRangeInserted_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyChildItemRangeInserted (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifyChildItemRangeInserted (III)V.
		/// </summary>
		static IntPtr id_notifyChildItemRangeInserted_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyChildItemRangeInserted' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("notifyChildItemRangeInserted", "(III)V", "GetNotifyChildItemRangeInserted_IIIHandler")]
		public virtual unsafe void NotifyChildItemRangeInserted (int p0, int p1, int p2)
		{
			if (id_notifyChildItemRangeInserted_III == IntPtr.Zero)
				id_notifyChildItemRangeInserted_III = JNIEnv.GetMethodID (class_ref, "notifyChildItemRangeInserted", "(III)V");
			// Three int slots in Java order; a range of zero or a negative value is passed on
			// unchecked.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyChildItemRangeInserted_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyChildItemRangeInserted", "(III)V"), __args);
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction of notifyChildItemRangeRemoved.
		/// </summary>
		static Delegate cb_notifyChildItemRangeRemoved_III;
#pragma warning disable 0169
		static Delegate GetNotifyChildItemRangeRemoved_IIIHandler ()
		{
			if (cb_notifyChildItemRangeRemoved_III == null)
				cb_notifyChildItemRangeRemoved_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_NotifyChildItemRangeRemoved_III);
			return cb_notifyChildItemRangeRemoved_III;
		}

		/// <summary>
		/// Forwards the three ints to the virtual NotifyChildItemRangeRemoved.
		/// </summary>
		static void n_NotifyChildItemRangeRemoved_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyChildItemRangeRemoved (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifyChildItemRangeRemoved (III)V.
		/// </summary>
		static IntPtr id_notifyChildItemRangeRemoved_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyChildItemRangeRemoved' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("notifyChildItemRangeRemoved", "(III)V", "GetNotifyChildItemRangeRemoved_IIIHandler")]
		public virtual unsafe void NotifyChildItemRangeRemoved (int p0, int p1, int p2)
		{
			if (id_notifyChildItemRangeRemoved_III == IntPtr.Zero)
				id_notifyChildItemRangeRemoved_III = JNIEnv.GetMethodID (class_ref, "notifyChildItemRangeRemoved", "(III)V");
			// Three int slots; no validation happens before Java receives them.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyChildItemRangeRemoved_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyChildItemRangeRemoved", "(III)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to notifyChildItemRemoved.
		/// </summary>
		static Delegate cb_notifyChildItemRemoved_II;
#pragma warning disable 0169
		static Delegate GetNotifyChildItemRemoved_IIHandler ()
		{
			if (cb_notifyChildItemRemoved_II == null)
				cb_notifyChildItemRemoved_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_NotifyChildItemRemoved_II);
			return cb_notifyChildItemRemoved_II;
		}

		/// <summary>
		/// Both ints reach the virtual method unchanged.
		/// </summary>
		static void n_NotifyChildItemRemoved_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyChildItemRemoved (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifyChildItemRemoved (II)V.
		/// </summary>
		static IntPtr id_notifyChildItemRemoved_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyChildItemRemoved' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("notifyChildItemRemoved", "(II)V", "GetNotifyChildItemRemoved_IIHandler")]
		public virtual unsafe void NotifyChildItemRemoved (int p0, int p1)
		{
			if (id_notifyChildItemRemoved_II == IntPtr.Zero)
				id_notifyChildItemRemoved_II = JNIEnv.GetMethodID (class_ref, "notifyChildItemRemoved", "(II)V");
			// Two int slots in Java parameter order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyChildItemRemoved_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyChildItemRemoved", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate for the int-only notifyChildrenOfGroupItemChanged.
		/// </summary>
		static Delegate cb_notifyChildrenOfGroupItemChanged_I;
#pragma warning disable 0169
		static Delegate GetNotifyChildrenOfGroupItemChanged_IHandler ()
		{
			if (cb_notifyChildrenOfGroupItemChanged_I == null)
				cb_notifyChildrenOfGroupItemChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_NotifyChildrenOfGroupItemChanged_I);
			return cb_notifyChildrenOfGroupItemChanged_I;
		}

		/// <summary>
		/// Forwards the group position to the virtual one-argument overload.
		/// </summary>
		static void n_NotifyChildrenOfGroupItemChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyChildrenOfGroupItemChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the payload overload of notifyChildrenOfGroupItemChanged.
		/// </summary>
		static Delegate cb_notifyChildrenOfGroupItemChanged_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetNotifyChildrenOfGroupItemChanged_ILjava_lang_Object_Handler ()
		{
			if (cb_notifyChildrenOfGroupItemChanged_ILjava_lang_Object_ == null)
				cb_notifyChildrenOfGroupItemChanged_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_NotifyChildrenOfGroupItemChanged_ILjava_lang_Object_);
			return cb_notifyChildrenOfGroupItemChanged_ILjava_lang_Object_;
		}

		/// <summary>
		/// Java callback for the payload overload; the object is wrapped with DoNotTransfer.
		/// </summary>
		static void n_NotifyChildrenOfGroupItemChanged_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildrenOfGroupItemChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyChildrenOfGroupItemChanged (I)V.
		/// </summary>
		static IntPtr id_notifyChildrenOfGroupItemChanged_I;
		/// <summary>
		/// ID for notifyChildrenOfGroupItemChanged (ILjava/lang/Object;)V.
		/// </summary>
		static IntPtr id_notifyChildrenOfGroupItemChanged_ILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyChildrenOfGroupItemChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("notifyChildrenOfGroupItemChanged", "(I)V", "GetNotifyChildrenOfGroupItemChanged_IHandler")]
		public virtual unsafe void NotifyChildrenOfGroupItemChanged (int p0)
		{
			if (id_notifyChildrenOfGroupItemChanged_I == IntPtr.Zero)
				id_notifyChildrenOfGroupItemChanged_I = JNIEnv.GetMethodID (class_ref, "notifyChildrenOfGroupItemChanged", "(I)V");
			// One slot for the group position.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyChildrenOfGroupItemChanged_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyChildrenOfGroupItemChanged", "(I)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyChildrenOfGroupItemChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("notifyChildrenOfGroupItemChanged", "(ILjava/lang/Object;)V", "GetNotifyChildrenOfGroupItemChanged_ILjava_lang_Object_Handler")]
		public virtual unsafe void NotifyChildrenOfGroupItemChanged (int p0, global::Java.Lang.Object p1)
		{
			if (id_notifyChildrenOfGroupItemChanged_ILjava_lang_Object_ == IntPtr.Zero)
				id_notifyChildrenOfGroupItemChanged_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "notifyChildrenOfGroupItemChanged", "(ILjava/lang/Object;)V");
			// The group position goes in slot 0 and the payload's handle in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyChildrenOfGroupItemChanged_ILjava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyChildrenOfGroupItemChanged", "(ILjava/lang/Object;)V"), __args);
			// Keeps the payload alive until the JNI call returns.
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Delegate for the int-only notifyGroupAndChildrenItemsChanged.
		/// </summary>
		static Delegate cb_notifyGroupAndChildrenItemsChanged_I;
#pragma warning disable 0169
		static Delegate GetNotifyGroupAndChildrenItemsChanged_IHandler ()
		{
			if (cb_notifyGroupAndChildrenItemsChanged_I == null)
				cb_notifyGroupAndChildrenItemsChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_NotifyGroupAndChildrenItemsChanged_I);
			return cb_notifyGroupAndChildrenItemsChanged_I;
		}

		/// <summary>
		/// Forwards the group position to the virtual overload on the peer.
		/// </summary>
		static void n_NotifyGroupAndChildrenItemsChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyGroupAndChildrenItemsChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the payload overload of notifyGroupAndChildrenItemsChanged.
		/// </summary>
		static Delegate cb_notifyGroupAndChildrenItemsChanged_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetNotifyGroupAndChildrenItemsChanged_ILjava_lang_Object_Handler ()
		{
			if (cb_notifyGroupAndChildrenItemsChanged_ILjava_lang_Object_ == null)
				cb_notifyGroupAndChildrenItemsChanged_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_NotifyGroupAndChildrenItemsChanged_ILjava_lang_Object_);
			return cb_notifyGroupAndChildrenItemsChanged_ILjava_lang_Object_;
		}

		/// <summary>
		/// Java callback: wraps peer and payload without taking ownership, then calls the
		/// two-argument overload.
		/// </summary>
		static void n_NotifyGroupAndChildrenItemsChanged_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyGroupAndChildrenItemsChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyGroupAndChildrenItemsChanged (I)V.
		/// </summary>
		static IntPtr id_notifyGroupAndChildrenItemsChanged_I;
		/// <summary>
		/// ID for notifyGroupAndChildrenItemsChanged (ILjava/lang/Object;)V.
		/// </summary>
		static IntPtr id_notifyGroupAndChildrenItemsChanged_ILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyGroupAndChildrenItemsChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("notifyGroupAndChildrenItemsChanged", "(I)V", "GetNotifyGroupAndChildrenItemsChanged_IHandler")]
		public virtual unsafe void NotifyGroupAndChildrenItemsChanged (int p0)
		{
			if (id_notifyGroupAndChildrenItemsChanged_I == IntPtr.Zero)
				id_notifyGroupAndChildrenItemsChanged_I = JNIEnv.GetMethodID (class_ref, "notifyGroupAndChildrenItemsChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyGroupAndChildrenItemsChanged_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyGroupAndChildrenItemsChanged", "(I)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyGroupAndChildrenItemsChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("notifyGroupAndChildrenItemsChanged", "(ILjava/lang/Object;)V", "GetNotifyGroupAndChildrenItemsChanged_ILjava_lang_Object_Handler")]
		public virtual unsafe void NotifyGroupAndChildrenItemsChanged (int p0, global::Java.Lang.Object p1)
		{
			if (id_notifyGroupAndChildrenItemsChanged_ILjava_lang_Object_ == IntPtr.Zero)
				id_notifyGroupAndChildrenItemsChanged_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "notifyGroupAndChildrenItemsChanged", "(ILjava/lang/Object;)V");
			// The position goes in slot 0 and the payload in slot 1, matching the Java order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyGroupAndChildrenItemsChanged_ILjava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyGroupAndChildrenItemsChanged", "(ILjava/lang/Object;)V"), __args);
			// Holds the payload wrapper until Java is done with its handle.
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Delegate for the int-only notifyGroupItemChanged.
		/// </summary>
		static Delegate cb_notifyGroupItemChanged_I;
#pragma warning disable 0169
		static Delegate GetNotifyGroupItemChanged_IHandler ()
		{
			if (cb_notifyGroupItemChanged_I == null)
				cb_notifyGroupItemChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_NotifyGroupItemChanged_I);
			return cb_notifyGroupItemChanged_I;
		}

		/// <summary>
		/// Passes the group position to the virtual overload.
		/// </summary>
		static void n_NotifyGroupItemChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyGroupItemChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the payload overload of notifyGroupItemChanged.
		/// </summary>
		static Delegate cb_notifyGroupItemChanged_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetNotifyGroupItemChanged_ILjava_lang_Object_Handler ()
		{
			if (cb_notifyGroupItemChanged_ILjava_lang_Object_ == null)
				cb_notifyGroupItemChanged_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_NotifyGroupItemChanged_ILjava_lang_Object_);
			return cb_notifyGroupItemChanged_ILjava_lang_Object_;
		}

		/// <summary>
		/// Java callback for the payload overload; the object argument is wrapped, not owned.
		/// </summary>
		static void n_NotifyGroupItemChanged_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyGroupItemChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyGroupItemChanged (I)V.
		/// </summary>
		static IntPtr id_notifyGroupItemChanged_I;
		/// <summary>
		/// ID for notifyGroupItemChanged (ILjava/lang/Object;)V.
		/// </summary>
		static IntPtr id_notifyGroupItemChanged_ILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyGroupItemChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("notifyGroupItemChanged", "(I)V", "GetNotifyGroupItemChanged_IHandler")]
		public virtual unsafe void NotifyGroupItemChanged (int p0)
		{
			if (id_notifyGroupItemChanged_I == IntPtr.Zero)
				id_notifyGroupItemChanged_I = JNIEnv.GetMethodID (class_ref, "notifyGroupItemChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyGroupItemChanged_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyGroupItemChanged", "(I)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyGroupItemChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("notifyGroupItemChanged", "(ILjava/lang/Object;)V", "GetNotifyGroupItemChanged_ILjava_lang_Object_Handler")]
		public virtual unsafe void NotifyGroupItemChanged (int p0, global::Java.Lang.Object p1)
		{
			if (id_notifyGroupItemChanged_ILjava_lang_Object_ == IntPtr.Zero)
				id_notifyGroupItemChanged_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "notifyGroupItemChanged", "(ILjava/lang/Object;)V");
			// Two slots: the position, then the payload's handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyGroupItemChanged_ILjava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyGroupItemChanged", "(ILjava/lang/Object;)V"), __args);
			// Keeps p1 reachable through the call.
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Delegate for the int-only notifyGroupItemInserted.
		/// </summary>
		static Delegate cb_notifyGroupItemInserted_I;
#pragma warning disable 0169
		static Delegate GetNotifyGroupItemInserted_IHandler ()
		{
			if (cb_notifyGroupItemInserted_I == null)
				cb_notifyGroupItemInserted_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_NotifyGroupItemInserted_I);
			return cb_notifyGroupItemInserted_I;
		}

		/// <summary>
		/// Forwards the position to the one-argument virtual overload.
		/// </summary>
		static void n_NotifyGroupItemInserted_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyGroupItemInserted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the (int, boolean) notifyGroupItemInserted overload.
		/// </summary>
		static Delegate cb_notifyGroupItemInserted_IZ;
#pragma warning disable 0169
		static Delegate GetNotifyGroupItemInserted_IZHandler ()
		{
			if (cb_notifyGroupItemInserted_IZ == null)
				cb_notifyGroupItemInserted_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_NotifyGroupItemInserted_IZ);
			return cb_notifyGroupItemInserted_IZ;
		}

		/// <summary>
		/// The jboolean arrives as a bool and goes to the two-argument overload with the int.
		/// </summary>
		static void n_NotifyGroupItemInserted_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyGroupItemInserted (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyGroupItemInserted (I)V.
		/// </summary>
		static IntPtr id_notifyGroupItemInserted_I;
		/// <summary>
		/// ID for notifyGroupItemInserted (IZ)V; the trailing Z marks the extra boolean.
		/// </summary>
		static IntPtr id_notifyGroupItemInserted_IZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyGroupItemInserted' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("notifyGroupItemInserted", "(I)V", "GetNotifyGroupItemInserted_IHandler")]
		public virtual unsafe void NotifyGroupItemInserted (int p0)
		{
			if (id_notifyGroupItemInserted_I == IntPtr.Zero)
				id_notifyGroupItemInserted_I = JNIEnv.GetMethodID (class_ref, "notifyGroupItemInserted", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyGroupItemInserted_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyGroupItemInserted", "(I)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyGroupItemInserted' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("notifyGroupItemInserted", "(IZ)V", "GetNotifyGroupItemInserted_IZHandler")]
		public virtual unsafe void NotifyGroupItemInserted (int p0, bool p1)
		{
			if (id_notifyGroupItemInserted_IZ == IntPtr.Zero)
				id_notifyGroupItemInserted_IZ = JNIEnv.GetMethodID (class_ref, "notifyGroupItemInserted", "(IZ)V");
			// The int goes in slot 0 and the boolean in slot 1. Neither is an object, so no
			// KeepAlive is needed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyGroupItemInserted_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyGroupItemInserted", "(IZ)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to notifyGroupItemMoved.
		/// </summary>
		static Delegate cb_notifyGroupItemMoved_II;
#pragma warning disable 0169
		static Delegate GetNotifyGroupItemMoved_IIHandler ()
		{
			if (cb_notifyGroupItemMoved_II == null)
				cb_notifyGroupItemMoved_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_NotifyGroupItemMoved_II);
			return cb_notifyGroupItemMoved_II;
		}

		/// <summary>
		/// Both ints reach the virtual NotifyGroupItemMoved unchanged.
		/// </summary>
		static void n_NotifyGroupItemMoved_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyGroupItemMoved (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifyGroupItemMoved (II)V.
		/// </summary>
		static IntPtr id_notifyGroupItemMoved_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyGroupItemMoved' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("notifyGroupItemMoved", "(II)V", "GetNotifyGroupItemMoved_IIHandler")]
		public virtual unsafe void NotifyGroupItemMoved (int p0, int p1)
		{
			if (id_notifyGroupItemMoved_II == IntPtr.Zero)
				id_notifyGroupItemMoved_II = JNIEnv.GetMethodID (class_ref, "notifyGroupItemMoved", "(II)V");
			// Two int slots, p0 then p1. Because both are ints, swapping the arguments would
			// report the opposite move with no error.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyGroupItemMoved_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyGroupItemMoved", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate for the two-int notifyGroupItemRangeInserted.
		/// </summary>
		static Delegate cb_notifyGroupItemRangeInserted_II;
#pragma warning disable 0169
		static Delegate GetNotifyGroupItemRangeInserted_IIHandler ()
		{
			if (cb_notifyGroupItemRangeInserted_II == null)
				cb_notifyGroupItemRangeInserted_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_NotifyGroupItemRangeInserted_II);
			return cb_notifyGroupItemRangeInserted_II;
		}

		/// <summary>
		/// Forwards both ints to the virtual two-argument overload.
		/// </summary>
		static void n_NotifyGroupItemRangeInserted_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyGroupItemRangeInserted (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the (int, int, boolean) overload of notifyGroupItemRangeInserted.
		/// </summary>
		static Delegate cb_notifyGroupItemRangeInserted_IIZ;
#pragma warning disable 0169
		static Delegate GetNotifyGroupItemRangeInserted_IIZHandler ()
		{
			if (cb_notifyGroupItemRangeInserted_IIZ == null)
				cb_notifyGroupItemRangeInserted_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool>) n_NotifyGroupItemRangeInserted_IIZ);
			return cb_notifyGroupItemRangeInserted_IIZ;
		}

		/// <summary>
		/// The two ints and the bool go to the three-argument virtual overload.
		/// </summary>
		static void n_NotifyGroupItemRangeInserted_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyGroupItemRangeInserted (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyGroupItemRangeInserted (II)V.
		/// </summary>
		static IntPtr id_notifyGroupItemRangeInserted_II;
		/// <summary>
		/// ID for notifyGroupItemRangeInserted (IIZ)V.
		/// </summary>
		static IntPtr id_notifyGroupItemRangeInserted_IIZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyGroupItemRangeInserted' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("notifyGroupItemRangeInserted", "(II)V", "GetNotifyGroupItemRangeInserted_IIHandler")]
		public virtual unsafe void NotifyGroupItemRangeInserted (int p0, int p1)
		{
			if (id_notifyGroupItemRangeInserted_II == IntPtr.Zero)
				id_notifyGroupItemRangeInserted_II = JNIEnv.GetMethodID (class_ref, "notifyGroupItemRangeInserted", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyGroupItemRangeInserted_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyGroupItemRangeInserted", "(II)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyGroupItemRangeInserted' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("notifyGroupItemRangeInserted", "(IIZ)V", "GetNotifyGroupItemRangeInserted_IIZHandler")]
		public virtual unsafe void NotifyGroupItemRangeInserted (int p0, int p1, bool p2)
		{
			if (id_notifyGroupItemRangeInserted_IIZ == IntPtr.Zero)
				id_notifyGroupItemRangeInserted_IIZ = JNIEnv.GetMethodID (class_ref, "notifyGroupItemRangeInserted", "(IIZ)V");
			// Two int slots, then the boolean in slot 2, in Java parameter order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyGroupItemRangeInserted_IIZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyGroupItemRangeInserted", "(IIZ)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to notifyGroupItemRangeRemoved.
		/// </summary>
		static Delegate cb_notifyGroupItemRangeRemoved_II;
#pragma warning disable 0169
		static Delegate GetNotifyGroupItemRangeRemoved_IIHandler ()
		{
			if (cb_notifyGroupItemRangeRemoved_II == null)
				cb_notifyGroupItemRangeRemoved_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_NotifyGroupItemRangeRemoved_II);
			return cb_notifyGroupItemRangeRemoved_II;
		}

		/// <summary>
		/// Forwards both ints to the virtual method on the peer.
		/// </summary>
		static void n_NotifyGroupItemRangeRemoved_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyGroupItemRangeRemoved (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifyGroupItemRangeRemoved (II)V.
		/// </summary>
		static IntPtr id_notifyGroupItemRangeRemoved_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyGroupItemRangeRemoved' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("notifyGroupItemRangeRemoved", "(II)V", "GetNotifyGroupItemRangeRemoved_IIHandler")]
		public virtual unsafe void NotifyGroupItemRangeRemoved (int p0, int p1)
		{
			if (id_notifyGroupItemRangeRemoved_II == IntPtr.Zero)
				id_notifyGroupItemRangeRemoved_II = JNIEnv.GetMethodID (class_ref, "notifyGroupItemRangeRemoved", "(II)V");
			// Two int slots; the range is passed on unchecked.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyGroupItemRangeRemoved_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyGroupItemRangeRemoved", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to notifyGroupItemRemoved.
		/// </summary>
		static Delegate cb_notifyGroupItemRemoved_I;
#pragma warning disable 0169
		static Delegate GetNotifyGroupItemRemoved_IHandler ()
		{
			if (cb_notifyGroupItemRemoved_I == null)
				cb_notifyGroupItemRemoved_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_NotifyGroupItemRemoved_I);
			return cb_notifyGroupItemRemoved_I;
		}

		/// <summary>
		/// Forwards the group position to the virtual method.
		/// </summary>
		static void n_NotifyGroupItemRemoved_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyGroupItemRemoved (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notifyGroupItemRemoved (I)V.
		/// </summary>
		static IntPtr id_notifyGroupItemRemoved_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='notifyGroupItemRemoved' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("notifyGroupItemRemoved", "(I)V", "GetNotifyGroupItemRemoved_IHandler")]
		public virtual unsafe void NotifyGroupItemRemoved (int p0)
		{
			if (id_notifyGroupItemRemoved_I == IntPtr.Zero)
				id_notifyGroupItemRemoved_I = JNIEnv.GetMethodID (class_ref, "notifyGroupItemRemoved", "(I)V");
			// One slot for the removed group's position.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyGroupItemRemoved_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyGroupItemRemoved", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction of release.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Calls the virtual Release on the peer, so an override runs when Java calls release.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for release ()V.
		/// </summary>
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// Only the Java object is told to release. This wrapper and its handle stay valid
			// after the call, so Release does not dispose the wrapper, and IsReleased goes back to
			// Java to report the state.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

		/// <summary>
		/// Delegate for the one-argument restoreState.
		/// </summary>
		static Delegate cb_restoreState_Landroid_os_Parcelable_;
#pragma warning disable 0169
		static Delegate GetRestoreState_Landroid_os_Parcelable_Handler ()
		{
			if (cb_restoreState_Landroid_os_Parcelable_ == null)
				cb_restoreState_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestoreState_Landroid_os_Parcelable_);
			return cb_restoreState_Landroid_os_Parcelable_;
		}

		/// <summary>
		/// Java callback: the parcelable is wrapped without taking ownership and passed to the
		/// one-argument overload.
		/// </summary>
		static void n_RestoreState_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.IParcelable p0 = Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RestoreState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for restoreState(Parcelable, boolean, boolean), bound separately.
		/// </summary>
		static Delegate cb_restoreState_Landroid_os_Parcelable_ZZ;
#pragma warning disable 0169
		static Delegate GetRestoreState_Landroid_os_Parcelable_ZZHandler ()
		{
			if (cb_restoreState_Landroid_os_Parcelable_ZZ == null)
				cb_restoreState_Landroid_os_Parcelable_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_RestoreState_Landroid_os_Parcelable_ZZ);
			return cb_restoreState_Landroid_os_Parcelable_ZZ;
		}

		/// <summary>
		/// Java callback for the three-argument overload; the two jbooleans arrive as bools and
		/// pass through unchanged.
		/// </summary>
		static void n_RestoreState_Landroid_os_Parcelable_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.IParcelable p0 = Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RestoreState (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for restoreState (Landroid/os/Parcelable;)V.
		/// </summary>
		static IntPtr id_restoreState_Landroid_os_Parcelable_;
		/// <summary>
		/// ID for restoreState (Landroid/os/Parcelable;ZZ)V.
		/// </summary>
		static IntPtr id_restoreState_Landroid_os_Parcelable_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='restoreState' and count(parameter)=1 and parameter[1][@type='android.os.Parcelable']]"
		[Register ("restoreState", "(Landroid/os/Parcelable;)V", "GetRestoreState_Landroid_os_Parcelable_Handler")]
		public virtual unsafe void RestoreState (global::Android.OS.IParcelable p0)
		{
			if (id_restoreState_Landroid_os_Parcelable_ == IntPtr.Zero)
				id_restoreState_Landroid_os_Parcelable_ = JNIEnv.GetMethodID (class_ref, "restoreState", "(Landroid/os/Parcelable;)V");
			// One slot for the saved state's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_restoreState_Landroid_os_Parcelable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restoreState", "(Landroid/os/Parcelable;)V"), __args);
			// Keeps the parcelable reachable until Java has read the argument.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='restoreState' and count(parameter)=3 and parameter[1][@type='android.os.Parcelable'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("restoreState", "(Landroid/os/Parcelable;ZZ)V", "GetRestoreState_Landroid_os_Parcelable_ZZHandler")]
		public virtual unsafe void RestoreState (global::Android.OS.IParcelable p0, bool p1, bool p2)
		{
			if (id_restoreState_Landroid_os_Parcelable_ZZ == IntPtr.Zero)
				id_restoreState_Landroid_os_Parcelable_ZZ = JNIEnv.GetMethodID (class_ref, "restoreState", "(Landroid/os/Parcelable;ZZ)V");
			// Three slots: the parcelable's handle, then the two booleans in Java order. Swapping
			// the booleans would go unnoticed, since both have the same type.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_restoreState_Landroid_os_Parcelable_ZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restoreState", "(Landroid/os/Parcelable;ZZ)V"), __args);
			// Holds p0 until the call has returned.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate for the two-int scrollToGroup.
		/// </summary>
		static Delegate cb_scrollToGroup_II;
#pragma warning disable 0169
		static Delegate GetScrollToGroup_IIHandler ()
		{
			if (cb_scrollToGroup_II == null)
				cb_scrollToGroup_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ScrollToGroup_II);
			return cb_scrollToGroup_II;
		}

		/// <summary>
		/// Forwards both ints to the virtual two-argument overload.
		/// </summary>
		static void n_ScrollToGroup_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScrollToGroup (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the four-int scrollToGroup overload.
		/// </summary>
		static Delegate cb_scrollToGroup_IIII;
#pragma warning disable 0169
		static Delegate GetScrollToGroup_IIIIHandler ()
		{
			if (cb_scrollToGroup_IIII == null)
				cb_scrollToGroup_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_ScrollToGroup_IIII);
			return cb_scrollToGroup_IIII;
		}

		/// <summary>
		/// Java callback: the four jints go unchanged to the four-argument overload.
		/// </summary>
		static void n_ScrollToGroup_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScrollToGroup (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the scrollToGroup overload that also takes an AdapterPath.
		/// </summary>
		static Delegate cb_scrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_;
#pragma warning disable 0169
		static Delegate GetScrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_Handler ()
		{
			if (cb_scrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ == null)
				cb_scrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_ScrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_);
			return cb_scrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_;
		}

		/// <summary>
		/// Java callback for the five-argument overload; the AdapterPath is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_ScrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// AdapterPath comes from the Adapter namespace imported at the top, and its handle is
			// looked up like any other Java object argument.
			AdapterPath p4 = Java.Lang.Object.GetObject<AdapterPath> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToGroup (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for scrollToGroup (II)V.
		/// </summary>
		static IntPtr id_scrollToGroup_II;
		/// <summary>
		/// ID for scrollToGroup (IIII)V.
		/// </summary>
		static IntPtr id_scrollToGroup_IIII;
		/// <summary>
		/// ID for the five-argument scrollToGroup. Each of the three overloads has its own cached
		/// slot, because the signature decides which Java method runs.
		/// </summary>
		static IntPtr id_scrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='scrollToGroup' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("scrollToGroup", "(II)V", "GetScrollToGroup_IIHandler")]
		public virtual unsafe void ScrollToGroup (int p0, int p1)
		{
			if (id_scrollToGroup_II == IntPtr.Zero)
				id_scrollToGroup_II = JNIEnv.GetMethodID (class_ref, "scrollToGroup", "(II)V");
			// Two int slots in Java order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scrollToGroup_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scrollToGroup", "(II)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='scrollToGroup' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("scrollToGroup", "(IIII)V", "GetScrollToGroup_IIIIHandler")]
		public virtual unsafe void ScrollToGroup (int p0, int p1, int p2, int p3)
		{
			if (id_scrollToGroup_IIII == IntPtr.Zero)
				id_scrollToGroup_IIII = JNIEnv.GetMethodID (class_ref, "scrollToGroup", "(IIII)V");
			// Four int slots, p0 to p3; only their position tells Java which is which.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scrollToGroup_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scrollToGroup", "(IIII)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='scrollToGroup' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.milaro.android.widget.advrecyclerview.adapter.AdapterPath']]"
		[Register ("scrollToGroup", "(IIIILcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;)V", "GetScrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_Handler")]
		public virtual unsafe void ScrollToGroup (int p0, int p1, int p2, int p3, AdapterPath p4)
		{
			if (id_scrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ == IntPtr.Zero)
				id_scrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ = JNIEnv.GetMethodID (class_ref, "scrollToGroup", "(IIIILcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;)V");
			// Five slots: four ints at indices 0 to 3, then the AdapterPath handle at index 4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scrollToGroup_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scrollToGroup", "(IIIILcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;)V"), __args);
			// Keeps the AdapterPath wrapper reachable through the call.
			GC.KeepAlive (p4);
		}

		/// <summary>
		/// Delegate for the four-int scrollToGroupWithTotalChildrenHeight.
		/// </summary>
		static Delegate cb_scrollToGroupWithTotalChildrenHeight_IIII;
#pragma warning disable 0169
		static Delegate GetScrollToGroupWithTotalChildrenHeight_IIIIHandler ()
		{
			if (cb_scrollToGroupWithTotalChildrenHeight_IIII == null)
				cb_scrollToGroupWithTotalChildrenHeight_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_ScrollToGroupWithTotalChildrenHeight_IIII);
			return cb_scrollToGroupWithTotalChildrenHeight_IIII;
		}

		/// <summary>
		/// The four jints go straight to the virtual overload.
		/// </summary>
		static void n_ScrollToGroupWithTotalChildrenHeight_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScrollToGroupWithTotalChildrenHeight (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the AdapterPath overload of scrollToGroupWithTotalChildrenHeight.
		/// </summary>
		static Delegate cb_scrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_;
#pragma warning disable 0169
		static Delegate GetScrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_Handler ()
		{
			if (cb_scrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ == null)
				cb_scrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_ScrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_);
			return cb_scrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_;
		}

		/// <summary>
		/// Java callback: wraps the peer and the AdapterPath without taking ownership, then calls
		/// the five-argument overload.
		/// </summary>
		static void n_ScrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AdapterPath p4 = Java.Lang.Object.GetObject<AdapterPath> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToGroupWithTotalChildrenHeight (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the (IIII)V overload.
		/// </summary>
		static IntPtr id_scrollToGroupWithTotalChildrenHeight_IIII;
		/// <summary>
		/// ID for the overload with an AdapterPath as its last parameter.
		/// </summary>
		static IntPtr id_scrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='scrollToGroupWithTotalChildrenHeight' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("scrollToGroupWithTotalChildrenHeight", "(IIII)V", "GetScrollToGroupWithTotalChildrenHeight_IIIIHandler")]
		public virtual unsafe void ScrollToGroupWithTotalChildrenHeight (int p0, int p1, int p2, int p3)
		{
			if (id_scrollToGroupWithTotalChildrenHeight_IIII == IntPtr.Zero)
				id_scrollToGroupWithTotalChildrenHeight_IIII = JNIEnv.GetMethodID (class_ref, "scrollToGroupWithTotalChildrenHeight", "(IIII)V");
			// Four int slots in Java parameter order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scrollToGroupWithTotalChildrenHeight_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scrollToGroupWithTotalChildrenHeight", "(IIII)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='scrollToGroupWithTotalChildrenHeight' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.milaro.android.widget.advrecyclerview.adapter.AdapterPath']]"
		[Register ("scrollToGroupWithTotalChildrenHeight", "(IIIILcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;)V", "GetScrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_Handler")]
		public virtual unsafe void ScrollToGroupWithTotalChildrenHeight (int p0, int p1, int p2, int p3, AdapterPath p4)
		{
			if (id_scrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ == IntPtr.Zero)
				id_scrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_ = JNIEnv.GetMethodID (class_ref, "scrollToGroupWithTotalChildrenHeight", "(IIIILcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;)V");
			// Four ints, then the AdapterPath handle at index 4, as in the matching scrollToGroup
			// overload.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_scrollToGroupWithTotalChildrenHeight_IIIILcom_milaro_android_widget_advrecyclerview_adapter_AdapterPath_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scrollToGroupWithTotalChildrenHeight", "(IIIILcom/milaro/android/widget/advrecyclerview/adapter/AdapterPath;)V"), __args);
			// Holds p4 until Java has finished with its handle.
			GC.KeepAlive (p4);
		}

		/// <summary>
		/// Delegate for Java calls to setOnGroupCollapseListener that must reach a managed
		/// override.
		/// </summary>
		static Delegate cb_setOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_;
#pragma warning disable 0169
		static Delegate GetSetOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_Handler ()
		{
			if (cb_setOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_ == null)
				cb_setOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_);
			return cb_setOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_;
		}

		static void n_SetOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped as the interface type. A Java object with no managed
			// peer is wrapped by IOnGroupCollapseListenerInvoker, which the interface's Register
			// attribute names.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupCollapseListener p0 = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupCollapseListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnGroupCollapseListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOnGroupCollapseListener.
		/// </summary>
		static IntPtr id_setOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='setOnGroupCollapseListener' and count(parameter)=1 and parameter[1][@type='com.milaro.android.widget.advrecyclerview.expandable.RecyclerViewExpandableItemManager.OnGroupCollapseListener']]"
		[Register ("setOnGroupCollapseListener", "(Lcom/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupCollapseListener;)V", "GetSetOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_Handler")]
		public virtual unsafe void SetOnGroupCollapseListener (global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupCollapseListener p0)
		{
			if (id_setOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_ == IntPtr.Zero)
				id_setOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_ = JNIEnv.GetMethodID (class_ref, "setOnGroupCollapseListener", "(Lcom/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupCollapseListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener's handle, or a Java null when p0 is null, as the remove accessor of
			// GroupCollapse passes.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnGroupCollapseListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupCollapseListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnGroupCollapseListener", "(Lcom/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupCollapseListener;)V"), __args);
			// Keeps p0 reachable only for the duration of the call; this method keeps no managed
			// reference to the listener afterwards.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate for Java calls to setOnGroupExpandListener.
		/// </summary>
		static Delegate cb_setOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_;
#pragma warning disable 0169
		static Delegate GetSetOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_Handler ()
		{
			if (cb_setOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_ == null)
				cb_setOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_);
			return cb_setOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_;
		}

		static void n_SetOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RecyclerViewExpandableItemManager __this = Java.Lang.Object.GetObject<RecyclerViewExpandableItemManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java listener as IOnGroupExpandListener; a plain Java implementation gets
			// IOnGroupExpandListenerInvoker as its wrapper.
			global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupExpandListener p0 = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupExpandListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnGroupExpandListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOnGroupExpandListener.
		/// </summary>
		static IntPtr id_setOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/method[@name='setOnGroupExpandListener' and count(parameter)=1 and parameter[1][@type='com.milaro.android.widget.advrecyclerview.expandable.RecyclerViewExpandableItemManager.OnGroupExpandListener']]"
		[Register ("setOnGroupExpandListener", "(Lcom/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupExpandListener;)V", "GetSetOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_Handler")]
		public virtual unsafe void SetOnGroupExpandListener (global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupExpandListener p0)
		{
			if (id_setOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_ == IntPtr.Zero)
				id_setOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_ = JNIEnv.GetMethodID (class_ref, "setOnGroupExpandListener", "(Lcom/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupExpandListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Slot 0 holds the listener handle; GroupExpand's remove accessor passes null here to
			// detach.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnGroupExpandListener_Lcom_milaro_android_widget_advrecyclerview_expandable_RecyclerViewExpandableItemManager_OnGroupExpandListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnGroupExpandListener", "(Lcom/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupExpandListener;)V"), __args);
			// Keeps the listener wrapper alive until the JNI call returns.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Managed event over the Java collapse listener. All subscribers share one implementor, so
		/// Java sees a single listener however many handlers are added.
		/// </summary>
		public event EventHandler<GroupCollapseEventArgs> GroupCollapse {
			add {
				// Reuses the implementor in the weak reference while it is still alive. Otherwise
				// it creates one with __CreateIOnGroupCollapseListenerImplementor, registers it
				// through SetOnGroupCollapseListener and stores it. Either way the last lambda
				// adds value to the implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupCollapseListener, global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupCollapseListenerImplementor>(
						ref weak_implementor_SetOnGroupCollapseListener,
						__CreateIOnGroupCollapseListenerImplementor,
						SetOnGroupCollapseListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// Subtracts value from the implementor's Handler. When __IsEmpty then reports no
				// handlers left, it calls the lambda that passes null to
				// SetOnGroupCollapseListener, so Java stops calling into an implementor that has
				// nothing to run.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupCollapseListener, global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupCollapseListenerImplementor>(
						ref weak_implementor_SetOnGroupCollapseListener,
						global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupCollapseListenerImplementor.__IsEmpty,
						(__v) => SetOnGroupCollapseListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this manager as the sender, so GroupCollapse handlers receive the manager and not
		/// the implementor.
		/// </summary>
		global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupCollapseListenerImplementor __CreateIOnGroupCollapseListenerImplementor ()
		{
			return new global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupCollapseListenerImplementor (this);
		}

		/// <summary>
		/// Weak, so this wrapper alone does not keep the implementor alive. The field only lets
		/// later add and remove calls find the same implementor, and only the GroupCollapse
		/// accessors touch it.
		/// </summary>
		WeakReference weak_implementor_SetOnGroupCollapseListener;

		/// <summary>
		/// Expand-side counterpart of GroupCollapse: one shared implementor registered through
		/// SetOnGroupExpandListener for every handler added here.
		/// </summary>
		public event EventHandler<GroupExpandEventArgs> GroupExpand {
			add {
				// Reuses or creates the expand implementor, registers a new one with Java, then
				// appends value to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupExpandListener, global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupExpandListenerImplementor>(
						ref weak_implementor_SetOnGroupExpandListener,
						__CreateIOnGroupExpandListenerImplementor,
						SetOnGroupExpandListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// Removes value. Once the Handler is empty, the Java listener is cleared by
				// passing null to SetOnGroupExpandListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupExpandListener, global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupExpandListenerImplementor>(
						ref weak_implementor_SetOnGroupExpandListener,
						global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupExpandListenerImplementor.__IsEmpty,
						(__v) => SetOnGroupExpandListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Builds the expand implementor with this manager as the sender handlers will see.
		/// </summary>
		global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupExpandListenerImplementor __CreateIOnGroupExpandListenerImplementor ()
		{
			return new global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager.IOnGroupExpandListenerImplementor (this);
		}

		/// <summary>
		/// Weak handle on the current expand implementor, separate from the collapse one, so each
		/// event attaches and detaches on its own.
		/// </summary>
		WeakReference weak_implementor_SetOnGroupExpandListener;

		[Register ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupCollapseListener", DoNotGenerateAcw=true)]
		internal partial class IOnGroupCollapseListenerInvoker : Java.Lang.Object, IOnGroupCollapseListener {

			/// <summary>
			/// Resolved once, when the invoker type is first used. Validate uses it to check that a
			/// handle really implements the collapse listener interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupCollapseListener");

			/// <summary>
			/// Global reference to the wrapped object's actual Java class, owned by this invoker:
			/// created in the constructor and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed view of a handle as the interface; the runtime may reuse an
			/// existing wrapper rather than build a new invoker.
			/// </summary>
			public static IOnGroupCollapseListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnGroupCollapseListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor stores the handle. A handle of the wrong Java
				// type fails here with InvalidCastException naming both types, instead of
				// producing a wrapper whose calls fail later.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.expandable.RecyclerViewExpandableItemManager.OnGroupCollapseListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The check stops a repeated Dispose from deleting the same global reference
				// twice. Zeroing the field afterwards makes any later call see IntPtr.Zero.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// The base Dispose runs last, after the class reference is freed, and releases the
				// object handle itself.
				base.Dispose (disposing);
			}

			public IOnGroupCollapseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid in the current JNI
				// frame. It is promoted to a global reference for the invoker's lifetime, and the
				// local one is deleted at once so local-reference slots are not used up.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The object's own concrete class rather than the interface, so method IDs are looked
			/// up on the real Java type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnGroupCollapseListenerInvoker); }
			}

			/// <summary>
			/// Delegate used when a managed type implements the collapse listener and Java calls
			/// its onGroupCollapse.
			/// </summary>
			static Delegate cb_onGroupCollapse_IZLjava_lang_Object_;
			#pragma warning disable 0169
			static Delegate GetOnGroupCollapse_IZLjava_lang_Object_Handler ()
			{
				if (cb_onGroupCollapse_IZLjava_lang_Object_ == null)
					cb_onGroupCollapse_IZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool, IntPtr>) n_OnGroupCollapse_IZLjava_lang_Object_);
				return cb_onGroupCollapse_IZLjava_lang_Object_;
			}

			/// <summary>
			/// Java callback: finds the managed listener for native__this, wraps the object
			/// argument without taking ownership, and calls OnGroupCollapse with the int and bool
			/// as they arrived.
			/// </summary>
			static void n_OnGroupCollapse_IZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
			{
				IOnGroupCollapseListener __this = global::Java.Lang.Object.GetObject<IOnGroupCollapseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnGroupCollapse (p0, p1, p2);
			}
			#pragma warning restore 0169

			/// <summary>
			/// An instance field, not static, because the ID is looked up on this invoker's
			/// class_ref, which can differ between invokers wrapping different Java classes.
			/// </summary>
			IntPtr id_onGroupCollapse_IZLjava_lang_Object_;
			public unsafe void OnGroupCollapse (int p0, bool p1, global::Java.Lang.Object p2)
			{
				if (id_onGroupCollapse_IZLjava_lang_Object_ == IntPtr.Zero)
					id_onGroupCollapse_IZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onGroupCollapse", "(IZLjava/lang/Object;)V");
				// Three slots in Java order: the int, the boolean, then the object. The cast picks
				// the JValue constructor for Java objects.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue ((global::Java.Lang.Object) p2);
				// Always a virtual call on the wrapped handle, so the Java object's own
				// onGroupCollapse runs; no ThresholdType check is made.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onGroupCollapse_IZLjava_lang_Object_, __args);
			}

		}

		public partial class GroupCollapseEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Captures the three callback values when Java calls the listener. The fields are
			/// never reassigned afterwards, so every handler sees the same values.
			/// </summary>
			public GroupCollapseEventArgs (int p0, bool p1, global::Java.Lang.Object p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			bool p1;
			public bool P1 {
				get { return p1; }
			}

			/// <summary>
			/// Holds the wrapper created for the callback's object argument, keeping it reachable
			/// as long as some handler keeps the args.
			/// </summary>
			global::Java.Lang.Object p2;
			public global::Java.Lang.Object P2 {
				get { return p2; }
			}
		}

		[Register ("mono/com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager_OnGroupCollapseListenerImplementor")]
		internal sealed partial class IOnGroupCollapseListenerImplementor : global::Java.Lang.Object, IOnGroupCollapseListener {
			/// <summary>
			/// The object passed as sender to every handler;
			/// __CreateIOnGroupCollapseListenerImplementor sets it to the manager.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer by class name with its no-argument constructor. The base
			/// constructor takes ownership of the returned local reference before
			/// FinishCreateInstance runs the Java constructor.
			/// </summary>
			public IOnGroupCollapseListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager_OnGroupCollapseListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Stored after the Java object exists, so the handle is already bound when sender
				// is set.
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// Public multicast delegate that the event helper adds to and subtracts from; null
			/// whenever no handler is subscribed.
			/// </summary>
			public EventHandler<GroupCollapseEventArgs> Handler;
			#pragma warning restore 0649

			public void OnGroupCollapse (int p0, bool p1, global::Java.Lang.Object p2)
			{
				// Copies Handler to a local first, so a handler removed on another thread between
				// the null check and the call cannot leave a null delegate to invoke.
				var __h = Handler;
				// With no handlers the Java callback is dropped quietly rather than throwing back
				// into Java.
				if (__h != null)
					__h (sender, new GroupCollapseEventArgs (p0, p1, p2));
			}

			internal static bool __IsEmpty (IOnGroupCollapseListenerImplementor value)
			{
				// True when Handler is null or its invocation list is empty. For example, after
				// two handlers are added and one removed, the list length is 1, so this is false
				// and the listener stays attached; after the second is removed, Handler is null
				// and the result is true.
				return value.Handler == null || (value.Handler.GetInvocationList ()).Length == 0;
			}
		}

		[Register ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupExpandListener", DoNotGenerateAcw=true)]
		internal partial class IOnGroupExpandListenerInvoker : Java.Lang.Object, IOnGroupExpandListener {

			/// <summary>
			/// Resolved once, when the type is first used, and used by Validate to check handles
			/// against the expand listener interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupExpandListener");

			/// <summary>
			/// Global reference to the concrete class of the wrapped Java listener, freed in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface view of a handle; an existing managed wrapper may be returned instead of a
			/// new invoker.
			/// </summary>
			public static IOnGroupExpandListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnGroupExpandListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose Java object does not implement the expand listener,
				// before the base constructor binds it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.expandable.RecyclerViewExpandableItemManager.OnGroupExpandListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference at most once, then zeroes the field so a
				// repeated Dispose skips the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// The base class then releases the object reference itself.
				base.Dispose (disposing);
			}

			public IOnGroupExpandListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promotes the object's class to a global reference and frees the local one
				// straight away, since local references end with the current JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Nonvirtual lookups for this invoker use the wrapped object's own class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnGroupExpandListenerInvoker); }
			}

			/// <summary>
			/// Delegate through which Java reaches a managed implementation of onGroupExpand.
			/// </summary>
			static Delegate cb_onGroupExpand_IZLjava_lang_Object_;
			#pragma warning disable 0169
			static Delegate GetOnGroupExpand_IZLjava_lang_Object_Handler ()
			{
				if (cb_onGroupExpand_IZLjava_lang_Object_ == null)
					cb_onGroupExpand_IZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool, IntPtr>) n_OnGroupExpand_IZLjava_lang_Object_);
				return cb_onGroupExpand_IZLjava_lang_Object_;
			}

			/// <summary>
			/// Java callback: looks up the managed listener, wraps the object argument without
			/// taking ownership, and calls OnGroupExpand.
			/// </summary>
			static void n_OnGroupExpand_IZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
			{
				IOnGroupExpandListener __this = global::Java.Lang.Object.GetObject<IOnGroupExpandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnGroupExpand (p0, p1, p2);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache, because each invoker resolves the ID against its own class_ref.
			/// </summary>
			IntPtr id_onGroupExpand_IZLjava_lang_Object_;
			public unsafe void OnGroupExpand (int p0, bool p1, global::Java.Lang.Object p2)
			{
				if (id_onGroupExpand_IZLjava_lang_Object_ == IntPtr.Zero)
					id_onGroupExpand_IZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onGroupExpand", "(IZLjava/lang/Object;)V");
				// Slots in Java order: int, boolean, then the object handle, cast so the object
				// overload of JValue is chosen.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue ((global::Java.Lang.Object) p2);
				// Virtual call, so the wrapped Java object's own onGroupExpand runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onGroupExpand_IZLjava_lang_Object_, __args);
			}

		}

		public partial class GroupExpandEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Fixes the expand callback's three values at the time of the call; later reads of P0,
			/// P1 and P2 return the same values.
			/// </summary>
			public GroupExpandEventArgs (int p0, bool p1, global::Java.Lang.Object p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			bool p1;
			public bool P1 {
				get { return p1; }
			}

			/// <summary>
			/// Keeps the object argument's wrapper reachable while any handler holds the args.
			/// </summary>
			global::Java.Lang.Object p2;
			public global::Java.Lang.Object P2 {
				get { return p2; }
			}
		}

		[Register ("mono/com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager_OnGroupExpandListenerImplementor")]
		internal sealed partial class IOnGroupExpandListenerImplementor : global::Java.Lang.Object, IOnGroupExpandListener {
			/// <summary>
			/// Sender for expand handlers, set to the manager that created this implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Allocates the Java peer by class name with "()V" and hands ownership of the returned
			/// local ref to the base constructor.
			/// </summary>
			public IOnGroupExpandListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager_OnGroupExpandListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate the GroupExpand accessors add to and remove from; null when
			/// empty.
			/// </summary>
			public EventHandler<GroupExpandEventArgs> Handler;
			#pragma warning restore 0649

			public void OnGroupExpand (int p0, bool p1, global::Java.Lang.Object p2)
			{
				// A local copy guards against the delegate being cleared between the check and the
				// invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new GroupExpandEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// Tells the event helper when the last expand handler is gone, so the Java listener
			/// can be set to null.
			/// </summary>
			internal static bool __IsEmpty (IOnGroupExpandListenerImplementor value)
			{
				return value.Handler == null || (value.Handler.GetInvocationList ()).Length == 0;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager.SavedState']"
		[Register ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$SavedState", DoNotGenerateAcw=true)]
		public partial class SavedState : global::Java.Lang.Object, global::Android.OS.IParcelable {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager.SavedState']/field[@name='CREATOR']"
			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				// Runs on every access. The field ID is cached, but the field value is fetched
				// again each time and wrapped with TransferLocalRef, so the new wrapper owns the
				// local reference that GetStaticObjectField returned.
				get {
					if (CREATOR_jfieldId == IntPtr.Zero)
						CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached ID of the static CREATOR field, typed by the Parcelable$Creator descriptor.
			/// </summary>
			static IntPtr CREATOR_jfieldId;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager.SavedState']/constructor[@name='RecyclerViewExpandableItemManager.SavedState' and count(parameter)=1 and parameter[1][@type='long[]']]"
			[Register (".ctor", "([J)V", "")]
			public unsafe SavedState (long[] p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java SavedState is already bound, so no second one is
				// made.
				if (Handle != IntPtr.Zero)
					return;

				// Copies the managed long[] into a new Java long[] so it can go over JNI as an
				// array; the Java constructor receives that copy, not p0 itself.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A managed subclass is created through its own Java type, so Java calls reach
					// its overrides; the exact type takes the base-class path below.
					if (GetType () != typeof (SavedState)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "([J)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "([J)V", __args);
						return;
					}

					// Exact type: <init>([J)V is looked up once and cached.
					if (id_ctor_arrayJ == IntPtr.Zero)
						id_ctor_arrayJ = JNIEnv.GetMethodID (class_ref, "<init>", "([J)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayJ, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayJ, __args);
				} finally {
					// Runs after either branch or an exception. When p0 was not null, the Java
					// array is copied back into p0 and the local array ref is deleted. For
					// example, p0 = {3, 7} becomes a Java long[2], and whatever the Java
					// constructor leaves in it is written back into p0's two elements.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
						// Keeps the managed array reachable until the copy-back has finished.
						GC.KeepAlive (p0);
					}
				}
			}

			/// <summary>
			/// Method ID of the ([J)V constructor, cached after the first exact-type construction.
			/// </summary>
			static IntPtr id_ctor_arrayJ;

			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The new modifier hides the outer class's java_class_handle and class_ref, so inside
			/// SavedState every lookup resolves against the nested Java class rather than the
			/// manager.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$SavedState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from subclasses go to the nested SavedState class's Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SavedState); }
			}

			/// <summary>
			/// Wraps an existing Java SavedState, for example one returned by GetSavedState,
			/// without constructing a new one.
			/// </summary>
			protected SavedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate for Java calls to describeContents that must reach a managed override.
			/// </summary>
			static Delegate cb_describeContents;
			#pragma warning disable 0169
			static Delegate GetDescribeContentsHandler ()
			{
				if (cb_describeContents == null)
					cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
				return cb_describeContents;
			}

			static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
			{
				// Returns the managed peer's DescribeContents result to Java.
				return global::Java.Lang.Object.GetObject<SavedState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DescribeContents ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for describeContents ()I.
			/// </summary>
			static IntPtr id_describeContents;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager.SavedState']/method[@name='describeContents' and count(parameter)=0]"
			[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
			public virtual unsafe int DescribeContents ()
			{
				if (id_describeContents == IntPtr.Zero)
					id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
				// Same dispatch split as the manager's members: virtual for the exact type,
				// nonvirtual on class_ref for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_describeContents);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
			}

			/// <summary>
			/// Delegate for Java calls to writeToParcel that must run a managed override.
			/// </summary>
			static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
			#pragma warning disable 0169
			static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_writeToParcel_Landroid_os_Parcel_I == null)
					cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
				return cb_writeToParcel_Landroid_os_Parcel_I;
			}

			static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
			{
				SavedState __this = global::Java.Lang.Object.GetObject<SavedState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The flags arrive as a raw jint and are cast to ParcelableWriteFlags without a
				// check, so bit values the enum does not name pass through unchanged.
				global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
				__this.WriteToParcel (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for writeToParcel (Landroid/os/Parcel;I)V.
			/// </summary>
			static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager.SavedState']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
			{
				if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
					id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The enum is cast back to int, the JNI form of the Java int parameter.
				__args [1] = new JValue ((int) p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
				// Keeps the Parcel wrapper reachable until Java has finished writing through its
				// handle.
				GC.KeepAlive (p0);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/interface[@name='RecyclerViewExpandableItemManager.OnGroupCollapseListener']"
		[Register ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupCollapseListener", "", "Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager/IOnGroupCollapseListenerInvoker")]
		public interface IOnGroupCollapseListener : IJavaObject, IDisposable {

			/// <summary>
			/// The handler string names the invoker's handler getter and its assembly, so the
			/// runtime can bind a managed implementation of this interface to Java's
			/// onGroupCollapse.
			/// </summary>
			[Register ("onGroupCollapse", "(IZLjava/lang/Object;)V", "GetOnGroupCollapse_IZLjava_lang_Object_Handler:Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager/IOnGroupCollapseListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnGroupCollapse (int p0, bool p1, global::Java.Lang.Object p2);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/interface[@name='RecyclerViewExpandableItemManager.OnGroupExpandListener']"
		[Register ("com/milaro/android/widget/advrecyclerview/expandable/RecyclerViewExpandableItemManager$OnGroupExpandListener", "", "Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager/IOnGroupExpandListenerInvoker")]
		public interface IOnGroupExpandListener : IJavaObject, IDisposable {

			/// <summary>
			/// As with onGroupCollapse, names the invoker's handler getter so a managed
			/// implementation can receive Java's onGroupExpand calls.
			/// </summary>
			[Register ("onGroupExpand", "(IZLjava/lang/Object;)V", "GetOnGroupExpand_IZLjava_lang_Object_Handler:Com.Milaro.Android.Widget.Advrecyclerview.Expandable.RecyclerViewExpandableItemManager/IOnGroupExpandListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnGroupExpand (int p0, bool p1, global::Java.Lang.Object p2);
		}
	}
}
