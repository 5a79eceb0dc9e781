// Stand-in for Mono.Android's Java bridge (Java.Lang, Android.Runtime): the base types that every
// Java-backed type derives from or is marked with. There is no Java VM here, so a handle is only the
// number a caller passes in, kept and given back.
using System;
using Android.Runtime;

namespace Java.Lang
{
    /// <summary>
    /// Base of every Java-backed class. The activation constructor keeps the handle it is given.
    /// </summary>
    public partial class Object : IJavaObject, IDisposable
    {
        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            Handle = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Base of every Java exception.
    /// </summary>
    public class Throwable : Exception, IJavaObject
    {
        public Throwable()
        {
        }

        public Throwable(string message) : base(message)
        {
        }

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }

        public void Dispose()
        {
            Handle = IntPtr.Zero;
        }
    }

    public interface ICharSequence : IJavaObject
    {
    }
}

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    /// <summary>
    /// What the activation constructor does with the handle it is given.
    /// </summary>
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2
    }

    /// <summary>
    /// The JNI calls into the Java VM. Nothing in Synergy.Base.Droid or Synergy.App.Droid calls them; a binding that does adds
    /// the calls it makes here.
    /// </summary>
    public static partial class JNIEnv
    {
    }

    /// <summary>
    /// Names the Java type or member a managed one binds to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>
    /// Keeps members from the linker; nothing is linked here.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers { get; set; }
    }

    /// <summary>
    /// Marks an int parameter of Java that the binding gives an enum type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    /// <summary>
    /// At run time this copies the application's resource ids into the libraries' resource classes.
    /// Here the libraries read the application's one Resource class itself, so there is nothing to
    /// copy.
    /// </summary>
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
