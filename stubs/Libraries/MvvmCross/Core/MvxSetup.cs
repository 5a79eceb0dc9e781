// Stand-in for MvvmCross (MvvmCross.Core): the setup a platform's setup derives from, and the
// registration of the setup type a platform builds. The type registered last is the one built.
using System;
using System.Collections.Generic;
using System.Reflection;
using MvvmCross.Converters;
using MvvmCross.IoC;

namespace MvvmCross.Core
{
    public abstract class MvxSetup
    {
        private static Func<MvxSetup> _setupCreator;
        private static MvxSetup _instance;

        public static void RegisterSetupType<TMvxSetup>(params Assembly[] assemblies) where TMvxSetup : MvxSetup, new()
        {
            _setupCreator = () => new TMvxSetup();
        }

        /// <summary>
        /// The setup of the type registered last, built on the first call.
        /// </summary>
        public static MvxSetup Instance() => _instance ??= _setupCreator?.Invoke();

        protected virtual void InitializeFirstChance()
        {
        }

        /// <summary>
        /// The creatable types of the assembly the setup class is declared in.
        /// </summary>
        protected IEnumerable<Type> CreatableTypes() => GetType().Assembly.CreatableTypes();

        public virtual IEnumerable<Assembly> GetViewAssemblies() => new[] { GetType().Assembly };

        protected virtual void FillValueConverters(IMvxValueConverterRegistry registry)
        {
        }
    }

    public static class MvxSetupExtensions
    {
        public static void RegisterSetupType<TMvxSetup>(this object platformApplication, params Assembly[] assemblies) where TMvxSetup : MvxSetup, new() =>
            MvxSetup.RegisterSetupType<TMvxSetup>(assemblies);
    }
}
