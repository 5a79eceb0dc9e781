// Stand-in for Mono.Android's Java.Lang.Class, Java.Lang.IRunnable and Java.Lang.Annotation, as
// generated bindings name them. There is no Java VM, so no class object is ever made.
using Android.Runtime;

namespace Java.Lang
{
    public sealed class Class : Object
    {
    }

    public interface IRunnable : IJavaObject
    {
    }
}

namespace Java.Lang.Annotation
{
    public interface IAnnotation : IJavaObject
    {
        Class AnnotationType();
    }
}
