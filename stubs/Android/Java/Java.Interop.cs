// Stand-in for Java.Interop as generated bindings use it: the helper behind C# events on a Java
// listener, and the attribute naming a Java type's type parameters.
using System;

namespace Java.Interop
{
    public static class EventHelper
    {
        /// <summary>
        /// Adds a handler to the one implementor behind a listener's events: the one still alive in
        /// the weak reference, or else a new one, which is then set as the listener.
        /// </summary>
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
            {
                impl = creator();
                implementor = new WeakReference(impl);
                setListener(impl);
            }

            add(impl);
        }

        /// <summary>
        /// Removes a handler from the implementor; when it has none left, the listener is unset and
        /// the implementor let go.
        /// </summary>
        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
            {
                return;
            }

            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
            }
        }
    }

    /// <summary>
    /// The type parameters of the Java type a generic binding stands for, as Java writes them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}
