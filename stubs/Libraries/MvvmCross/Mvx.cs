// Stand-in for MvvmCross (namespace MvvmCross): the static entry to the IoC container.
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        /// <summary>
        /// Set by MvxIoCProvider.Initialize.
        /// </summary>
        public static IMvxIoCProvider IoCProvider { get; internal set; }
    }
}
