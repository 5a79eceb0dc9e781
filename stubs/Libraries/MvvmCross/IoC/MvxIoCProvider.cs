// Stand-in for MvvmCross (MvvmCross.IoC): the container. Singletons, lazy singletons (built once, on
// first resolve), types (built on every resolve) and constructor injection.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace MvvmCross.IoC
{
    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly ConcurrentDictionary<Type, Func<object>> _resolvers = new ConcurrentDictionary<Type, Func<object>>();

        /// <summary>
        /// Creates a new, empty container and makes it Mvx.IoCProvider, replacing any earlier one.
        /// </summary>
        public static IMvxIoCProvider Initialize()
        {
            var provider = new MvxIoCProvider();
            Mvx.IoCProvider = provider;
            return provider;
        }

        public bool CanResolve<T>() where T : class => _resolvers.ContainsKey(typeof(T));

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            if (!_resolvers.TryGetValue(type, out var resolver))
            {
                throw new InvalidOperationException($"Nothing is registered for {type.FullName}");
            }

            return resolver();
        }

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class =>
            _resolvers[typeof(TInterface)] = () => theObject;

        public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class =>
            RegisterSingleton(typeof(TInterface), theConstructor);

        public void RegisterSingleton(Type tInterface, Func<object> theConstructor)
        {
            var instance = new Lazy<object>(theConstructor);
            _resolvers[tInterface] = () => instance.Value;
        }

        public void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface =>
            RegisterSingleton(typeof(TInterface), () => IoCConstruct(typeof(TType)));

        public void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom =>
            RegisterType(typeof(TFrom), typeof(TTo));

        public void RegisterType(Type tFrom, Type tTo) => _resolvers[tFrom] = () => IoCConstruct(tTo);

        public T IoCConstruct<T>() where T : class => (T)IoCConstruct(typeof(T));

        /// <summary>
        /// Uses the public constructor with the most parameters and resolves each parameter; an
        /// optional parameter that nothing is registered for takes its default.
        /// </summary>
        public object IoCConstruct(Type type)
        {
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault()
                ?? throw new InvalidOperationException($"{type.FullName} has no public constructor");
            var arguments = constructor.GetParameters().Select(p => p.HasDefaultValue && !_resolvers.ContainsKey(p.ParameterType) ? p.DefaultValue : Resolve(p.ParameterType)).ToArray();

            try
            {
                return constructor.Invoke(arguments);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
