// Stand-in for MvvmCross (MvvmCross.ViewModels): the application the host initialises.
using System;
using System.Collections.Generic;
using MvvmCross.IoC;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
    }

    public class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// The creatable types of the assembly the application class is declared in.
        /// </summary>
        protected IEnumerable<Type> CreatableTypes() => GetType().Assembly.CreatableTypes();

        /// <summary>
        /// Registers TMvxAppStart as the IMvxAppStart lazy singleton.
        /// </summary>
        protected void RegisterCustomAppStart<TMvxAppStart>() where TMvxAppStart : class, IMvxAppStart =>
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxAppStart, TMvxAppStart>();
    }
}
