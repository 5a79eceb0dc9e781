// Stand-in for Mono.Android's JNI layer (Android.Runtime.JNIEnv, JValue, JNINativeWrapper, JavaList)
// and the peer members of Java.Lang.Object that generated bindings call. There is no Java VM here:
// lookups find no class, method or field (IntPtr.Zero), calls do nothing and return the type's
// default, and a reference handed in is the reference handed back.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Android.Runtime
{
    public static unsafe partial class JNIEnv
    {
        public static IntPtr FindClass(string classname) => IntPtr.Zero;

        /// <summary>
        /// Looks the class up once and keeps it in the caller's field; here the field keeps what it
        /// holds.
        /// </summary>
        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle) => cachedJniClassHandle;

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;

        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string signature) => IntPtr.Zero;

        public static IntPtr GetFieldID(IntPtr jclass, string name, string signature) => IntPtr.Zero;

        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string signature) => IntPtr.Zero;

        public static IntPtr GetObjectClass(IntPtr jobject) => IntPtr.Zero;

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => false;

        public static string GetClassNameFromInstance(IntPtr jobject) => null;

        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        public static void DeleteGlobalRef(IntPtr jobject)
        {
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature) => IntPtr.Zero;

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) => IntPtr.Zero;

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue[] constructorParameters) => IntPtr.Zero;

        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature) => IntPtr.Zero;

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId) => IntPtr.Zero;

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => IntPtr.Zero;

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue[] constructorParameters) => IntPtr.Zero;

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue[] constructorParameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue[] constructorParameters)
        {
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod)
        {
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
        }

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
        }

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
        }

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => default;

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => default;

        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;

        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => default;

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => default;

        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;

        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;

        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => default;

        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => default;

        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;

        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;

        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => default;

        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => default;

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => default;

        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => default;

        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => default;

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => IntPtr.Zero;

        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => default;

        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => default;

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => IntPtr.Zero;

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val)
        {
        }

        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val)
        {
        }

        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val)
        {
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;

        public static IntPtr NewString(string text) => IntPtr.Zero;

        public static IntPtr NewArray(long[] array) => IntPtr.Zero;

        public static void CopyArray(IntPtr src, long[] dest)
        {
        }
    }

    /// <summary>
    /// One JNI argument: the value it is made from, kept in the slot of its Java type.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] private bool z;
        [FieldOffset(0)] private int i;
        [FieldOffset(0)] private long j;
        [FieldOffset(0)] private float f;
        [FieldOffset(0)] private IntPtr l;

        public JValue(bool value) : this()
        {
            z = value;
        }

        public JValue(int value) : this()
        {
            i = value;
        }

        public JValue(long value) : this()
        {
            j = value;
        }

        public JValue(float value) : this()
        {
            f = value;
        }

        public JValue(IntPtr value) : this()
        {
            l = value;
        }

        public JValue(IJavaObject value) : this(value == null ? IntPtr.Zero : value.Handle)
        {
        }
    }

    /// <summary>
    /// Wraps a callback that Java calls into; with no Java to call it, the callback is the delegate
    /// itself.
    /// </summary>
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    /// <summary>
    /// A java.util.List seen as an IList. No Java list stands behind a handle here, so a handle gives
    /// no list and a list gives no handle.
    /// </summary>
    public class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

        public static IntPtr ToLocalJniHandle(IList<T> items) => IntPtr.Zero;
    }
}

namespace Java.Lang
{
    public partial class Object
    {
        /// <summary>
        /// The Java class the binding calls nonvirtually through; a binding names its own.
        /// </summary>
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        /// <summary>
        /// The managed type whose calls go to Java virtually; a binding names its own.
        /// </summary>
        protected virtual Type ThresholdType => typeof(Object);

        /// <summary>
        /// Takes the handle of the Java instance the binding created.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
        }

        /// <summary>
        /// The managed peer of a Java reference. No Java object stands behind a handle here, so there
        /// is none.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;
    }
}
