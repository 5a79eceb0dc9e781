using System;
using System.IO;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using Synergy.Base.Core;
using Synergy.Base.Core.Services;
using Synergy.Base.Droid;
using Synergy.Base.Droid.Services;
using Xamarin.Essentials;

namespace Synergy.Example
{
    /// <summary>
    /// Does at start what the phone's platform does (Synergy.Base.Droid's BaseApplication and BaseSetup with
    /// MvvmCross's Android setup): the container, the platform's services, App.Initialize, the
    /// platform's own services, then AppStart.
    /// </summary>
    public static class HostSetup
    {
        public const string DefaultApiAddress = "http://127.0.0.1:5080";

        /// <summary>
        /// apiAddress: the server the app talks to; dataFolder: where the app keeps its files
        /// (null keeps SYNERGY_DATA or its default).
        /// </summary>
        public static async Task<ConsolePresenter> StartAsync(string apiAddress, string dataFolder = null)
        {
            if (!string.IsNullOrEmpty(dataFolder))
            {
                Environment.SetEnvironmentVariable("SYNERGY_DATA", Path.GetFullPath(dataFolder));
            }

            AppConfiguration.ApiAddress = apiAddress;

            // On the phone the documents folder, where the databases live, is the app's own files
            // folder; here it is the data folder's, which must exist before it is asked for.
            Directory.CreateDirectory(FileSystem.AppDataDirectory);
            Directory.CreateDirectory(FileSystem.CacheDirectory);
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", FileSystem.AppDataDirectory);

            var ioc = MvxIoCProvider.Initialize();
            ioc.RegisterSingleton<IMvxMainThreadAsyncDispatcher>(new ConsoleMainThreadDispatcher());
            ioc.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            ioc.LazyConstructAndRegisterSingleton<IMvxNavigationService, MvxNavigationService>();
            var presenter = new ConsolePresenter();
            ioc.RegisterSingleton<IMvxViewPresenter>(presenter);

            var app = new Base.Core.App();
            ioc.RegisterSingleton<IMvxApplication>(app);
            app.Initialize();

            // The platform's services, Synergy.Base.Droid's own over the Android stand-in (BaseSetup's scan of the
            // Droid assembly, then its explicit mapping: a new photo library per resolve).
            typeof(BaseSetup).Assembly.CreatableTypes()
                .EndingWith("Service")
                .AsInterfaces()
                .RegisterAsLazySingleton();
            ioc.RegisterType<IPhotoLibraryService, PhotoLibraryService>();

            await ioc.Resolve<IMvxAppStart>().StartAsync();
            return presenter;
        }

        /// <summary>
        /// A console has no UI thread: work for the main thread runs at once on the caller's
        /// thread, or on the thread pool when asked to run later.
        /// </summary>
        private class ConsoleMainThreadDispatcher : IMvxMainThreadAsyncDispatcher
        {
            public Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true, bool forceAsync = false)
            {
                if (forceAsync)
                {
                    return Task.Run(() => Execute(action, maskExceptions));
                }

                Execute(action, maskExceptions);
                return Task.CompletedTask;
            }

            private static void Execute(Action action, bool maskExceptions)
            {
                try
                {
                    action();
                }
                catch (Exception ex) when (maskExceptions)
                {
                    Console.WriteLine($"[error] {ex.Message}");
                }
            }
        }
    }
}
