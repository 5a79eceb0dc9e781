/*
 * Exposes a Java swipe manager for RecyclerView items to C# by forwarding its properties and
 * methods through JNI to the Java object behind Handle, and by registering callbacks so Java can
 * reach managed overrides. Each member caches its JNI method ID in a static field on first use. It
 * then calls the Java method virtually when the instance is exactly the bound type, and
 * nonvirtually on the bound Java class when it is a managed subclass. Swipe events reach C#
 * through one listener slot: ItemSwipeStarted and ItemSwipeFinished share one implementor
 * installed as the Java listener, while the invoker class wraps listeners that come from Java. The
 * nested InternalHandler binds a Java handler class built from a manager.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Swipeable
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager']"
    [global::Android.Runtime.Register("com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager", DoNotGenerateAcw = true)]
    public class RecyclerViewSwipeManager : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI class reference that the ref overload of FindClass fills on first access
        /// through class_ref and reuses afterwards; the nested InternalHandler keeps its own
        /// separate field with the same name.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            // Every method-ID lookup in this class starts from this reference, so all lazily
            // cached IDs below are resolved against the bound Java class rather than the runtime
            // class of the instance.
            get { return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType work as a pair: members compare GetType() with
        /// ThresholdType, and when a managed subclass is running they call the implementation
        /// declared on ThresholdClass nonvirtually.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Returning this exact type means only instances created as RecyclerViewSwipeManager
        /// itself take the plain virtual JNI path; any derived managed type falls through to the
        /// nonvirtual branch in each member.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (RecyclerViewSwipeManager); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java instance; transfer says whether this
        /// wrapper takes over the given JNI reference or leaves it with the caller.
        /// </summary>
        protected RecyclerViewSwipeManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Method ID of the no-argument Java constructor, looked up on the first direct
        /// construction and kept for all later ones.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// The connector string is empty because this constructor has no Java-to-managed callback;
        /// it is only ever called from C#.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public RecyclerViewSwipeManager ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer already exists for this object, for example when
            // Java created the instance and the runtime is activating its managed side, so
            // creating a second Java object here would leave one of the two unattached.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs its Java object to be of the subclass's own generated Java
            // type, so that its overridden members can be routed back to C#; that type is found
            // from GetType() and built with the "()V" signature instead of the cached constructor
            // ID.
            if (GetType () != typeof (RecyclerViewSwipeManager)) {
                // StartCreateInstance allocates the Java object and returns a local reference,
                // TransferLocalRef lets this wrapper take ownership of it, and
                // FinishCreateInstance then runs the Java constructor; the two calls must stay in
                // this order.
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // Reached only for instances of exactly this type, where the bound Java class and its
            // cached no-argument constructor are used directly.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // Same two-step creation as the subclass branch, but driven by class_ref and the
            // cached constructor ID instead of a type lookup.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Delegate built once and then reused; the runtime fetches it through GetIsReleasedHandler
        /// when a managed subclass overrides IsReleased, so Java calls land in n_IsReleased.
        /// </summary>
        static Delegate cb_isReleased;
        /// <summary>
        /// This is the connector named in the Register attribute on the getter;
        /// JNINativeWrapper.CreateDelegate wraps n_IsReleased into a delegate suitable for native
        /// registration.
        /// </summary>
        static Delegate GetIsReleasedHandler ()
        {
            if (cb_isReleased == null)
                cb_isReleased = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReleased);
            return cb_isReleased;
        }

        /// <summary>
        /// Java-to-managed entry point: it looks up the managed wrapper for the calling Java object
        /// and then reads the virtual property, so a subclass override supplies the answer Java
        /// receives.
        /// </summary>
        static bool n_IsReleased (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves native__this owned by Java; the wrapper found here must not
            // delete that reference.
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsReleased;
        }

        static IntPtr id_isReleased;
        public virtual bool IsReleased {
            // Register ties the getter to Java isReleased with signature "()Z" and names
            // GetIsReleasedHandler as the connector the runtime uses when a managed subclass
            // overrides the property.
            [Register ("isReleased", "()Z", "GetIsReleasedHandler")]
            get {
                // The ID is resolved against class_ref and cached for the process; it is used only
                // on the virtual path below.
                if (id_isReleased == IntPtr.Zero)
                    id_isReleased = JNIEnv.GetMethodID (class_ref, "isReleased", "()Z");
                // For the exact type a virtual call is fine because no managed override exists.
                // For a subclass, a virtual call would reach the Java override, which calls the
                // managed override, which may call base.IsReleased and loop; the nonvirtual call
                // reaches the bound Java method instead.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isReleased);
                // On this branch the method ID is looked up again on every call rather than
                // cached, so each read costs one extra JNI lookup.
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReleased", "()Z"));
            }
        }

        /// <summary>
        /// Same connector pattern as cb_isReleased, created lazily for subclasses that override
        /// IsSwiping.
        /// </summary>
        static Delegate cb_isSwiping;
        static Delegate GetIsSwipingHandler ()
        {
            if (cb_isSwiping == null)
                cb_isSwiping = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSwiping);
            return cb_isSwiping;
        }

        /// <summary>
        /// Called from Java only for a subclass that overrides IsSwiping; it returns whatever the
        /// managed property reports.
        /// </summary>
        static bool n_IsSwiping (IntPtr jnienv, IntPtr native__this)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSwiping;
        }

        static IntPtr id_isSwiping;
        /// <summary>
        /// Read-only; each read asks the Java object, so the value reflects the state at the moment
        /// of the call and nothing is cached on the managed side.
        /// </summary>
        public virtual bool IsSwiping {
            [Register ("isSwiping", "()Z", "GetIsSwipingHandler")]
            get {
                if (id_isSwiping == IntPtr.Zero)
                    id_isSwiping = JNIEnv.GetMethodID (class_ref, "isSwiping", "()Z");
                // Same dispatch rule as IsReleased: virtual call for the exact type, nonvirtual
                // call on ThresholdClass for managed subclasses so an override calling base does
                // not re-enter itself.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isSwiping);
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSwiping", "()Z"));
            }
        }

        /// <summary>
        /// Getter connector for the outside-window duration; the setter has its own delegate below,
        /// so a subclass can override either accessor and each is registered separately.
        /// </summary>
        static Delegate cb_getMoveToOutsideWindowAnimationDuration;
        static Delegate GetGetMoveToOutsideWindowAnimationDurationHandler ()
        {
            if (cb_getMoveToOutsideWindowAnimationDuration == null)
                cb_getMoveToOutsideWindowAnimationDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMoveToOutsideWindowAnimationDuration);
            return cb_getMoveToOutsideWindowAnimationDuration;
        }

        /// <summary>
        /// Hands the managed property value back to Java as a long, matching the "J" return type in
        /// the signature.
        /// </summary>
        static long n_GetMoveToOutsideWindowAnimationDuration (IntPtr jnienv, IntPtr native__this)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MoveToOutsideWindowAnimationDuration;
        }

        static Delegate cb_setMoveToOutsideWindowAnimationDuration_J;
        static Delegate GetSetMoveToOutsideWindowAnimationDuration_JHandler ()
        {
            if (cb_setMoveToOutsideWindowAnimationDuration_J == null)
                cb_setMoveToOutsideWindowAnimationDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMoveToOutsideWindowAnimationDuration_J);
            return cb_setMoveToOutsideWindowAnimationDuration_J;
        }

        /// <summary>
        /// Java calls this with the new value in p0; the managed setter then runs, so a subclass
        /// override can act on the value before it reaches the Java field.
        /// </summary>
        static void n_SetMoveToOutsideWindowAnimationDuration_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.MoveToOutsideWindowAnimationDuration = p0;
        }

        static IntPtr id_getMoveToOutsideWindowAnimationDuration;
        static IntPtr id_setMoveToOutsideWindowAnimationDuration_J;
        /// <summary>
        /// Duration carried as a 64-bit long to match "()J" and "(J)V"; the wrapper passes any
        /// value through without a range check, so zero or negative values go to Java as given.
        /// </summary>
        public virtual unsafe long MoveToOutsideWindowAnimationDuration {
            [Register ("getMoveToOutsideWindowAnimationDuration", "()J", "GetGetMoveToOutsideWindowAnimationDurationHandler")]
            get {
                if (id_getMoveToOutsideWindowAnimationDuration == IntPtr.Zero)
                    id_getMoveToOutsideWindowAnimationDuration = JNIEnv.GetMethodID (class_ref, "getMoveToOutsideWindowAnimationDuration", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getMoveToOutsideWindowAnimationDuration);
                return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMoveToOutsideWindowAnimationDuration", "()J"));
            }
            [Register ("setMoveToOutsideWindowAnimationDuration", "(J)V", "GetSetMoveToOutsideWindowAnimationDuration_JHandler")]
            set {
                if (id_setMoveToOutsideWindowAnimationDuration_J == IntPtr.Zero)
                    id_setMoveToOutsideWindowAnimationDuration_J = JNIEnv.GetMethodID (class_ref, "setMoveToOutsideWindowAnimationDuration", "(J)V");
                // One JValue slot on the stack holds the argument; it only needs to live until the
                // synchronous JNI call returns, which happens before the setter exits.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Virtual set for the exact type; otherwise the nonvirtual branch below, so a
                // subclass override that calls base does not loop through Java.
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_setMoveToOutsideWindowAnimationDuration_J, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMoveToOutsideWindowAnimationDuration", "(J)V"), __args);
            }
        }

        /// <summary>
        /// Connector for reading the specified-position duration, built lazily like the others.
        /// </summary>
        static Delegate cb_getMoveToSpecifiedPositionAnimationDuration;
        static Delegate GetGetMoveToSpecifiedPositionAnimationDurationHandler ()
        {
            if (cb_getMoveToSpecifiedPositionAnimationDuration == null)
                cb_getMoveToSpecifiedPositionAnimationDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMoveToSpecifiedPositionAnimationDuration);
            return cb_getMoveToSpecifiedPositionAnimationDuration;
        }

        static long n_GetMoveToSpecifiedPositionAnimationDuration (IntPtr jnienv, IntPtr native__this)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MoveToSpecifiedPositionAnimationDuration;
        }

        static Delegate cb_setMoveToSpecifiedPositionAnimationDuration_J;
        static Delegate GetSetMoveToSpecifiedPositionAnimationDuration_JHandler ()
        {
            if (cb_setMoveToSpecifiedPositionAnimationDuration_J == null)
                cb_setMoveToSpecifiedPositionAnimationDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMoveToSpecifiedPositionAnimationDuration_J);
            return cb_setMoveToSpecifiedPositionAnimationDuration_J;
        }

        /// <summary>
        /// Java-to-managed setter entry; p0 is forwarded unchanged into the managed property.
        /// </summary>
        static void n_SetMoveToSpecifiedPositionAnimationDuration_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.MoveToSpecifiedPositionAnimationDuration = p0;
        }

        static IntPtr id_getMoveToSpecifiedPositionAnimationDuration;
        static IntPtr id_setMoveToSpecifiedPositionAnimationDuration_J;
        /// <summary>
        /// A second long-valued duration, shaped exactly like MoveToOutsideWindowAnimationDuration:
        /// lazily cached getter and setter IDs and the same two dispatch branches.
        /// </summary>
        public virtual unsafe long MoveToSpecifiedPositionAnimationDuration {
            [Register ("getMoveToSpecifiedPositionAnimationDuration", "()J", "GetGetMoveToSpecifiedPositionAnimationDurationHandler")]
            get {
                if (id_getMoveToSpecifiedPositionAnimationDuration == IntPtr.Zero)
                    id_getMoveToSpecifiedPositionAnimationDuration = JNIEnv.GetMethodID (class_ref, "getMoveToSpecifiedPositionAnimationDuration", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getMoveToSpecifiedPositionAnimationDuration);
                return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMoveToSpecifiedPositionAnimationDuration", "()J"));
            }
            [Register ("setMoveToSpecifiedPositionAnimationDuration", "(J)V", "GetSetMoveToSpecifiedPositionAnimationDuration_JHandler")]
            set {
                if (id_setMoveToSpecifiedPositionAnimationDuration_J == IntPtr.Zero)
                    id_setMoveToSpecifiedPositionAnimationDuration_J = JNIEnv.GetMethodID (class_ref, "setMoveToSpecifiedPositionAnimationDuration", "(J)V");
                // The value is packed into one stack JValue; setting 300, for instance, passes a
                // single long slot holding 300 to setMoveToSpecifiedPositionAnimationDuration.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_setMoveToSpecifiedPositionAnimationDuration_J, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMoveToSpecifiedPositionAnimationDuration", "(J)V"), __args);
            }
        }

        /// <summary>
        /// Getter connector for the listener; Java callers receive a JNI handle to whatever
        /// listener the managed property returns.
        /// </summary>
        static Delegate cb_getOnItemSwipeEventListener;
        static Delegate GetGetOnItemSwipeEventListenerHandler ()
        {
            if (cb_getOnItemSwipeEventListener == null)
                cb_getOnItemSwipeEventListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnItemSwipeEventListener);
            return cb_getOnItemSwipeEventListener;
        }

        /// <summary>
        /// ToLocalJniHandle converts the managed listener into a local reference, which is what a
        /// Java method returning an object expects to receive.
        /// </summary>
        static IntPtr n_GetOnItemSwipeEventListener (IntPtr jnienv, IntPtr native__this)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.OnItemSwipeEventListener);
        }

        static Delegate cb_setOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_;
        static Delegate GetSetOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_Handler ()
        {
            if (cb_setOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_ == null)
                cb_setOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_);
            return cb_setOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_;
        }

        /// <summary>
        /// Wraps the incoming Java listener as a managed IOnItemSwipeEventListener without taking
        /// ownership of its reference, then assigns it through the managed setter.
        /// </summary>
        static void n_SetOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            RecyclerViewSwipeManager.IOnItemSwipeEventListener p0 = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager.IOnItemSwipeEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnItemSwipeEventListener = p0;
        }

        static IntPtr id_getOnItemSwipeEventListener;
        static IntPtr id_setOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_;
        /// <summary>
        /// The one listener slot on the Java object. ItemSwipeStarted and ItemSwipeFinished install
        /// their implementor through this setter, so assigning a listener here directly replaces
        /// the one those events depend on, and reading it returns whatever the Java side currently
        /// holds.
        /// </summary>
        public virtual unsafe RecyclerViewSwipeManager.IOnItemSwipeEventListener OnItemSwipeEventListener {
            [Register ("getOnItemSwipeEventListener", "()Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener;", "GetGetOnItemSwipeEventListenerHandler")]
            get {
                if (id_getOnItemSwipeEventListener == IntPtr.Zero)
                    id_getOnItemSwipeEventListener = JNIEnv.GetMethodID (class_ref, "getOnItemSwipeEventListener", "()Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener;");
                // GetObject returns the existing managed object when the listener was created in
                // C#, such as the event implementor; a listener that exists only in Java is
                // wrapped by the invoker class further down, resolved through the interface's
                // Register attribute.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager.IOnItemSwipeEventListener> (JNIEnv.CallObjectMethod (Handle, id_getOnItemSwipeEventListener), JniHandleOwnership.TransferLocalRef);
                // TransferLocalRef hands the local reference returned by the call to the resulting
                // wrapper, so no extra reference is left behind on this path either.
                return global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager.IOnItemSwipeEventListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnItemSwipeEventListener", "()Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setOnItemSwipeEventListener", "(Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener;)V", "GetSetOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_Handler")]
            set {
                if (id_setOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_ == IntPtr.Zero)
                    id_setOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_ = JNIEnv.GetMethodID (class_ref, "setOnItemSwipeEventListener", "(Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener;)V");
                // The listener goes into the JValue as an object reference taken from its Java
                // handle.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_setOnItemSwipeEventListener_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_OnItemSwipeEventListener_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnItemSwipeEventListener", "(Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener;)V"), __args);
                // Keeps the listener's managed wrapper reachable until the nonvirtual call has
                // returned, so its handle is not released while Java is still reading the
                // argument.
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Connector for the return-to-default duration getter.
        /// </summary>
        static Delegate cb_getReturnToDefaultPositionAnimationDuration;
        static Delegate GetGetReturnToDefaultPositionAnimationDurationHandler ()
        {
            if (cb_getReturnToDefaultPositionAnimationDuration == null)
                cb_getReturnToDefaultPositionAnimationDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetReturnToDefaultPositionAnimationDuration);
            return cb_getReturnToDefaultPositionAnimationDuration;
        }

        static long n_GetReturnToDefaultPositionAnimationDuration (IntPtr jnienv, IntPtr native__this)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ReturnToDefaultPositionAnimationDuration;
        }

        static Delegate cb_setReturnToDefaultPositionAnimationDuration_J;
        static Delegate GetSetReturnToDefaultPositionAnimationDuration_JHandler ()
        {
            if (cb_setReturnToDefaultPositionAnimationDuration_J == null)
                cb_setReturnToDefaultPositionAnimationDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetReturnToDefaultPositionAnimationDuration_J);
            return cb_setReturnToDefaultPositionAnimationDuration_J;
        }

        /// <summary>
        /// Java-side setter entry for subclasses; stores p0 through the managed property.
        /// </summary>
        static void n_SetReturnToDefaultPositionAnimationDuration_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ReturnToDefaultPositionAnimationDuration = p0;
        }

        static IntPtr id_getReturnToDefaultPositionAnimationDuration;
        static IntPtr id_setReturnToDefaultPositionAnimationDuration_J;
        /// <summary>
        /// Third long-valued duration, following the same getter and setter pattern as the two
        /// above.
        /// </summary>
        public virtual unsafe long ReturnToDefaultPositionAnimationDuration {
            [Register ("getReturnToDefaultPositionAnimationDuration", "()J", "GetGetReturnToDefaultPositionAnimationDurationHandler")]
            get {
                if (id_getReturnToDefaultPositionAnimationDuration == IntPtr.Zero)
                    id_getReturnToDefaultPositionAnimationDuration = JNIEnv.GetMethodID (class_ref, "getReturnToDefaultPositionAnimationDuration", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getReturnToDefaultPositionAnimationDuration);
                return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReturnToDefaultPositionAnimationDuration", "()J"));
            }
            [Register ("setReturnToDefaultPositionAnimationDuration", "(J)V", "GetSetReturnToDefaultPositionAnimationDuration_JHandler")]
            set {
                if (id_setReturnToDefaultPositionAnimationDuration_J == IntPtr.Zero)
                    id_setReturnToDefaultPositionAnimationDuration_J = JNIEnv.GetMethodID (class_ref, "setReturnToDefaultPositionAnimationDuration", "(J)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_setReturnToDefaultPositionAnimationDuration_J, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReturnToDefaultPositionAnimationDuration", "(J)V"), __args);
            }
        }

        /// <summary>
        /// Connector for the threshold distance getter; unlike the durations this one carries a
        /// 32-bit int, "I" in the signature.
        /// </summary>
        static Delegate cb_getSwipeThresholdDistance;
        static Delegate GetGetSwipeThresholdDistanceHandler ()
        {
            if (cb_getSwipeThresholdDistance == null)
                cb_getSwipeThresholdDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwipeThresholdDistance);
            return cb_getSwipeThresholdDistance;
        }

        /// <summary>
        /// Returns the managed int as-is, so a subclass override can report its own threshold to
        /// the Java code that asks for it.
        /// </summary>
        static int n_GetSwipeThresholdDistance (IntPtr jnienv, IntPtr native__this)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SwipeThresholdDistance;
        }

        static Delegate cb_setSwipeThresholdDistance_I;
        static Delegate GetSetSwipeThresholdDistance_IHandler ()
        {
            if (cb_setSwipeThresholdDistance_I == null)
                cb_setSwipeThresholdDistance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwipeThresholdDistance_I);
            return cb_setSwipeThresholdDistance_I;
        }

        static void n_SetSwipeThresholdDistance_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SwipeThresholdDistance = p0;
        }

        static IntPtr id_getSwipeThresholdDistance;
        static IntPtr id_setSwipeThresholdDistance_I;
        /// <summary>
        /// Threshold carried as a Java int; the wrapper does no validation, so zero or negative
        /// values are passed straight to setSwipeThresholdDistance.
        /// </summary>
        public virtual unsafe int SwipeThresholdDistance {
            [Register ("getSwipeThresholdDistance", "()I", "GetGetSwipeThresholdDistanceHandler")]
            get {
                if (id_getSwipeThresholdDistance == IntPtr.Zero)
                    id_getSwipeThresholdDistance = JNIEnv.GetMethodID (class_ref, "getSwipeThresholdDistance", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getSwipeThresholdDistance);
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSwipeThresholdDistance", "()I"));
            }
            [Register ("setSwipeThresholdDistance", "(I)V", "GetSetSwipeThresholdDistance_IHandler")]
            set {
                if (id_setSwipeThresholdDistance_I == IntPtr.Zero)
                    id_setSwipeThresholdDistance_I = JNIEnv.GetMethodID (class_ref, "setSwipeThresholdDistance", "(I)V");
                // Single int argument; a value of 48, for example, becomes one JValue holding 48.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_setSwipeThresholdDistance_I, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeThresholdDistance", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Connector delegate for attachRecyclerView, used from Java only when a subclass overrides
        /// AttachRecyclerView.
        /// </summary>
        static Delegate cb_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_;
        static Delegate GetAttachRecyclerView_Landroid_support_v7_widget_RecyclerView_Handler ()
        {
            if (cb_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_ == null)
                cb_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachRecyclerView_Landroid_support_v7_widget_RecyclerView_);
            return cb_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_;
        }

        /// <summary>
        /// Wraps the incoming Java RecyclerView without taking ownership and passes it to the
        /// managed method, so an override sees the same view the Java caller supplied.
        /// </summary>
        static void n_AttachRecyclerView_Landroid_support_v7_widget_RecyclerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::AndroidX.RecyclerView.Widget.RecyclerView p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AttachRecyclerView (p0);
        }

        static IntPtr id_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_;
        /// <summary>
        /// Hands the RecyclerView to the Java manager; this wrapper stores no reference to the view
        /// itself, so what keeps it attached is whatever the Java side retains.
        /// </summary>
        [Register ("attachRecyclerView", "(Landroidx/recyclerview/widget/RecyclerView;)V", "GetAttachRecyclerView_Landroid_support_v7_widget_RecyclerView_Handler")]
        public virtual unsafe void AttachRecyclerView (global::AndroidX.RecyclerView.Widget.RecyclerView p0)
        {
            if (id_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_ == IntPtr.Zero)
                id_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_ = JNIEnv.GetMethodID (class_ref, "attachRecyclerView", "(Landroidx/recyclerview/widget/RecyclerView;)V");
            // The view's Java handle is packed into a single stack argument for the call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType) {
                JNIEnv.CallVoidMethod (Handle, id_attachRecyclerView_Landroid_support_v7_widget_RecyclerView_, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attachRecyclerView", "(Landroidx/recyclerview/widget/RecyclerView;)V"), __args);
            // Keeps the managed RecyclerView wrapper alive through the nonvirtual call so its JNI
            // handle stays valid while Java uses it.
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Connector for cancelSwipe, created lazily for subclasses that override CancelSwipe.
        /// </summary>
        static Delegate cb_cancelSwipe;
        static Delegate GetCancelSwipeHandler ()
        {
            if (cb_cancelSwipe == null)
                cb_cancelSwipe = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelSwipe);
            return cb_cancelSwipe;
        }

        static void n_CancelSwipe (IntPtr jnienv, IntPtr native__this)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CancelSwipe ();
        }

        static IntPtr id_cancelSwipe;
        /// <summary>
        /// Takes no arguments and returns nothing, so no JValue buffer is needed; the method only
        /// chooses between the virtual and the nonvirtual call.
        /// </summary>
        [Register ("cancelSwipe", "()V", "GetCancelSwipeHandler")]
        public virtual void CancelSwipe ()
        {
            if (id_cancelSwipe == IntPtr.Zero)
                id_cancelSwipe = JNIEnv.GetMethodID (class_ref, "cancelSwipe", "()V");
            if (GetType () == ThresholdType) {
                JNIEnv.CallVoidMethod (Handle, id_cancelSwipe);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelSwipe", "()V"));
        }

        /// <summary>
        /// Connector for createWrappedAdapter; its Java-to-managed side must return a JNI handle
        /// rather than a managed object.
        /// </summary>
        static Delegate cb_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_;
        static Delegate GetCreateWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_Handler ()
        {
            if (cb_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ == null)
                cb_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_);
            return cb_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_;
        }

        /// <summary>
        /// Wraps the adapter passed from Java, calls the managed method and converts the returned
        /// adapter to a local reference for Java, so an override can substitute an adapter of its
        /// own.
        /// </summary>
        static IntPtr n_CreateWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CreateWrappedAdapter (p0));
        }

        static IntPtr id_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_;
        /// <summary>
        /// Passes p0 to the Java manager and wraps the adapter object Java returns;
        /// TransferLocalRef gives the new wrapper ownership of the returned reference.
        /// </summary>
        [Register ("createWrappedAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetCreateWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_Handler")]
        public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter CreateWrappedAdapter (global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0)
        {
            if (id_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ == IntPtr.Zero)
                id_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ = JNIEnv.GetMethodID (class_ref, "createWrappedAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The result is held in __ret so the KeepAlive below runs on both dispatch paths
            // before the method returns.
            global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter __ret;
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (JNIEnv.CallObjectMethod (Handle, id_createWrappedAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createWrappedAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Landroidx/recyclerview/widget/RecyclerView$Adapter;"), __args), JniHandleOwnership.TransferLocalRef);
            // Keeps p0 reachable until either call has completed, so the argument's handle cannot
            // be collected in the middle of the call.
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Connector for performFakeSwipe, whose Java signature takes a view holder and an int and
        /// returns a boolean.
        /// </summary>
        static Delegate cb_performFakeSwipe_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
        static Delegate GetPerformFakeSwipe_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
        {
            if (cb_performFakeSwipe_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                cb_performFakeSwipe_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_PerformFakeSwipe_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
            return cb_performFakeSwipe_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
        }

        /// <summary>
        /// Wraps the Java view holder without taking ownership, forwards both arguments and returns
        /// the managed override's boolean to Java.
        /// </summary>
        static bool n_PerformFakeSwipe_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.PerformFakeSwipe (p0, p1);
        }

        static IntPtr id_performFakeSwipe_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
        /// <summary>
        /// Forwards a view holder and an int to Java performFakeSwipe and returns its boolean; the
        /// int is passed through unchanged with no range check.
        /// </summary>
        [Register ("performFakeSwipe", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)Z", "GetPerformFakeSwipe_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
        public virtual unsafe bool PerformFakeSwipe (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, int p1)
        {
            if (id_performFakeSwipe_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
                id_performFakeSwipe_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "performFakeSwipe", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)Z");
            // Two stack slots, object then int, in the order the "(L...ViewHolder;I)Z" signature
            // lists them; swapping them would mismatch the JNI call.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // As in CreateWrappedAdapter, the result is captured first so GC.KeepAlive can run on
            // both branches before returning.
            bool __ret;
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod (Handle, id_performFakeSwipe_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performFakeSwipe", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)Z"), __args);
            GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Connector for release, created lazily for subclasses that override Release.
        /// </summary>
        static Delegate cb_release;
        static Delegate GetReleaseHandler ()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
            return cb_release;
        }

        static void n_Release (IntPtr jnienv, IntPtr native__this)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Release ();
        }

        static IntPtr id_release;
        /// <summary>
        /// Forwards to Java release; it does not dispose this managed wrapper or clear Handle, so
        /// the managed object lives on under the normal rules of the runtime.
        /// </summary>
        [Register ("release", "()V", "GetReleaseHandler")]
        public virtual void Release ()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
            if (GetType () == ThresholdType) {
                JNIEnv.CallVoidMethod (Handle, id_release);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
        }

        /// <summary>
        /// Connector for setLongPressTimeout, used when a subclass overrides SetLongPressTimeout.
        /// </summary>
        static Delegate cb_setLongPressTimeout_I;
        static Delegate GetSetLongPressTimeout_IHandler ()
        {
            if (cb_setLongPressTimeout_I == null)
                cb_setLongPressTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLongPressTimeout_I);
            return cb_setLongPressTimeout_I;
        }

        static void n_SetLongPressTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            RecyclerViewSwipeManager __this = global::Java.Lang.Object.GetObject<RecyclerViewSwipeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetLongPressTimeout (p0);
        }

        static IntPtr id_setLongPressTimeout_I;
        /// <summary>
        /// Setter only: no matching getter is bound, so the timeout cannot be read back through
        /// this wrapper. The int goes to Java unchanged.
        /// </summary>
        [Register ("setLongPressTimeout", "(I)V", "GetSetLongPressTimeout_IHandler")]
        public virtual unsafe void SetLongPressTimeout (int p0)
        {
            if (id_setLongPressTimeout_I == IntPtr.Zero)
                id_setLongPressTimeout_I = JNIEnv.GetMethodID (class_ref, "setLongPressTimeout", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType) {
                JNIEnv.CallVoidMethod (Handle, id_setLongPressTimeout_I, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLongPressTimeout", "(I)V"), __args);
        }

        /// <summary>
        /// Weak reference to the one IOnItemSwipeEventListenerImplementor shared by both events
        /// below; being weak, this field does not by itself keep the implementor alive.
        /// </summary>
        WeakReference weak_implementor___SetOnItemSwipeEventListener;

        /// <summary>
        /// Adding a handler reuses the implementor held in the weak field if it still exists, or
        /// creates one with __CreateIOnItemSwipeEventListenerImplementor and installs it as the
        /// Java listener through the setter lambda, then subscribes the handler to
        /// OnItemSwipeFinishedHandler.
        /// </summary>
        public event global::System.EventHandler<ItemSwipeFinishedEventArgs> ItemSwipeFinished {
            add {	  
             	global::Java.Interop.EventHelper.AddEventHandler<IOnItemSwipeEventListener, IOnItemSwipeEventListenerImplementor> (
                    ref weak_implementor___SetOnItemSwipeEventListener,
                    __CreateIOnItemSwipeEventListenerImplementor,
                    __v => OnItemSwipeEventListener = __v, 
                    h => h.OnItemSwipeFinishedHandler += value);
            }
            // After unsubscribing, __IsEmpty checks both handler fields; the Java listener is set
            // to null only when neither event has handlers left, so removing the last Finished
            // handler keeps the listener while Started handlers remain.
            remove {                   
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnItemSwipeEventListener, IOnItemSwipeEventListenerImplementor> (
                    ref weak_implementor___SetOnItemSwipeEventListener,
                    IOnItemSwipeEventListenerImplementor.__IsEmpty,
                    __v => OnItemSwipeEventListener = null, 
                    h => h.OnItemSwipeFinishedHandler -= value);
            }
        }

        /// <summary>
        /// Shares weak_implementor___SetOnItemSwipeEventListener with ItemSwipeFinished, so
        /// subscribing to both events installs a single listener on Java rather than two that would
        /// replace each other.
        /// </summary>
        public event global::System.EventHandler<ItemSwipeStartedEventArgs> ItemSwipeStarted {
            add {	  
             	global::Java.Interop.EventHelper.AddEventHandler<IOnItemSwipeEventListener, IOnItemSwipeEventListenerImplementor> (
                    ref weak_implementor___SetOnItemSwipeEventListener,
                    __CreateIOnItemSwipeEventListenerImplementor,
                    __v => OnItemSwipeEventListener = __v, 
                    h => h.OnItemSwipeStartedHandler += value);
            }
            // Same emptiness test as ItemSwipeFinished: the listener is cleared only when both
            // handler fields are null.
            remove {                   
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnItemSwipeEventListener, IOnItemSwipeEventListenerImplementor> (
                    ref weak_implementor___SetOnItemSwipeEventListener,
                    IOnItemSwipeEventListenerImplementor.__IsEmpty,
                    __v => OnItemSwipeEventListener = null, 
                    h => h.OnItemSwipeStartedHandler -= value);
            }
        }

        /// <summary>
        /// Factory passed to EventHelper; the manager is stored as the implementor's sender, so
        /// every handler receives this instance as its sender argument.
        /// </summary>
        IOnItemSwipeEventListenerImplementor __CreateIOnItemSwipeEventListenerImplementor ()
        {
            return new IOnItemSwipeEventListenerImplementor (this);
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/interface[@name='RecyclerViewSwipeManager.OnItemSwipeEventListener']"
        [global::Android.Runtime.Register("com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener", "", "Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager/IOnItemSwipeEventListenerInvoker")]
        public interface IOnItemSwipeEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
        {
            /// <summary>
            /// Java calls this with three ints; the connector string names
            /// GetOnItemSwipeFinished_IIIHandler on the invoker type, which is how a managed
            /// implementation of the interface receives the call.
            /// </summary>
            [Register ("onItemSwipeFinished", "(III)V", "GetOnItemSwipeFinished_IIIHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager/IOnItemSwipeEventListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            void OnItemSwipeFinished (int p0, int p1, int p2);

            /// <summary>
            /// Single-int counterpart of the finished callback, routed through
            /// GetOnItemSwipeStarted_IHandler on the same invoker type.
            /// </summary>
            [Register ("onItemSwipeStarted", "(I)V", "GetOnItemSwipeStarted_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager/IOnItemSwipeEventListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
            void OnItemSwipeStarted (int p0);
        }

        /// <summary>
        /// Java type registered for this implementor; the constructor below instantiates it by the
        /// same name, so the two strings must stay identical.
        /// </summary>
        [global::Android.Runtime.Register("mono/com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager_OnItemSwipeEventListenerImplementor")]
		internal sealed class IOnItemSwipeEventListenerImplementor : global::Java.Lang.Object, IOnItemSwipeEventListener
		{
			/// <summary>
			/// Object reported as sender to every handler; set once in the constructor to the
			/// manager that created this implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer by class name with a no-argument constructor and only then
			/// stores sender; TransferLocalRef passes ownership of the new local reference to this
			/// wrapper.
			/// </summary>
			public IOnItemSwipeEventListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager_OnItemSwipeEventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
            /// <summary>
            /// Handlers for the finished callback; EventHelper adds and removes delegates here, and
            /// __IsEmpty reads it.
            /// </summary>
            public  System.EventHandler<RecyclerViewSwipeManager.ItemSwipeFinishedEventArgs> OnItemSwipeFinishedHandler;            
            /// <summary>
            /// Called from Java through the interface. Copying the field into a local first means
            /// that a handler removed on another thread between the check and the call cannot cause
            /// a null invocation; with no handler attached the call is ignored.
            /// </summary>
            public  void OnItemSwipeFinished(int p0, int p1, int p2)
            {
                var __h = OnItemSwipeFinishedHandler;
                if (__h != null)
                    __h(sender, new RecyclerViewSwipeManager.ItemSwipeFinishedEventArgs(p0, p1, p2));
            }
            

            /// <summary>
            /// Handlers for the started callback, managed in the same way as
            /// OnItemSwipeFinishedHandler.
            /// </summary>
            public  System.EventHandler<RecyclerViewSwipeManager.ItemSwipeStartedEventArgs> OnItemSwipeStartedHandler;            
            /// <summary>
            /// Wraps the single int in ItemSwipeStartedEventArgs and raises it with the stored
            /// sender; as with the finished callback, nothing happens when no handler is attached.
            /// </summary>
            public  void OnItemSwipeStarted(int p0)
            {
                var __h = OnItemSwipeStartedHandler;
                if (__h != null)
                    __h(sender, new RecyclerViewSwipeManager.ItemSwipeStartedEventArgs(p0));
            }
            
        
			/// <summary>
			/// Emptiness test used by RemoveEventHandler: true only when both handler fields are
			/// null, so with one Started handler left it returns false and the listener stays
			/// installed.
			/// </summary>
			internal static bool __IsEmpty (RecyclerViewSwipeManager.IOnItemSwipeEventListenerImplementor value)
			{
				return value.OnItemSwipeFinishedHandler == null && value.OnItemSwipeStartedHandler == null;
			}
#pragma warning restore 0169
        }
        
        /// <summary>
        /// These are compile-time constants; the Register attributes name the Java fields each one
        /// mirrors, and editing a value here does not change what the Java side uses.
        /// </summary>
        public static class InterfaceConsts
        {
            /// <summary>
            /// AfterSwipeReactionDefault and AfterSwipeReactionMoveToOrigin share 0, so a
            /// comparison against either one matches both; the remaining after-swipe values are 1,
            /// 2 and 3.
            /// </summary>
            [global::Android.Runtime.Register ("AFTER_SWIPE_REACTION_DEFAULT")]
            public const int AfterSwipeReactionDefault = (int) 0;
            
            [global::Android.Runtime.Register ("AFTER_SWIPE_REACTION_DO_NOTHING")]
            public const int AfterSwipeReactionDoNothing = (int) 3;
            
            [global::Android.Runtime.Register ("AFTER_SWIPE_REACTION_MOVE_TO_ORIGIN")]
            public const int AfterSwipeReactionMoveToOrigin = (int) 0;
            
            [global::Android.Runtime.Register ("AFTER_SWIPE_REACTION_MOVE_TO_SWIPED_DIRECTION")]
            public const int AfterSwipeReactionMoveToSwipedDirection = (int) 2;
            
            [global::Android.Runtime.Register ("AFTER_SWIPE_REACTION_REMOVE_ITEM")]
            public const int AfterSwipeReactionRemoveItem = (int) 1;
            
            /// <summary>
            /// The five drawable values use each of 0 through 4 exactly once.
            /// </summary>
            [global::Android.Runtime.Register ("DRAWABLE_SWIPE_DOWN_BACKGROUND")]
            public const int DrawableSwipeDownBackground = (int) 4;
            
            [global::Android.Runtime.Register ("DRAWABLE_SWIPE_LEFT_BACKGROUND")]
            public const int DrawableSwipeLeftBackground = (int) 1;
            
            [global::Android.Runtime.Register ("DRAWABLE_SWIPE_NEUTRAL_BACKGROUND")]
            public const int DrawableSwipeNeutralBackground = (int) 0;
            
            [global::Android.Runtime.Register ("DRAWABLE_SWIPE_RIGHT_BACKGROUND")]
            public const int DrawableSwipeRightBackground = (int) 3;
            
            [global::Android.Runtime.Register ("DRAWABLE_SWIPE_UP_BACKGROUND")]
            public const int DrawableSwipeUpBackground = (int) 2;
            
            /// <summary>
            /// Left and right are exact negatives of each other, as are top and bottom.
            /// </summary>
            [global::Android.Runtime.Register ("OUTSIDE_OF_THE_WINDOW_BOTTOM")]
            public const float OutsideOfTheWindowBottom = (float) 65537;
            
            [global::Android.Runtime.Register ("OUTSIDE_OF_THE_WINDOW_LEFT")]
            public const float OutsideOfTheWindowLeft = (float) -65536;
            
            [global::Android.Runtime.Register ("OUTSIDE_OF_THE_WINDOW_RIGHT")]
            public const float OutsideOfTheWindowRight = (float) 65536;
            
            [global::Android.Runtime.Register ("OUTSIDE_OF_THE_WINDOW_TOP")]
            public const float OutsideOfTheWindowTop = (float) -65537;
            
            /// <summary>
            /// ReactionCanNotSwipeAny, the three CanNotSwipeBoth variants without rubber band and
            /// the four single-direction CanNotSwipe constants all equal 0, so none of them sets a
            /// bit when combined into a reaction value.
            /// </summary>
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_ANY")]
            public const int ReactionCanNotSwipeAny = (int) 0;
            
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_BOTH")]
            public const int ReactionCanNotSwipeBoth = (int) 0;
            
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_BOTH_H")]
            public const int ReactionCanNotSwipeBothH = (int) 0;
            
            /// <summary>
            /// 4097 is ReactionCanNotSwipeLeftWithRubberBandEffect (1) plus
            /// ReactionCanNotSwipeRightWithRubberBandEffect (4096);
            /// ReactionCanNotSwipeBothWithRubberBandEffect below has the same value.
            /// </summary>
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_BOTH_H_WITH_RUBBER_BAND_EFFECT")]
            public const int ReactionCanNotSwipeBothHWithRubberBandEffect = (int) 4097;
            
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_BOTH_V")]
            public const int ReactionCanNotSwipeBothV = (int) 0;
            
            /// <summary>
            /// 262208 is ReactionCanNotSwipeDownWithRubberBandEffect (262144) plus
            /// ReactionCanNotSwipeUpWithRubberBandEffect (64).
            /// </summary>
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_BOTH_V_WITH_RUBBER_BAND_EFFECT")]
            public const int ReactionCanNotSwipeBothVWithRubberBandEffect = (int) 262208;
            
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_BOTH_WITH_RUBBER_BAND_EFFECT")]
            public const int ReactionCanNotSwipeBothWithRubberBandEffect = (int) 4097;
            
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_DOWN")]
            public const int ReactionCanNotSwipeDown = (int) 0;
            
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_DOWN_WITH_RUBBER_BAND_EFFECT")]
            public const int ReactionCanNotSwipeDownWithRubberBandEffect = (int) 262144;
            
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_LEFT")]
            public const int ReactionCanNotSwipeLeft = (int) 0;
            
            /// <summary>
            /// Per direction, the rubber-band, can-swipe and start-mask bits sit at the same
            /// relative offsets: left uses 1, 2, 8; up 64, 128, 512; right 4096, 8192, 32768; down
            /// 262144, 524288, 2097152, each group six bits above the previous one.
            /// </summary>
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_LEFT_WITH_RUBBER_BAND_EFFECT")]
            public const int ReactionCanNotSwipeLeftWithRubberBandEffect = (int) 1;
            
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_RIGHT")]
            public const int ReactionCanNotSwipeRight = (int) 0;
            
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_RIGHT_WITH_RUBBER_BAND_EFFECT")]
            public const int ReactionCanNotSwipeRightWithRubberBandEffect = (int) 4096;
            
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_UP")]
            public const int ReactionCanNotSwipeUp = (int) 0;
            
            [global::Android.Runtime.Register ("REACTION_CAN_NOT_SWIPE_UP_WITH_RUBBER_BAND_EFFECT")]
            public const int ReactionCanNotSwipeUpWithRubberBandEffect = (int) 64;
            
            /// <summary>
            /// 8194 is ReactionCanSwipeLeft (2) plus ReactionCanSwipeRight (8192), the same value
            /// as ReactionCanSwipeBothH.
            /// </summary>
            [global::Android.Runtime.Register ("REACTION_CAN_SWIPE_BOTH")]
            public const int ReactionCanSwipeBoth = (int) 8194;
            
            [global::Android.Runtime.Register ("REACTION_CAN_SWIPE_BOTH_H")]
            public const int ReactionCanSwipeBothH = (int) 8194;
            
            /// <summary>
            /// 524416 is ReactionCanSwipeDown (524288) plus ReactionCanSwipeUp (128).
            /// </summary>
            [global::Android.Runtime.Register ("REACTION_CAN_SWIPE_BOTH_V")]
            public const int ReactionCanSwipeBothV = (int) 524416;
            
            [global::Android.Runtime.Register ("REACTION_CAN_SWIPE_DOWN")]
            public const int ReactionCanSwipeDown = (int) 524288;
            
            [global::Android.Runtime.Register ("REACTION_CAN_SWIPE_LEFT")]
            public const int ReactionCanSwipeLeft = (int) 2;
            
            [global::Android.Runtime.Register ("REACTION_CAN_SWIPE_RIGHT")]
            public const int ReactionCanSwipeRight = (int) 8192;
            
            [global::Android.Runtime.Register ("REACTION_CAN_SWIPE_UP")]
            public const int ReactionCanSwipeUp = (int) 128;
            
            /// <summary>
            /// Each start mask is a single bit that overlaps none of the can-swipe or rubber-band
            /// bits above; for example 8 &amp; 2 is 0 and 2097152 &amp; 524288 is 0.
            /// </summary>
            [global::Android.Runtime.Register ("REACTION_MASK_START_SWIPE_DOWN")]
            public const int ReactionMaskStartSwipeDown = (int) 2097152;
            
            [global::Android.Runtime.Register ("REACTION_MASK_START_SWIPE_LEFT")]
            public const int ReactionMaskStartSwipeLeft = (int) 8;
            
            [global::Android.Runtime.Register ("REACTION_MASK_START_SWIPE_RIGHT")]
            public const int ReactionMaskStartSwipeRight = (int) 32768;
            
            [global::Android.Runtime.Register ("REACTION_MASK_START_SWIPE_UP")]
            public const int ReactionMaskStartSwipeUp = (int) 512;
            
            /// <summary>
            /// 16777216 is 1 shifted left by 24, above every direction bit, so it can be OR-ed with
            /// any of them without collision.
            /// </summary>
            [global::Android.Runtime.Register ("REACTION_START_SWIPE_ON_LONG_PRESS")]
            public const int ReactionStartSwipeOnLongPress = (int) 16777216;
            
            /// <summary>
            /// The result values use each of 0 through 5 exactly once, so they act as distinct
            /// cases rather than combinable bits.
            /// </summary>
            [global::Android.Runtime.Register ("RESULT_CANCELED")]
            public const int ResultCanceled = (int) 1;
            
            [global::Android.Runtime.Register ("RESULT_NONE")]
            public const int ResultNone = (int) 0;
            
            [global::Android.Runtime.Register ("RESULT_SWIPED_DOWN")]
            public const int ResultSwipedDown = (int) 5;
            
            [global::Android.Runtime.Register ("RESULT_SWIPED_LEFT")]
            public const int ResultSwipedLeft = (int) 2;
            
            [global::Android.Runtime.Register ("RESULT_SWIPED_RIGHT")]
            public const int ResultSwipedRight = (int) 4;
            
            [global::Android.Runtime.Register ("RESULT_SWIPED_UP")]
            public const int ResultSwipedUp = (int) 3;
            
            [global::Android.Runtime.Register ("STATE_FLAG_IS_ACTIVE")]
            public const int StateFlagIsActive = (int) 2;
            
            /// <summary>
            /// -2147483648 is int.MinValue, with only the sign bit set, so it combines with
            /// StateFlagSwiping (1) and StateFlagIsActive (2) without overlap; all three OR-ed
            /// together give -2147483645.
            /// </summary>
            [global::Android.Runtime.Register ("STATE_FLAG_IS_UPDATED")]
            public const int StateFlagIsUpdated = (int) -2147483648;
            
            [global::Android.Runtime.Register ("STATE_FLAG_SWIPING")]
            public const int StateFlagSwiping = (int) 1;
        }
        
    
    	/// <summary>
    	/// Carries the three ints of onItemSwipeFinished in the order Java passed them, exposed
    	/// read-only as P0, P1 and P2.
    	/// </summary>
    	public class ItemSwipeFinishedEventArgs : global::System.EventArgs
		{

            /// <summary>
            /// The values are copied into private fields once here and nothing changes them
            /// afterwards.
            /// </summary>
            public ItemSwipeFinishedEventArgs (int p0, int p1, int p2)
			{
			    this.p0 = p0;
			    this.p1 = p1;
			    this.p2 = p2;
			}

			int p0;
			public int P0 {
			    get { return p0; }
			}
			        
			int p1;
			public int P1 {
			    get { return p1; }
			}
			        
			int p2;
			public int P2 {
			    get { return p2; }
			}
			        
		}

    	/// <summary>
    	/// Wraps the single int from onItemSwipeStarted as the read-only P0.
    	/// </summary>
    	public class ItemSwipeStartedEventArgs : global::System.EventArgs
		{

            public ItemSwipeStartedEventArgs (int p0)
			{
			    this.p0 = p0;
			}

			int p0;
			public int P0 {
			    get { return p0; }
			}
			        
		}

    	// Metadata.xml XPath class reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.swipeable']/class[@name='RecyclerViewSwipeManager.InternalHandler']"
        [global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$InternalHandler", DoNotGenerateAcw = true)]
    	public class InternalHandler : global::Android.OS.Handler
    	{
            /// <summary>
            /// Class reference for the nested Java handler class, cached separately from the outer
            /// manager's field of the same name.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get { return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$InternalHandler", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Exact-type check for InternalHandler; a managed subclass of it takes the nonvirtual
            /// branches, as in the outer class.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (InternalHandler); }
            }

            /// <summary>
            /// Wrapping constructor the runtime uses for an existing Java handler instance.
            /// </summary>
            protected InternalHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            static IntPtr id_ctor_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_;
            /// <summary>
            /// Builds a Java handler bound to the given manager, whose handle is passed as the
            /// single constructor argument.
            /// </summary>
            [Register (".ctor", "(Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager;)V", "")]
            public unsafe InternalHandler (RecyclerViewSwipeManager p0)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // As in the manager constructor, an existing Java peer means there is nothing left
                // to create.
                if (Handle != IntPtr.Zero)
                    return;

                // The argument buffer is filled before the try, so both construction branches pass
                // the same marshaled manager reference.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                try {
                    // A subclass is created through its own generated Java type, with the same
                    // constructor signature and arguments.
                    if (GetType () != typeof (InternalHandler)) {
                        SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager;)V", __args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "(Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager;)V", __args);
                        return;
                    }

                    // ID of the one-argument constructor, cached after the first direct
                    // construction.
                    if (id_ctor_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_ == IntPtr.Zero)
                        id_ctor_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager;)V");
                    SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_swipeable_RecyclerViewSwipeManager_, __args);
                } finally {
                    // Keeps the manager argument alive until the Java constructor has finished.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Connector for isCancelSwipeRequested, created lazily for subclasses that override
            /// the property.
            /// </summary>
            static Delegate cb_isCancelSwipeRequested;
            static Delegate GetIsCancelSwipeRequestedHandler ()
            {
                if (cb_isCancelSwipeRequested == null)
                    cb_isCancelSwipeRequested = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelSwipeRequested);
                return cb_isCancelSwipeRequested;
            }

            static bool n_IsCancelSwipeRequested (IntPtr jnienv, IntPtr native__this)
            {
                InternalHandler __this = global::Java.Lang.Object.GetObject<InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.IsCancelSwipeRequested;
            }

            static IntPtr id_isCancelSwipeRequested;
            /// <summary>
            /// Read-only boolean asked of the Java handler on every access; nothing is stored on
            /// the managed side.
            /// </summary>
            public virtual bool IsCancelSwipeRequested {
                [Register ("isCancelSwipeRequested", "()Z", "GetIsCancelSwipeRequestedHandler")]
                get {
                    if (id_isCancelSwipeRequested == IntPtr.Zero)
                        id_isCancelSwipeRequested = JNIEnv.GetMethodID (class_ref, "isCancelSwipeRequested", "()Z");
                    // Same split as the outer class: virtual call for the exact type, nonvirtual
                    // call on ThresholdClass otherwise.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod (Handle, id_isCancelSwipeRequested);
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCancelSwipeRequested", "()Z"));
                }
            }

            static Delegate cb_cancelLongPressDetection;
            static Delegate GetCancelLongPressDetectionHandler ()
            {
                if (cb_cancelLongPressDetection == null)
                    cb_cancelLongPressDetection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelLongPressDetection);
                return cb_cancelLongPressDetection;
            }

            static void n_CancelLongPressDetection (IntPtr jnienv, IntPtr native__this)
            {
                InternalHandler __this = global::Java.Lang.Object.GetObject<InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.CancelLongPressDetection ();
            }

            static IntPtr id_cancelLongPressDetection;
            /// <summary>
            /// Forwards with no arguments and no result; the state it acts on lives entirely in the
            /// Java handler.
            /// </summary>
            [Register ("cancelLongPressDetection", "()V", "GetCancelLongPressDetectionHandler")]
            public virtual void CancelLongPressDetection ()
            {
                if (id_cancelLongPressDetection == IntPtr.Zero)
                    id_cancelLongPressDetection = JNIEnv.GetMethodID (class_ref, "cancelLongPressDetection", "()V");
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_cancelLongPressDetection);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelLongPressDetection", "()V"));
            }

            /// <summary>
            /// This cb_release is a static of the nested class, separate from the manager's, so the
            /// two release methods are registered independently.
            /// </summary>
            static Delegate cb_release;
            static Delegate GetReleaseHandler ()
            {
                if (cb_release == null)
                    cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
                return cb_release;
            }

            static void n_Release (IntPtr jnienv, IntPtr native__this)
            {
                InternalHandler __this = global::Java.Lang.Object.GetObject<InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Release ();
            }

            static IntPtr id_release;
            /// <summary>
            /// Forwards to the handler's Java release; it does not dispose this wrapper or clear
            /// its Handle.
            /// </summary>
            [Register ("release", "()V", "GetReleaseHandler")]
            public virtual void Release ()
            {
                if (id_release == IntPtr.Zero)
                    id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_release);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
            }

            static Delegate cb_removeDeferredCancelSwipeRequest;
            static Delegate GetRemoveDeferredCancelSwipeRequestHandler ()
            {
                if (cb_removeDeferredCancelSwipeRequest == null)
                    cb_removeDeferredCancelSwipeRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveDeferredCancelSwipeRequest);
                return cb_removeDeferredCancelSwipeRequest;
            }

            static void n_RemoveDeferredCancelSwipeRequest (IntPtr jnienv, IntPtr native__this)
            {
                InternalHandler __this = global::Java.Lang.Object.GetObject<InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.RemoveDeferredCancelSwipeRequest ();
            }

            static IntPtr id_removeDeferredCancelSwipeRequest;
            /// <summary>
            /// Forwards with no arguments; like the other handler members it keeps no managed state
            /// of its own.
            /// </summary>
            [Register ("removeDeferredCancelSwipeRequest", "()V", "GetRemoveDeferredCancelSwipeRequestHandler")]
            public virtual void RemoveDeferredCancelSwipeRequest ()
            {
                if (id_removeDeferredCancelSwipeRequest == IntPtr.Zero)
                    id_removeDeferredCancelSwipeRequest = JNIEnv.GetMethodID (class_ref, "removeDeferredCancelSwipeRequest", "()V");
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_removeDeferredCancelSwipeRequest);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeDeferredCancelSwipeRequest", "()V"));
            }

            static Delegate cb_requestDeferredCancelSwipe;
            static Delegate GetRequestDeferredCancelSwipeHandler ()
            {
                if (cb_requestDeferredCancelSwipe == null)
                    cb_requestDeferredCancelSwipe = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestDeferredCancelSwipe);
                return cb_requestDeferredCancelSwipe;
            }

            static void n_RequestDeferredCancelSwipe (IntPtr jnienv, IntPtr native__this)
            {
                InternalHandler __this = global::Java.Lang.Object.GetObject<InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.RequestDeferredCancelSwipe ();
            }

            static IntPtr id_requestDeferredCancelSwipe;
            /// <summary>
            /// Forwards with no arguments; whether the request is later visible through
            /// IsCancelSwipeRequested is decided by the Java handler, not by this wrapper.
            /// </summary>
            [Register ("requestDeferredCancelSwipe", "()V", "GetRequestDeferredCancelSwipeHandler")]
            public virtual void RequestDeferredCancelSwipe ()
            {
                if (id_requestDeferredCancelSwipe == IntPtr.Zero)
                    id_requestDeferredCancelSwipe = JNIEnv.GetMethodID (class_ref, "requestDeferredCancelSwipe", "()V");
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_requestDeferredCancelSwipe);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestDeferredCancelSwipe", "()V"));
            }

            static Delegate cb_startLongPressDetection_Landroid_view_MotionEvent_I;
            static Delegate GetStartLongPressDetection_Landroid_view_MotionEvent_IHandler ()
            {
                if (cb_startLongPressDetection_Landroid_view_MotionEvent_I == null)
                    cb_startLongPressDetection_Landroid_view_MotionEvent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_StartLongPressDetection_Landroid_view_MotionEvent_I);
                return cb_startLongPressDetection_Landroid_view_MotionEvent_I;
            }

            static void n_StartLongPressDetection_Landroid_view_MotionEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                InternalHandler __this = global::Java.Lang.Object.GetObject<InternalHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.StartLongPressDetection (p0, p1);
            }

            static IntPtr id_startLongPressDetection_Landroid_view_MotionEvent_I;
            /// <summary>
            /// Marshals the MotionEvent and the int in the order of the
            /// "(Landroid/view/MotionEvent;I)V" signature.
            /// </summary>
            [Register ("startLongPressDetection", "(Landroid/view/MotionEvent;I)V", "GetStartLongPressDetection_Landroid_view_MotionEvent_IHandler")]
            public virtual unsafe void StartLongPressDetection (global::Android.Views.MotionEvent p0, int p1)
            {
                if (id_startLongPressDetection_Landroid_view_MotionEvent_I == IntPtr.Zero)
                    id_startLongPressDetection_Landroid_view_MotionEvent_I = JNIEnv.GetMethodID (class_ref, "startLongPressDetection", "(Landroid/view/MotionEvent;I)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_startLongPressDetection_Landroid_view_MotionEvent_I, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startLongPressDetection", "(Landroid/view/MotionEvent;I)V"), __args);
                // Keeps the MotionEvent wrapper reachable until the nonvirtual call has returned,
                // so its handle stays valid during the call.
                GC.KeepAlive (p0);
            }
    	}

        /// <summary>
        /// Wraps a Java object that implements OnItemSwipeEventListener but has no managed peer, so
        /// managed code can call it through the interface; it is registered under the interface's
        /// Java name.
        /// </summary>
        [global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener", DoNotGenerateAcw = true)]
        internal class IOnItemSwipeEventListenerInvoker : global::Java.Lang.Object, IOnItemSwipeEventListener
        {
			/// <summary>
			/// Resolves a handle to the interface, returning the existing managed object when one
			/// is registered and otherwise letting the runtime create a wrapper.
			/// </summary>
			public static IOnItemSwipeEventListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnItemSwipeEventListener> (handle, transfer);
			}
			
            /// <summary>
            /// Per-instance global reference to the wrapped object's own Java class, so method IDs
            /// are looked up on the class that actually implements the interface.
            /// </summary>
            private	IntPtr class_ref; protected override global::System.IntPtr ThresholdClass { get { return class_ref; } }

            protected override global::System.Type ThresholdType { get { return typeof (IOnItemSwipeEventListenerInvoker); } }
            
			/// <summary>
			/// Runs as the base-constructor argument, before the handle is stored; a handle whose
			/// object does not implement the Java interface makes construction fail with
			/// InvalidCastException naming the object's actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.milaro.android.widget.advrecyclerview.swipeable.RecyclerViewSwipeManager.OnItemSwipeEventListener"));
					// Reached only when the instance check passes; the handle is returned
					// unchanged to the base constructor.
					return handle;
			}

			/// <summary>
			/// Deletes the global class reference before base disposal, then zeroes the field so a
			/// second Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// After Validate, the object's class is fetched as a local reference, promoted to a
			/// global reference kept in class_ref, and the local reference deleted so it does not
			/// pile up in the current JNI frame.
			/// </summary>
			public IOnItemSwipeEventListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
            }

        /// <summary>
        /// Connector named by the interface's Register attribute; Java calls on a managed
        /// implementation of the interface reach n_OnItemSwipeFinished_III through it.
        /// </summary>
        static global::System.Delegate cb_onItemSwipeFinished_III;
		static Delegate GetOnItemSwipeFinished_IIIHandler ()
		{
		    if (cb_onItemSwipeFinished_III == null)
		        cb_onItemSwipeFinished_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_OnItemSwipeFinished_III);
		    return cb_onItemSwipeFinished_III;
		}

		/// <summary>
		/// Finds the managed implementation behind the Java object, whether the event implementor
		/// or another class, and calls its OnItemSwipeFinished with the three ints unchanged.
		/// </summary>
		static void n_OnItemSwipeFinished_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
		    global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		     __this.OnItemSwipeFinished (p0, p1, p2);
		}

		/// <summary>
		/// The ID cache is per instance rather than static because class_ref can differ from one
		/// wrapped object to the next.
		/// </summary>
		IntPtr id_onItemSwipeFinished_III;
 		/// <summary>
 		/// Managed-to-Java call on the wrapped listener; it is always a plain virtual call, with no
 		/// nonvirtual branch.
 		/// </summary>
 		public unsafe void OnItemSwipeFinished (int p0, int p1, int p2)
 		{
			if (id_onItemSwipeFinished_III == IntPtr.Zero)
				id_onItemSwipeFinished_III = JNIEnv.GetMethodID (class_ref, "onItemSwipeFinished", "(III)V");
			// Three int slots in the order of the "(III)V" signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onItemSwipeFinished_III, __args);

		}

        /// <summary>
        /// Connector for onItemSwipeStarted, built lazily like the finished one.
        /// </summary>
        static global::System.Delegate cb_onItemSwipeStarted_I;
		static Delegate GetOnItemSwipeStarted_IHandler ()
		{
		    if (cb_onItemSwipeStarted_I == null)
		        cb_onItemSwipeStarted_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnItemSwipeStarted_I);
		    return cb_onItemSwipeStarted_I;
		}

		/// <summary>
		/// Resolves the managed implementation and forwards the single int unchanged.
		/// </summary>
		static void n_OnItemSwipeStarted_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
		    global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Milaro.Android.Widget.Advrecyclerview.Swipeable.RecyclerViewSwipeManager.IOnItemSwipeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		     __this.OnItemSwipeStarted (p0);
		}

		/// <summary>
		/// Per-instance ID cache, for the same reason as id_onItemSwipeFinished_III.
		/// </summary>
		IntPtr id_onItemSwipeStarted_I;
 		public unsafe void OnItemSwipeStarted (int p0)
 		{
			if (id_onItemSwipeStarted_I == IntPtr.Zero)
				id_onItemSwipeStarted_I = JNIEnv.GetMethodID (class_ref, "onItemSwipeStarted", "(I)V");
			// One int slot for the "(I)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onItemSwipeStarted_I, __args);

		}
        	    /// <summary>
        	    /// Class reference for the Java interface, looked up once when the type is
        	    /// initialized and used by Validate for the instance check.
        	    /// </summary>
        	    static IntPtr java_class_ref = JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/swipeable/RecyclerViewSwipeManager$OnItemSwipeEventListener");
        }
    }
}
