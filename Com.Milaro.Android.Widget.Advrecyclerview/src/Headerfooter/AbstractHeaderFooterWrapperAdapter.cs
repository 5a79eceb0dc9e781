/*
 * Exposes a Java RecyclerView adapter class and its two nested header and footer adapter classes
 * to managed code through JNI. Each bound member caches a class reference and a method or field id
 * on first use. It then calls Java virtually when the object's runtime type is the bound type, and
 * nonvirtually when a managed subclass is calling down to the Java implementation. Calls coming
 * from Java enter through static n_ callbacks, which find the managed peer and dispatch to the C#
 * member, so managed overrides run. The Get...Handler methods named in each Register attribute
 * build and hold those callback delegates. Subclasses supply the abstract count, create and bind
 * members, which Java reaches through those callbacks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter
{
    /// <summary>
    /// Register ties this type to the named Java class. DoNotGenerateAcw means no Java wrapper
    /// class is emitted for this type itself, because the Java class already exists. Managed
    /// subclasses still get their own Java wrapper types, and those are what the constructor
    /// instantiates.
    /// </summary>
    [Register("com/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "HeaderVH extends android.support.v7.widget.RecyclerView.ViewHolder", "FooterVH extends android.support.v7.widget.RecyclerView.ViewHolder" })]
    public abstract class AbstractHeaderFooterWrapperAdapter : Com.Milaro.Android.Widget.Advrecyclerview.Composedadapter.ComposedAdapter
    {
        // C# const values are copied into calling assemblies at build time, so these three must
        // keep matching the Java constants named in their Register attributes. Editing one here
        // changes nothing on the Java side and only desynchronises callers.
        [Register("SEGMENT_TYPE_FOOTER")]
        public const int SegmentTypeFooter = 2;

        // Header is 0, normal 1 and footer 2, so the numeric order runs header, normal, footer.
        [Register("SEGMENT_TYPE_HEADER")]
        public const int SegmentTypeHeader = 0;

        // Sits between the header value 0 and the footer value 2.
        [Register("SEGMENT_TYPE_NORMAL")]
        public const int SegmentTypeNormal = 1;

        // Holds the global class reference that FindClass stores on first use. Until then it is
        // zero. The nested adapters declare their own field so that each resolves its own Java
        // class.
        internal static nint java_class_handle;
        // FindClass returns the cached reference in java_class_handle once it is set, so only the
        // first access pays for the lookup. Every method id in the outer class is resolved against
        // this class.
        internal static nint class_ref
        {
            get { return JNIEnv.FindClass("com/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter", ref java_class_handle); }
        }

        // The class used for nonvirtual calls. When a managed subclass calls a base member, the
        // Java implementation declared in this class runs rather than any override.
        protected override nint ThresholdClass
        {
            get { return class_ref; }
        }

        // Compared with GetType() in every member to choose the call style. For a subclass
        // MyAdapter, GetType() is MyAdapter, which differs from this type, so the nonvirtual path
        // runs. A virtual call there would reach MyAdapter's Java wrapper, come back into the
        // managed override, and recurse.
        protected override global::System.Type ThresholdType
        {
            get { return typeof(AbstractHeaderFooterWrapperAdapter); }
        }

        // Used by the runtime to wrap an existing Java object without creating a new one. The
        // transfer value tells the base whether the wrapper takes over javaReference or leaves it
        // with the caller.
        protected AbstractHeaderFooterWrapperAdapter(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Cached id of the no-argument Java constructor. Zero means it has not yet been looked up.
        static nint id_ctor;

        // Passes a zero handle to the base, so no Java object exists yet when the body starts. The
        // body creates it.
        [Register(".ctor", "()V", "")]
        public AbstractHeaderFooterWrapperAdapter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when the runtime built this managed peer for a
            // Java-constructed object. Creating a second Java object would give one managed
            // instance two Java identities, so it returns early.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass takes this branch. StartCreateInstance resolves the Java type
            // registered for GetType() and allocates it, to be initialised with the ()V
            // constructor.
            if (GetType() != typeof(AbstractHeaderFooterWrapperAdapter))
            {
                // The handle is attached before the Java constructor runs. That way, any callback
                // the constructor makes into overridden members finds this managed instance.
                // TransferLocalRef lets the wrapper replace the local reference with its own and
                // release the local one.
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()),
                    JniHandleOwnership.TransferLocalRef);
                // Runs the ()V constructor on the object allocated above, completing the allocate,
                // attach, initialise sequence.
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        // Holds the callback delegate once it is created. The static field keeps it reachable for
        // as long as Java may call the native function pointer made from it.
        static Delegate cb_getFooterAdapter;

        // Named as the connector in the FooterAdapter getter's Register attribute. The runtime
        // calls it when it registers natives for a managed subclass that overrides the getter. The
        // null check means the delegate is created only once.
        static Delegate GetGetFooterAdapterHandler()
        {
            if (cb_getFooterAdapter == null)
                cb_getFooterAdapter = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>)n_GetFooterAdapter);
            return cb_getFooterAdapter;
        }

        // Entry point from Java. jnienv is the calling thread's JNI environment, and native__this
        // is a reference to the Java receiver.
        static nint n_GetFooterAdapter(nint jnienv, nint native__this)
        {
            // DoNotTransfer because the reference belongs to the Java caller's frame. GetObject
            // maps it to the existing managed peer, so a subclass override of FooterAdapter is
            // what runs next.
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new local reference for Java to receive as the return
            // value. A null adapter becomes a zero handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle(__this.FooterAdapter);
        }

        // Cached id for getFooterAdapter, resolved against class_ref the first time the getter
        // runs.
        static nint id_getFooterAdapter;

        // Virtual, so a managed override replaces what Java gets from getFooterAdapter through
        // n_GetFooterAdapter. Calling base from that override takes the nonvirtual branch below.
        public virtual AndroidX.RecyclerView.Widget.RecyclerView.Adapter FooterAdapter
        {
            [Register("getFooterAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetGetFooterAdapterHandler")]
            get
            {
                if (id_getFooterAdapter == IntPtr.Zero)
                    id_getFooterAdapter = JNIEnv.GetMethodID(class_ref, "getFooterAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;");
                // Exact bound type: a plain virtual call, so an override in a Java subclass of the
                // wrapped object is honoured.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(JNIEnv.CallObjectMethod(Handle, id_getFooterAdapter), JniHandleOwnership.TransferLocalRef);
                // Subclass calling base: the method id is resolved on ThresholdClass and invoked
                // nonvirtually, which runs this class's Java getFooterAdapter directly.
                return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFooterAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for the getFooterItemCount callback. It is filled by
        // GetGetFooterItemCountHandler and kept alive by being static.
        static Delegate cb_getFooterItemCount;

        // Connector for FooterItemCount. The runtime uses it when registering a subclass's
        // implementation of the abstract getter.
        static Delegate GetGetFooterItemCountHandler()
        {
            if (cb_getFooterItemCount == null)
                cb_getFooterItemCount = JNINativeWrapper.CreateDelegate((Func<nint, nint, int>)n_GetFooterItemCount);
            return cb_getFooterItemCount;
        }

        // The result is a primitive int, so unlike the object-returning callbacks there is no
        // reference to create or release on the way back to Java.
        static int n_GetFooterItemCount(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.FooterItemCount;
        }

        // Abstract, so every concrete subclass must supply it. Java's getFooterItemCount reaches
        // it through n_GetFooterItemCount, and there is no Java implementation here to fall back
        // on.
        public abstract int FooterItemCount
        {
            [Register("getFooterItemCount", "()I", "GetGetFooterItemCountHandler")]
            get;
        }

        // Delegate cache for the getFooterSegment callback.
        static Delegate cb_getFooterSegment;

        // Connector for the FooterSegment getter. Until the first call, cb_getFooterSegment is
        // null.
        static Delegate GetGetFooterSegmentHandler()
        {
            if (cb_getFooterSegment == null)
                cb_getFooterSegment = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>)n_GetFooterSegment);
            return cb_getFooterSegment;
        }

        // Returns the managed segment's handle as a fresh local reference owned by the Java
        // caller.
        static nint n_GetFooterSegment(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FooterSegment);
        }

        static nint id_getFooterSegment;

        // Returns an AdapterPathSegment wrapper. Like the adapter getters, it is virtual, so a
        // managed override is what Java sees through n_GetFooterSegment.
        public virtual Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment FooterSegment
        {
            [Register("getFooterSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;", "GetGetFooterSegmentHandler")]
            get
            {
                if (id_getFooterSegment == IntPtr.Zero)
                    id_getFooterSegment = JNIEnv.GetMethodID(class_ref, "getFooterSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;");
                // Exact type: virtual Java call. The returned local reference is transferred into
                // the wrapper GetObject produces or finds.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>(JNIEnv.CallObjectMethod(Handle, id_getFooterSegment), JniHandleOwnership.TransferLocalRef);
                // Subclass calling base: a nonvirtual call to this class's getFooterSegment.
                return global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFooterSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for the getHeaderAdapter callback, mirroring the footer one.
        static Delegate cb_getHeaderAdapter;

        // Connector for HeaderAdapter. The runtime calls it only when registering natives for a
        // subclass that overrides the getter.
        static Delegate GetGetHeaderAdapterHandler()
        {
            if (cb_getHeaderAdapter == null)
                cb_getHeaderAdapter = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>)n_GetHeaderAdapter);
            return cb_getHeaderAdapter;
        }

        // Java-to-managed path for getHeaderAdapter: find the peer, read the virtual property, and
        // return a new local reference.
        static nint n_GetHeaderAdapter(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.HeaderAdapter);
        }

        static nint id_getHeaderAdapter;

        // Virtual, like FooterAdapter. A managed override becomes Java's getHeaderAdapter result
        // for subclasses.
        public virtual AndroidX.RecyclerView.Widget.RecyclerView.Adapter HeaderAdapter
        {
            [Register("getHeaderAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetGetHeaderAdapterHandler")]
            get
            {
                // The id is resolved once and then reused by the exact-type branch.
                if (id_getHeaderAdapter == IntPtr.Zero)
                    id_getHeaderAdapter = JNIEnv.GetMethodID(class_ref, "getHeaderAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;");
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(JNIEnv.CallObjectMethod(Handle, id_getHeaderAdapter), JniHandleOwnership.TransferLocalRef);
                // Nonvirtual dispatch to ThresholdClass keeps a subclass's base call from looping
                // back into its own override.
                return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHeaderAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for getHeaderItemCount.
        static Delegate cb_getHeaderItemCount;

        // Connector for the abstract HeaderItemCount. The delegate is created on first request and
        // reused afterwards.
        static Delegate GetGetHeaderItemCountHandler()
        {
            if (cb_getHeaderItemCount == null)
                cb_getHeaderItemCount = JNINativeWrapper.CreateDelegate((Func<nint, nint, int>)n_GetHeaderItemCount);
            return cb_getHeaderItemCount;
        }

        // Passes the int from the managed implementation straight back to Java. No reference
        // bookkeeping is needed.
        static int n_GetHeaderItemCount(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HeaderItemCount;
        }

        // Abstract, with no Java fallback in this type. Subclasses must provide the header item
        // count that Java reads through n_GetHeaderItemCount.
        public abstract int HeaderItemCount
        {
            [Register("getHeaderItemCount", "()I", "GetGetHeaderItemCountHandler")]
            get;
        }

        // Delegate cache for getHeaderSegment.
        static Delegate cb_getHeaderSegment;

        // Connector for the HeaderSegment getter.
        static Delegate GetGetHeaderSegmentHandler()
        {
            if (cb_getHeaderSegment == null)
                cb_getHeaderSegment = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>)n_GetHeaderSegment);
            return cb_getHeaderSegment;
        }

        // Returns the header segment to Java as a local reference owned by the caller.
        static nint n_GetHeaderSegment(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.HeaderSegment);
        }

        static nint id_getHeaderSegment;

        // Virtual accessor for the Java getHeaderSegment result, wrapped as AdapterPathSegment.
        public virtual Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment HeaderSegment
        {
            [Register("getHeaderSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;", "GetGetHeaderSegmentHandler")]
            get
            {
                if (id_getHeaderSegment == IntPtr.Zero)
                    id_getHeaderSegment = JNIEnv.GetMethodID(class_ref, "getHeaderSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;");
                // Exact type: virtual call. Otherwise the nonvirtual call on the next path runs
                // this class's implementation.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>(JNIEnv.CallObjectMethod(Handle, id_getHeaderSegment), JniHandleOwnership.TransferLocalRef);
                return global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHeaderSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for getWrappedAdapter.
        static Delegate cb_getWrappedAdapter;

        // Connector for WrappedAdapter, used when a managed subclass overrides it.
        static Delegate GetGetWrappedAdapterHandler()
        {
            if (cb_getWrappedAdapter == null)
                cb_getWrappedAdapter = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>)n_GetWrappedAdapter);
            return cb_getWrappedAdapter;
        }

        // Java-to-managed path for getWrappedAdapter. Its reference handling is the same as the
        // header and footer adapter callbacks.
        static nint n_GetWrappedAdapter(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.WrappedAdapter);
        }

        static nint id_getWrappedAdapter;

        // Virtual accessor for the adapter returned by Java's getWrappedAdapter. Managed overrides
        // feed Java through n_GetWrappedAdapter.
        public virtual AndroidX.RecyclerView.Widget.RecyclerView.Adapter WrappedAdapter
        {
            [Register("getWrappedAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetGetWrappedAdapterHandler")]
            get
            {
                if (id_getWrappedAdapter == IntPtr.Zero)
                    id_getWrappedAdapter = JNIEnv.GetMethodID(class_ref, "getWrappedAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;");
                // Virtual call for the exact type, with the local result transferred into the
                // returned wrapper.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(JNIEnv.CallObjectMethod(Handle, id_getWrappedAdapter), JniHandleOwnership.TransferLocalRef);
                // Nonvirtual base call into this class's getWrappedAdapter for managed subclasses.
                return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getWrappedAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for getWrappedAdapterSegment.
        static Delegate cb_getWrappedAdapterSegment;

        // Connector for WrappedAdapterSegment.
        static Delegate GetGetWrappedAdapterSegmentHandler()
        {
            if (cb_getWrappedAdapterSegment == null)
                cb_getWrappedAdapterSegment = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>)n_GetWrappedAdapterSegment);
            return cb_getWrappedAdapterSegment;
        }

        // Returns the wrapped adapter's segment to Java as a new local reference.
        static nint n_GetWrappedAdapterSegment(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.WrappedAdapterSegment);
        }

        static nint id_getWrappedAdapterSegment;

        // Virtual accessor, wrapped as AdapterPathSegment, for the third segment alongside
        // HeaderSegment and FooterSegment.
        public virtual Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment WrappedAdapterSegment
        {
            [Register("getWrappedAdapterSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;", "GetGetWrappedAdapterSegmentHandler")]
            get
            {
                if (id_getWrappedAdapterSegment == IntPtr.Zero)
                    id_getWrappedAdapterSegment = JNIEnv.GetMethodID(class_ref, "getWrappedAdapterSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;");
                // Same virtual-or-nonvirtual choice as the other getters, keyed on GetType()
                // versus ThresholdType.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>(JNIEnv.CallObjectMethod(Handle, id_getWrappedAdapterSegment), JniHandleOwnership.TransferLocalRef);
                return global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getWrappedAdapterSegment", "()Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Delegate cache for the getFooterItemId(int) callback. The _I suffix matches the single
        // int parameter in the JNI signature (I)J.
        static Delegate cb_getFooterItemId_I;

        // Connector for GetFooterItemId, used when a subclass overrides it.
        static Delegate GetGetFooterItemId_IHandler()
        {
            if (cb_getFooterItemId_I == null)
                cb_getFooterItemId_I = JNINativeWrapper.CreateDelegate((Func<nint, nint, int, long>)n_GetFooterItemId_I);
            return cb_getFooterItemId_I;
        }

        // p0 arrives as a plain int and the result leaves as a long, so this callback creates and
        // releases no references.
        static long n_GetFooterItemId_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetFooterItemId(p0);
        }

        static nint id_getFooterItemId_I;

        // The JNI signature (I)J means it takes an int and returns a long. The value is whatever
        // the Java or overriding implementation yields.
        [Register("getFooterItemId", "(I)J", "GetGetFooterItemId_IHandler")]
        public virtual unsafe long GetFooterItemId(int p0)
        {
            if (id_getFooterItemId_I == IntPtr.Zero)
                id_getFooterItemId_I = JNIEnv.GetMethodID(class_ref, "getFooterItemId", "(I)J");
            // A single JValue is allocated on the stack, so no heap allocation or cleanup is
            // needed. It lives only for this call.
            var __args = stackalloc JValue[1];
            // The int is copied by value. For example, GetFooterItemId(3) stores 3 in __args[0],
            // and CallLongMethod returns the Java long directly.
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
                return JNIEnv.CallLongMethod(Handle, id_getFooterItemId_I, __args);
            // Subclass calling base: a nonvirtual call with the same argument array.
            return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFooterItemId", "(I)J"), __args);
        }

        // Delegate cache for getFooterItemViewType(int).
        static Delegate cb_getFooterItemViewType_I;

        // Connector for GetFooterItemViewType.
        static Delegate GetGetFooterItemViewType_IHandler()
        {
            if (cb_getFooterItemViewType_I == null)
                cb_getFooterItemViewType_I = JNINativeWrapper.CreateDelegate((Func<nint, nint, int, int>)n_GetFooterItemViewType_I);
            return cb_getFooterItemViewType_I;
        }

        // Forwards Java's int argument to the virtual managed method and returns its int result
        // unchanged.
        static int n_GetFooterItemViewType_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetFooterItemViewType(p0);
        }

        static nint id_getFooterItemViewType_I;

        // Signature (I)I: an int in and an int out. Virtual, so a managed override answers Java's
        // calls through n_GetFooterItemViewType_I.
        [Register("getFooterItemViewType", "(I)I", "GetGetFooterItemViewType_IHandler")]
        public virtual unsafe int GetFooterItemViewType(int p0)
        {
            if (id_getFooterItemViewType_I == IntPtr.Zero)
                id_getFooterItemViewType_I = JNIEnv.GetMethodID(class_ref, "getFooterItemViewType", "(I)I");
            // One stack-allocated argument holds p0.
            var __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Exact type: virtual CallIntMethod. Otherwise the nonvirtual call on ThresholdClass
            // runs.
            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_getFooterItemViewType_I, __args);
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFooterItemViewType", "(I)I"), __args);
        }

        // Delegate cache for getHeaderItemId(int).
        static Delegate cb_getHeaderItemId_I;

        // Connector for GetHeaderItemId.
        static Delegate GetGetHeaderItemId_IHandler()
        {
            if (cb_getHeaderItemId_I == null)
                cb_getHeaderItemId_I = JNINativeWrapper.CreateDelegate((Func<nint, nint, int, long>)n_GetHeaderItemId_I);
            return cb_getHeaderItemId_I;
        }

        // Primitive in and primitive out, so this callback only resolves the peer and forwards p0.
        static long n_GetHeaderItemId_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetHeaderItemId(p0);
        }

        static nint id_getHeaderItemId_I;

        // Header counterpart of GetFooterItemId, with the same (I)J signature and the same
        // call-style choice.
        [Register("getHeaderItemId", "(I)J", "GetGetHeaderItemId_IHandler")]
        public virtual unsafe long GetHeaderItemId(int p0)
        {
            if (id_getHeaderItemId_I == IntPtr.Zero)
                id_getHeaderItemId_I = JNIEnv.GetMethodID(class_ref, "getHeaderItemId", "(I)J");
            // The stack-allocated argument array carries p0 by value.
            var __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
                return JNIEnv.CallLongMethod(Handle, id_getHeaderItemId_I, __args);
            // A managed subclass's base call goes nonvirtually to this class's Java
            // getHeaderItemId.
            return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHeaderItemId", "(I)J"), __args);
        }

        // Delegate cache for getHeaderItemViewType(int).
        static Delegate cb_getHeaderItemViewType_I;

        // Connector for GetHeaderItemViewType.
        static Delegate GetGetHeaderItemViewType_IHandler()
        {
            if (cb_getHeaderItemViewType_I == null)
                cb_getHeaderItemViewType_I = JNINativeWrapper.CreateDelegate((Func<nint, nint, int, int>)n_GetHeaderItemViewType_I);
            return cb_getHeaderItemViewType_I;
        }

        // Returns the managed result straight to Java as an int.
        static int n_GetHeaderItemViewType_I(nint jnienv, nint native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetHeaderItemViewType(p0);
        }

        static nint id_getHeaderItemViewType_I;

        // Header counterpart of GetFooterItemViewType, taking and returning an int.
        [Register("getHeaderItemViewType", "(I)I", "GetGetHeaderItemViewType_IHandler")]
        public virtual unsafe int GetHeaderItemViewType(int p0)
        {
            if (id_getHeaderItemViewType_I == IntPtr.Zero)
                id_getHeaderItemViewType_I = JNIEnv.GetMethodID(class_ref, "getHeaderItemViewType", "(I)I");
            var __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Virtual call for the exact type. Otherwise a nonvirtual call with the id looked up
            // on ThresholdClass.
            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_getHeaderItemViewType_I, __args);
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHeaderItemViewType", "(I)I"), __args);
        }

        // Delegate cache for the two-argument onBindFooterItemViewHolder callback.
        static Delegate cb_onBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;

        // Connector for the abstract two-argument OnBindFooterItemViewHolder.
        static Delegate GetOnBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                cb_onBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate((Action<nint, nint, nint, int>)n_OnBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
            return cb_onBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
        }

        // native_p0 is the Java holder and p1 an int. Neither is owned by this callback.
        static void n_OnBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I(nint jnienv, nint native__this, nint native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The holder arrives typed only as Java.Lang.Object, so an implementation has to cast
            // or JavaCast it to the holder type it expects.
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnBindFooterItemViewHolder(p0, p1);
        }

        // Abstract, with no Java call behind it here. Every concrete subclass must implement it,
        // and Java reaches it through n_OnBindFooterItemViewHolder_..._I.
        [Register("onBindFooterItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
        public abstract void OnBindFooterItemViewHolder(global::Java.Lang.Object p0, int p1);

        // Delegate cache for the three-argument onBindFooterItemViewHolder callback, the one that
        // carries a java.util.List.
        static Delegate cb_onBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_;

        // Connector for the virtual three-argument overload.
        static Delegate GetOnBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler()
        {
            if (cb_onBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_ == null)
                cb_onBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_ = JNINativeWrapper.CreateDelegate((Action<nint, nint, nint, int, nint>)n_OnBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_);
            return cb_onBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_;
        }

        // Adds native_p2, a java.util.List reference, to the holder and int arguments of the
        // two-argument callback.
        static void n_OnBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_(nint jnienv, nint native__this, nint native_p0, int p1, nint native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle with DoNotTransfer wraps the Java list as an IList without taking over
            // the caller's reference.
            var p2 = JavaList<global::Java.Lang.Object>.FromJniHandle(native_p2, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually, so a subclass override of the three-argument overload runs.
            // The base implementation calls back into Java.
            __this.OnBindFooterItemViewHolder(p0, p1, p2);
        }

        static nint id_onBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_;

        // Virtual. Unless overridden, it forwards all three arguments to the Java
        // onBindFooterItemViewHolder with the List parameter.
        [Register("onBindFooterItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetOnBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
        public virtual unsafe void OnBindFooterItemViewHolder(global::Java.Lang.Object p0, int p1, IList<global::Java.Lang.Object> p2)
        {
            if (id_onBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_ == IntPtr.Zero)
                id_onBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_ = JNIEnv.GetMethodID(class_ref, "onBindFooterItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V");
            // A local reference is made for the holder so the JNI call has a handle that stays
            // valid for its duration.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            // Converts the managed list to a java.util.List local reference for the call.
            IntPtr native_p2 = JavaList<global::Java.Lang.Object>.ToLocalJniHandle(p2);
            // The finally block below releases both local references even if the Java call throws.
            // Repeated binds therefore do not build up references in the local table.
            try
            {
                var __args = stackalloc JValue[3];
                __args[0] = new JValue(native_p0);
                // The position or index int sits between the two references, matching the
                // (ViewHolder, int, List) order of the signature.
                __args[1] = new JValue(p1);
                __args[2] = new JValue(native_p2);
                // Exact type: virtual call. A subclass's base call uses the nonvirtual branch
                // after else.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onBindFooterItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBindFooterItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V"), __args);
            }
            finally
            {
                // Deletes only the local references made above. The managed objects p0 and p2 are
                // left untouched.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        // Delegate cache for the two-argument onBindHeaderItemViewHolder callback.
        static Delegate cb_onBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;

        // Connector for the abstract two-argument OnBindHeaderItemViewHolder.
        static Delegate GetOnBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                cb_onBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate((Action<nint, nint, nint, int>)n_OnBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
            return cb_onBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
        }

        // Header counterpart of the two-argument footer bind callback. It resolves the peer and
        // the holder without taking either reference.
        static void n_OnBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I(nint jnienv, nint native__this, nint native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The holder is passed on as Java.Lang.Object, and the int unchanged.
            __this.OnBindHeaderItemViewHolder(p0, p1);
        }

        // Abstract. Every concrete subclass must bind header holders, and there is no Java
        // implementation behind this member.
        [Register("onBindHeaderItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
        public abstract void OnBindHeaderItemViewHolder(global::Java.Lang.Object p0, int p1);

        // Delegate cache for the three-argument header bind callback.
        static Delegate cb_onBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_;

        // Connector for the virtual three-argument OnBindHeaderItemViewHolder.
        static Delegate GetOnBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler()
        {
            if (cb_onBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_ == null)
                cb_onBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_ = JNINativeWrapper.CreateDelegate((Action<nint, nint, nint, int, nint>)n_OnBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_);
            return cb_onBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_;
        }

        // Same argument handling as the three-argument footer callback, routed to the header
        // overload.
        static void n_OnBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_(nint jnienv, nint native__this, nint native_p0, int p1, nint native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps the caller's java.util.List without owning its reference.
            var p2 = JavaList<global::Java.Lang.Object>.FromJniHandle(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnBindHeaderItemViewHolder(p0, p1, p2);
        }

        static nint id_onBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_;

        // Virtual. Unless overridden, it forwards holder, int and list to the Java
        // onBindHeaderItemViewHolder.
        [Register("onBindHeaderItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetOnBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
        public virtual unsafe void OnBindHeaderItemViewHolder(global::Java.Lang.Object p0, int p1, IList<global::Java.Lang.Object> p2)
        {
            if (id_onBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_ == IntPtr.Zero)
                id_onBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_ = JNIEnv.GetMethodID(class_ref, "onBindHeaderItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V");
            // Holder and list each get a local reference that lives until the finally block.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            IntPtr native_p2 = JavaList<global::Java.Lang.Object>.ToLocalJniHandle(p2);
            try
            {
                // Three stack-allocated JValues, in signature order: holder, int, list.
                var __args = stackalloc JValue[3];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(p1);
                __args[2] = new JValue(native_p2);
                // Virtual call for the exact type. Otherwise a nonvirtual call resolved on
                // ThresholdClass.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onBindHeaderItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ILjava_util_List_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBindHeaderItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V"), __args);
            }
            finally
            {
                // Both local references are released here, whichever branch ran and whether or not
                // it threw.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        // Delegate cache for the onCreateFooterAdapter callback.
        static Delegate cb_onCreateFooterAdapter;

        // Connector for the protected virtual OnCreateFooterAdapter.
        static Delegate GetOnCreateFooterAdapterHandler()
        {
            if (cb_onCreateFooterAdapter == null)
                cb_onCreateFooterAdapter = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>)n_OnCreateFooterAdapter);
            return cb_onCreateFooterAdapter;
        }

        // Lets Java obtain the adapter a managed override creates. The result is returned as a
        // local reference.
        static nint n_OnCreateFooterAdapter(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.OnCreateFooterAdapter());
        }

        static nint id_onCreateFooterAdapter;

        // Protected virtual, so subclasses can supply the footer adapter Java asks for. Without an
        // override, the Java implementation is called.
        [Register("onCreateFooterAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetOnCreateFooterAdapterHandler")]
        protected virtual AndroidX.RecyclerView.Widget.RecyclerView.Adapter OnCreateFooterAdapter()
        {
            if (id_onCreateFooterAdapter == IntPtr.Zero)
                id_onCreateFooterAdapter = JNIEnv.GetMethodID(class_ref, "onCreateFooterAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;");
            // Exact type: virtual call. The returned local reference is transferred into the
            // wrapper.
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(JNIEnv.CallObjectMethod(Handle, id_onCreateFooterAdapter), JniHandleOwnership.TransferLocalRef);
            // Subclass calling base: a nonvirtual call to this class's onCreateFooterAdapter.
            return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCreateFooterAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;")), JniHandleOwnership.TransferLocalRef);
        }

        // Delegate cache for the onCreateFooterItemViewHolder(ViewGroup, int) callback.
        static Delegate cb_onCreateFooterItemViewHolder_Landroid_view_ViewGroup_I;

        // Connector for the abstract OnCreateFooterItemViewHolder.
        static Delegate GetOnCreateFooterItemViewHolder_Landroid_view_ViewGroup_IHandler()
        {
            if (cb_onCreateFooterItemViewHolder_Landroid_view_ViewGroup_I == null)
                cb_onCreateFooterItemViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint, int, nint>)n_OnCreateFooterItemViewHolder_Landroid_view_ViewGroup_I);
            return cb_onCreateFooterItemViewHolder_Landroid_view_ViewGroup_I;
        }

        // native_p0 is the parent ViewGroup, wrapped without taking its reference, and p1 is an
        // int passed through.
        static nint n_OnCreateFooterItemViewHolder_Landroid_view_ViewGroup_I(nint jnienv, nint native__this, nint native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The holder the subclass returns is handed to Java as a new local reference. A null
            // result becomes a zero handle.
            return JNIEnv.ToLocalJniHandle(__this.OnCreateFooterItemViewHolder(p0, p1));
        }

        // Abstract, with the return typed as Java.Lang.Object because the holder type is a Java
        // generic parameter. The object returned must still be a Java RecyclerView.ViewHolder to
        // satisfy the Java signature.
        [Register("onCreateFooterItemViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateFooterItemViewHolder_Landroid_view_ViewGroup_IHandler")]
        public abstract global::Java.Lang.Object OnCreateFooterItemViewHolder(global::Android.Views.ViewGroup p0, int p1);

        // Delegate cache for the onCreateHeaderAdapter callback.
        static Delegate cb_onCreateHeaderAdapter;

        // Connector for the protected virtual OnCreateHeaderAdapter.
        static Delegate GetOnCreateHeaderAdapterHandler()
        {
            if (cb_onCreateHeaderAdapter == null)
                cb_onCreateHeaderAdapter = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>)n_OnCreateHeaderAdapter);
            return cb_onCreateHeaderAdapter;
        }

        // Returns the managed override's header adapter to Java as a local reference.
        static nint n_OnCreateHeaderAdapter(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.OnCreateHeaderAdapter());
        }

        static nint id_onCreateHeaderAdapter;

        // Protected virtual header counterpart of OnCreateFooterAdapter. Without an override, it
        // calls the Java onCreateHeaderAdapter.
        [Register("onCreateHeaderAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;", "GetOnCreateHeaderAdapterHandler")]
        protected virtual AndroidX.RecyclerView.Widget.RecyclerView.Adapter OnCreateHeaderAdapter()
        {
            if (id_onCreateHeaderAdapter == IntPtr.Zero)
                id_onCreateHeaderAdapter = JNIEnv.GetMethodID(class_ref, "onCreateHeaderAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;");
            // Virtual call for the exact type. The nonvirtual base call follows for subclasses.
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(JNIEnv.CallObjectMethod(Handle, id_onCreateHeaderAdapter), JniHandleOwnership.TransferLocalRef);
            return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCreateHeaderAdapter", "()Landroidx/recyclerview/widget/RecyclerView$Adapter;")), JniHandleOwnership.TransferLocalRef);
        }

        // Delegate cache for the onCreateHeaderItemViewHolder(ViewGroup, int) callback.
        static Delegate cb_onCreateHeaderItemViewHolder_Landroid_view_ViewGroup_I;

        // Connector for the abstract OnCreateHeaderItemViewHolder.
        static Delegate GetOnCreateHeaderItemViewHolder_Landroid_view_ViewGroup_IHandler()
        {
            if (cb_onCreateHeaderItemViewHolder_Landroid_view_ViewGroup_I == null)
                cb_onCreateHeaderItemViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint, int, nint>)n_OnCreateHeaderItemViewHolder_Landroid_view_ViewGroup_I);
            return cb_onCreateHeaderItemViewHolder_Landroid_view_ViewGroup_I;
        }

        // Wraps the parent ViewGroup without ownership and passes the int through to the subclass.
        static nint n_OnCreateHeaderItemViewHolder_Landroid_view_ViewGroup_I(nint jnienv, nint native__this, nint native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The subclass's holder goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.OnCreateHeaderItemViewHolder(p0, p1));
        }

        // Abstract header holder factory. As with the footer factory, the returned object must be
        // a Java RecyclerView.ViewHolder even though it is typed as Java.Lang.Object.
        [Register("onCreateHeaderItemViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateHeaderItemViewHolder_Landroid_view_ViewGroup_IHandler")]
        public abstract global::Java.Lang.Object OnCreateHeaderItemViewHolder(global::Android.Views.ViewGroup p0, int p1);

        // Delegate cache for the setAdapter callback.
        static Delegate cb_setAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_;

        // Connector for the virtual SetAdapter.
        static Delegate GetSetAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_Handler()
        {
            if (cb_setAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ == null)
                cb_setAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint, nint>)n_SetAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_);
            return cb_setAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_;
        }

        // Wraps Java's adapter argument, calls the managed SetAdapter, and returns its result as a
        // new local reference.
        static nint n_SetAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_(nint jnienv, nint native__this, nint native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SetAdapter(p0));
        }

        static nint id_setAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_;

        // The Java signature returns this outer class type, so the result comes back as
        // AbstractHeaderFooterWrapperAdapter.
        [Register("setAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;", "GetSetAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_Handler")]
        public virtual unsafe AbstractHeaderFooterWrapperAdapter SetAdapter(AndroidX.RecyclerView.Widget.RecyclerView.Adapter p0)
        {
            if (id_setAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ == IntPtr.Zero)
                id_setAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_ = JNIEnv.GetMethodID(class_ref, "setAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;");
            var __args = stackalloc JValue[1];
            // JValue(p0) carries p0's existing handle directly. No extra local reference is made,
            // so nothing needs deleting afterwards.
            __args[0] = new JValue(p0);
            AbstractHeaderFooterWrapperAdapter __rm;
            // The casts pin the call to System.Object.GetType and Java.Lang.Object.Handle. The
            // test is the same exact-type check as elsewhere.
            if (((object)this).GetType() == ThresholdType)
                __rm = Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setAdapter_Landroid_support_v7_widget_RecyclerView_Adapter_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __rm = Java.Lang.Object.GetObject<AbstractHeaderFooterWrapperAdapter>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAdapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;"), __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        // Exposes a Java nested class that derives from RecyclerView.Adapter, not from the outer
        // class. Its constructor takes an outer instance, and its mHolder field holds one.
        [Register("com/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter$BaseFooterAdapter", DoNotGenerateAcw = true)]
        public class BaseFooterAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
        {
            /// <summary>
            /// Cached JNI field id for mHolder, shared by the MHolder getter and setter. Zero until
            /// first access.
            /// </summary>
            private static nint mHolder_jfieldId;

            /// <summary>
            /// This nested class's own class reference cache, so its class_ref resolves the
            /// $BaseFooterAdapter Java class rather than another one.
            /// </summary>
            internal static new nint java_class_handle;
            /// <summary>
            /// Method ids in this nested class are resolved against this class, not the outer one.
            /// </summary>
            internal static new nint class_ref
            {
                get { return JNIEnv.FindClass("com/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter$BaseFooterAdapter", ref java_class_handle); }
            }

            /// <summary>
            /// Cached id of the constructor that takes an outer adapter instance.
            /// </summary>
            static nint id_ctor_Lcom_milaro_android_widget_advrecyclerview_headerfooter_AbstractHeaderFooterWrapperAdapter_;

            /// <summary>
            /// Nonvirtual base calls from managed subclasses target this nested Java class.
            /// </summary>
            protected override nint ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// The exact-type test in this class compares against BaseFooterAdapter, so a managed
            /// subclass of it takes the nonvirtual path.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get { return typeof(BaseFooterAdapter); }
            }

            /// <summary>
            /// Wraps an existing Java BaseFooterAdapter. transfer decides who owns javaReference.
            /// </summary>
            protected BaseFooterAdapter(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Callback delegate and method id for onBindViewHolder, declared side by side.
            /// </summary>
            static Delegate cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
            static nint id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;

            /// <summary>
            /// Connector named in OnBindViewHolder's Register attribute. It is used when a managed
            /// subclass overrides the method.
            /// </summary>
            static Delegate GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler()
            {
                if (cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                    cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate((Action<nint, nint, nint, int>)n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
                return cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
            }

            /// <summary>
            /// Unlike the outer class's abstract bind members, this callback wraps the holder as a
            /// RecyclerView.ViewHolder.
            /// </summary>
            static void n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I(nint jnienv, nint native__this, nint native_p0, int p1)
            {
                var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter.BaseFooterAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnBindViewHolder(p0, p1);
            }

            /// <summary>
            /// Overrides RecyclerView.Adapter.OnBindViewHolder so the call reaches this nested
            /// class's Java implementation, which is found through class_ref.
            /// </summary>
            [Register("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
            public override unsafe void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, int p1)
            {
                if (id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
                    id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID(class_ref, "onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V");
                // Two stack-allocated arguments: the holder's handle and the int p1.
                var __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                // Exact type: virtual call, then an early return.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
                    return;
                }
                // Subclass calling base: a nonvirtual call resolved on ThresholdClass.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V"), __args);
                // __args holds only p0's raw handle. KeepAlive keeps the managed wrapper reachable
                // until the call above has finished, so a finalizer cannot release that handle
                // mid-call.
                GC.KeepAlive(p0);
            }

            /// <summary>
            /// Callback delegate and method id for onCreateViewHolder.
            /// </summary>
            static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
            static nint id_onCreateViewHolder_Landroid_view_ViewGroup_I;

            /// <summary>
            /// Connector for the OnCreateViewHolder override.
            /// </summary>
            static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler()
            {
                if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
                    cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint, int, nint>)n_OnCreateViewHolder_Landroid_view_ViewGroup_I);
                return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
            }

            /// <summary>
            /// native_p0 is the parent ViewGroup and p1 an int. The resulting holder returns to
            /// Java as a new local reference.
            /// </summary>
            static nint n_OnCreateViewHolder_Landroid_view_ViewGroup_I(nint jnienv, nint native__this, nint native_p0, int p1)
            {
                var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter.BaseFooterAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.OnCreateViewHolder(p0, p1));
            }

            /// <summary>
            /// Overrides RecyclerView.Adapter.OnCreateViewHolder by delegating to this nested Java
            /// class's onCreateViewHolder.
            /// </summary>
            [Register("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
            public override unsafe AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(global::Android.Views.ViewGroup p0, int p1)
            {
                if (id_onCreateViewHolder_Landroid_view_ViewGroup_I == IntPtr.Zero)
                    id_onCreateViewHolder_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID(class_ref, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
                // The parent's handle and p1 go into two stack-allocated JValues.
                var __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder __rm;
                // Either branch transfers the returned local reference into a ViewHolder wrapper
                // held in __rm.
                if (GetType() == ThresholdType)
                    __rm = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(JNIEnv.CallObjectMethod(Handle, id_onCreateViewHolder_Landroid_view_ViewGroup_I, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rm = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;"), __args), JniHandleOwnership.TransferLocalRef);
                // Runs after both branches, keeping the parent wrapper alive until the Java call
                // is done and before __rm is returned.
                GC.KeepAlive(p0);
                return __rm;
            }

            /// <summary>
            /// Callback delegate and method id for getItemCount.
            /// </summary>
            static Delegate cb_getItemCount;
            static nint id_getItemCount;

            /// <summary>
            /// Connector for the ItemCount override.
            /// </summary>
            static Delegate GetGetItemCountHandler()
            {
                if (cb_getItemCount == null)
                    cb_getItemCount = JNINativeWrapper.CreateDelegate((Func<nint, nint, int>)n_GetItemCount);
                return cb_getItemCount;
            }

            /// <summary>
            /// Returns the managed ItemCount to Java as a plain int.
            /// </summary>
            static int n_GetItemCount(nint jnienv, nint native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter.BaseFooterAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.ItemCount;
            }

            /// <summary>
            /// Overrides RecyclerView.Adapter.ItemCount by asking this nested Java class's
            /// getItemCount.
            /// </summary>
            public override int ItemCount
            {
                [Register("getItemCount", "()I", "GetGetItemCountHandler")]
                get
                {
                    if (id_getItemCount == IntPtr.Zero)
                        id_getItemCount = JNIEnv.GetMethodID(class_ref, "getItemCount", "()I");
                    // With no arguments, the overloads without a JValue array are used. Exact type
                    // means a virtual call.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallIntMethod(Handle, id_getItemCount);
                    // Nonvirtual base call for managed subclasses.
                    return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getItemCount", "()I"));
                }
            }

            /// <summary>
            /// Reads and writes the Java field mHolder directly. There is no managed copy, so every
            /// get sees the current Java value.
            /// </summary>
            [Register("mHolder")]
            protected new Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter MHolder
            {
                get
                {
                    if (mHolder_jfieldId == IntPtr.Zero)
                        mHolder_jfieldId = JNIEnv.GetFieldID(class_ref, "mHolder", "Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;");
                    // GetObjectField yields a local reference that is transferred. The result is
                    // the outer adapter's existing managed peer if it has one, otherwise a new
                    // wrapper.
                    return Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter>(JNIEnv.GetObjectField(Handle, mHolder_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (mHolder_jfieldId == IntPtr.Zero)
                        mHolder_jfieldId = JNIEnv.GetFieldID(class_ref, "mHolder", "Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;");
                    // A local reference to the new value is made for the SetField call. A null
                    // value gives a zero handle, which stores null.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        // JNI SetField stores its own reference in the field, so deleting the
                        // local reference afterwards does not clear mHolder.
                        JNIEnv.SetField(Handle, mHolder_jfieldId, native_value);
                    }
                    finally
                    {
                        // Releases the temporary local reference even if SetField throws.
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            /// <summary>
            /// Creates a Java BaseFooterAdapter, passing the outer adapter p0 to the Java
            /// constructor.
            /// </summary>
            [Register(".ctor", "(Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;)V", "")]
            public unsafe BaseFooterAdapter(Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when the runtime has already attached a Java object to this peer.
                if (Handle != IntPtr.Zero)
                    return;

                // p0's handle is carried in a single stack-allocated argument for both creation
                // paths below.
                var __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // For a managed subclass, the Java type registered for GetType() is allocated.
                // That type must have a constructor with this exact signature.
                if (GetType() != typeof(Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter.BaseFooterAdapter))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // The Java constructor runs only after SetHandle above, so callbacks made
                    // during construction reach this instance.
                    JNIEnv.FinishCreateInstance(Handle, "(Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;)V", __args);
                    return;
                }

                // Exact type: look up the outer-instance constructor on class_ref once and cache
                // it.
                if (id_ctor_Lcom_milaro_android_widget_advrecyclerview_headerfooter_AbstractHeaderFooterWrapperAdapter_ == IntPtr.Zero)
                    id_ctor_Lcom_milaro_android_widget_advrecyclerview_headerfooter_AbstractHeaderFooterWrapperAdapter_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;)V");
                // Allocates the Java object and attaches the handle before initialising it, as in
                // the outer constructor.
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_headerfooter_AbstractHeaderFooterWrapperAdapter_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_headerfooter_AbstractHeaderFooterWrapperAdapter_, __args);
                // Keeps p0's wrapper alive until the Java constructor has used its handle from
                // __args.
                GC.KeepAlive(p0);
            }
        }

        // Header counterpart of BaseFooterAdapter, bound to the Java $BaseHeaderAdapter class. It
        // also derives from RecyclerView.Adapter and takes an outer adapter in its constructor.
        [Register("com/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter$BaseHeaderAdapter", DoNotGenerateAcw = true)]
        public class BaseHeaderAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
        {
            /// <summary>
            /// Cached field id for this class's mHolder. It is separate from BaseFooterAdapter's
            /// because the Java fields belong to different classes.
            /// </summary>
            static nint mHolder_jfieldId;

            /// <summary>
            /// Class reference cache for $BaseHeaderAdapter, kept apart from the footer's and the
            /// outer class's.
            /// </summary>
            internal static new nint java_class_handle;
            internal static new nint class_ref
            {
                get { return JNIEnv.FindClass("com/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter$BaseHeaderAdapter", ref java_class_handle); }
            }

            /// <summary>
            /// Cached id of the constructor taking the outer adapter.
            /// </summary>
            static nint id_ctor_Lcom_milaro_android_widget_advrecyclerview_headerfooter_AbstractHeaderFooterWrapperAdapter_;

            /// <summary>
            /// Nonvirtual calls from managed subclasses target the Java $BaseHeaderAdapter class.
            /// </summary>
            protected override nint ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// A managed subclass of BaseHeaderAdapter differs from this type and so takes the
            /// nonvirtual branches.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get { return typeof(BaseHeaderAdapter); }
            }

            /// <summary>
            /// Wraps an existing Java BaseHeaderAdapter. Ownership follows transfer.
            /// </summary>
            protected BaseHeaderAdapter(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Callback delegate and method id for this class's onBindViewHolder.
            /// </summary>
            static Delegate cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
            static nint id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;

            /// <summary>
            /// Connector for the OnBindViewHolder override in BaseHeaderAdapter.
            /// </summary>
            static Delegate GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler()
            {
                if (cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                    cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate((Action<nint, nint, nint, int>)n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
                return cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
            }

            /// <summary>
            /// Wraps the holder as RecyclerView.ViewHolder without taking the caller's reference,
            /// then dispatches virtually.
            /// </summary>
            static void n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I(nint jnienv, nint native__this, nint native_p0, int p1)
            {
                var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnBindViewHolder(p0, p1);
            }

            /// <summary>
            /// Forwards to the Java onBindViewHolder of $BaseHeaderAdapter.
            /// </summary>
            [Register("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
            public override unsafe void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, int p1)
            {
                if (id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
                    id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID(class_ref, "onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V");
                // The holder handle and the int, in signature order.
                var __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                // Exact type: virtual call and return.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
                    return;
                }
                // Subclass calling base: a nonvirtual call on ThresholdClass.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V"), __args);
                // Keeps the holder wrapper reachable until after the call that used its raw
                // handle.
                GC.KeepAlive(p0);
            }

            /// <summary>
            /// Callback delegate and method id for onCreateViewHolder.
            /// </summary>
            static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
            static nint id_onCreateViewHolder_Landroid_view_ViewGroup_I;

            /// <summary>
            /// Connector for the OnCreateViewHolder override in BaseHeaderAdapter.
            /// </summary>
            static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler()
            {
                if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
                    cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint, int, nint>)n_OnCreateViewHolder_Landroid_view_ViewGroup_I);
                return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
            }

            /// <summary>
            /// The parent group comes in without ownership. The created holder goes out as a new
            /// local reference.
            /// </summary>
            static nint n_OnCreateViewHolder_Landroid_view_ViewGroup_I(nint jnienv, nint native__this, nint native_p0, int p1)
            {
                var __this = global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.OnCreateViewHolder(p0, p1));
            }

            /// <summary>
            /// Forwards to the Java onCreateViewHolder of $BaseHeaderAdapter with the parent and
            /// the int.
            /// </summary>
            [Register("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
            public override unsafe AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(global::Android.Views.ViewGroup p0, int p1)
            {
                if (id_onCreateViewHolder_Landroid_view_ViewGroup_I == IntPtr.Zero)
                    id_onCreateViewHolder_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID(class_ref, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
                var __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder __rm;
                // Both branches hand the returned local reference to GetObject, which takes it
                // over.
                if (GetType() == ThresholdType)
                    __rm = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(JNIEnv.CallObjectMethod(Handle, id_onCreateViewHolder_Landroid_view_ViewGroup_I, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rm = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;"), __args), JniHandleOwnership.TransferLocalRef);
                // Keeps the parent wrapper alive through the Java call before returning the
                // holder.
                GC.KeepAlive(p0);
                return __rm;
            }

            /// <summary>
            /// Callback delegate and method id for getItemCount.
            /// </summary>
            static Delegate cb_getItemCount;
            static nint id_getItemCount;

            /// <summary>
            /// Connector for the ItemCount override in BaseHeaderAdapter.
            /// </summary>
            static Delegate GetGetItemCountHandler()
            {
                if (cb_getItemCount == null)
                    cb_getItemCount = JNINativeWrapper.CreateDelegate((Func<nint, nint, int>)n_GetItemCount);
                return cb_getItemCount;
            }

            /// <summary>
            /// Returns the managed item count to Java unchanged.
            /// </summary>
            static int n_GetItemCount(nint jnienv, nint native__this)
            {
                var __this =  global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.ItemCount;
            }

            /// <summary>
            /// Overrides RecyclerView.Adapter.ItemCount with the value from the Java getItemCount
            /// of $BaseHeaderAdapter.
            /// </summary>
            public override int ItemCount
            {
                [Register("getItemCount", "()I", "GetGetItemCountHandler")]
                get
                {
                    if (id_getItemCount == IntPtr.Zero)
                        id_getItemCount = JNIEnv.GetMethodID(class_ref, "getItemCount", "()I");
                    // No-argument virtual call for the exact type. Otherwise a nonvirtual call.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallIntMethod(Handle, id_getItemCount);
                    return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getItemCount", "()I"));
                }
            }

            /// <summary>
            /// Direct access to this class's Java mHolder field, read fresh on every get.
            /// </summary>
            [Register("mHolder")]
            protected new Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter MHolder
            {
                get
                {
                    if (mHolder_jfieldId == IntPtr.Zero)
                        mHolder_jfieldId = JNIEnv.GetFieldID(class_ref, "mHolder", "Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;");
                    // The field's value arrives as a local reference and is transferred into the
                    // returned outer-adapter wrapper.
                    return global::Java.Lang.Object.GetObject<Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter>(JNIEnv.GetObjectField(Handle, mHolder_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (mHolder_jfieldId == IntPtr.Zero)
                        mHolder_jfieldId = JNIEnv.GetFieldID(class_ref, "mHolder", "Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;");
                    // A temporary local reference is made for the value being stored.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        // The field keeps its own reference to the value after this call.
                        JNIEnv.SetField(Handle, mHolder_jfieldId, native_value);
                    }
                    finally
                    {
                        // The temporary reference is released whether or not SetField succeeded.
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            /// <summary>
            /// Creates a Java BaseHeaderAdapter around the outer adapter p0, using the same
            /// allocate, attach, initialise order as BaseFooterAdapter.
            /// </summary>
            [Register(".ctor", "(Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;)V", "")]
            public unsafe BaseHeaderAdapter(Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early when a Java object is already attached to this peer.
                if (Handle != IntPtr.Zero)
                    return;

                var __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // A managed subclass's registered Java type is allocated and must provide a
                // constructor with this signature.
                if (GetType() != typeof(Com.Milaro.Android.Widget.Advrecyclerview.Headerfooter.AbstractHeaderFooterWrapperAdapter.BaseHeaderAdapter))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // Initialises the subclass's Java object only after the handle has been
                    // attached.
                    JNIEnv.FinishCreateInstance(Handle, "(Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;)V", __args);
                    return;
                }

                // Caches the outer-instance constructor id on first exact-type construction.
                if (id_ctor_Lcom_milaro_android_widget_advrecyclerview_headerfooter_AbstractHeaderFooterWrapperAdapter_ == IntPtr.Zero)
                    id_ctor_Lcom_milaro_android_widget_advrecyclerview_headerfooter_AbstractHeaderFooterWrapperAdapter_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/milaro/android/widget/advrecyclerview/headerfooter/AbstractHeaderFooterWrapperAdapter;)V");
                // Allocates the $BaseHeaderAdapter object and attaches it before its constructor
                // runs.
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_headerfooter_AbstractHeaderFooterWrapperAdapter_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_milaro_android_widget_advrecyclerview_headerfooter_AbstractHeaderFooterWrapperAdapter_, __args);
                // Keeps p0's wrapper alive until the Java constructor has consumed its handle.
                GC.KeepAlive(p0);
            }
        }
    }
}
