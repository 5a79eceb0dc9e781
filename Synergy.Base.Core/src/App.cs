/*
 * Sets up the dependency container and services at startup, then hands control to AppStart.
 * Service classes are registered lazily by interface, while dialogs and the configured image
 * loader are registered as singletons. The media plugin is registered from a main-thread callback.
 */
using Acr.UserDialogs;
using FFImageLoading;
using FFImageLoading.Config;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.ViewModels;
using System;
using Xamarin.Essentials;

namespace Synergy.Base.Core
{
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            // Every creatable type whose name ends in Service is registered under the interfaces
            // it implements, and is built only when first resolved.
            CreatableTypes()
                .EndingWith("Service")
                .AsInterfaces()
                .RegisterAsLazySingleton();
            Mvx.IoCProvider.RegisterSingleton(() => UserDialogs.Instance);

            var config = new Configuration
            {
                ClearMemoryCacheOnOutOfMemory = true,
                DiskCacheDuration = TimeSpan.FromDays(7),
                MaxMemoryCacheSize = 268435456,
            };

            var imageService = ImageService.Instance;
            imageService.Initialize(config);
            Mvx.IoCProvider.RegisterSingleton(() => imageService);

            // forceAsync queues the registration on the main thread even when already on it, so it
            // happens after Initialize returns.
            Mvx.IoCProvider.Resolve<IMvxMainThreadAsyncDispatcher>().ExecuteOnMainThreadAsync(() =>
            {
                var mediaService = CrossMedia.Current;
                Mvx.IoCProvider.RegisterSingleton(() => mediaService);
            }, forceAsync: true);

            RegisterCustomAppStart<AppStart>();
        }
    }
}
