/*
 * Configures MvvmCross startup for the Android app. It registers service types from the core and
 * from this assembly in the IoC container, names the assembly searched for views, installs the
 * custom presenter, and registers value converters under the names that bindings use. MvvmCross
 * calls these overrides during setup; the scan registrations happen before the base first-chance
 * step.
 */
using System.Collections.Generic;
using System.Reflection;

using AndroidX.RecyclerView.Widget;

using MvvmCross;
using MvvmCross.Converters;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;

using Synergy.Base.Core.Converters;
using Synergy.Base.Core.Services;

using Synergy.Base.Droid.Converters;
using Synergy.Base.Droid.Services;

namespace Synergy.Base.Droid
{
    public class BaseSetup : MvxAndroidSetup<Core.App>
    {
        protected override void InitializeFirstChance()
        {
            // Register Core services as lazy singletons
            CreatableTypes()
                .EndingWith("Service")
                .AsInterfaces()
                .RegisterAsLazySingleton();

            // Register Droid Services as lazy singletons
            GetType().Assembly.CreatableTypes()
                .EndingWith("Service")
                .AsInterfaces()
                .RegisterAsLazySingleton();

            // Called after both scans, so the convention registrations are already in the
            // container when the base step runs.
            base.InitializeFirstChance();

            // RegisterType creates a new PhotoLibraryService on each resolve, and it comes after
            // the scans and the base call.
            Mvx.IoCProvider.RegisterType<IPhotoLibraryService, PhotoLibraryService>();
        }

        public override IEnumerable<Assembly> GetViewAssemblies()
        {
            // Only this assembly is returned, so views must be declared here for MvvmCross to find
            // them.
            var viewModelAssemblies = new List<Assembly>
            {
                typeof(BaseSetup).Assembly
            };

            return viewModelAssemblies;
        }

        /// <summary>
        /// Replaces the default presenter so that ClearStack navigation requests are handled.
        /// </summary>
        protected override IMvxAndroidViewPresenter CreateViewPresenter() => new BaseViewPresenter(AndroidViewAssemblies);

        protected override void FillValueConverters(IMvxValueConverterRegistry registry)
        {
            // AddOrOverwrite keeps only the last converter registered under a name, so these
            // entries replace any earlier ones with the same name.
            registry.AddOrOverwrite("DecimalString", new DecimalStringValueConverter());
            registry.AddOrOverwrite("FormattedText", new FormattedTextValueConverter());
            registry.AddOrOverwrite("BoolToDropdown", new BoolToDropdownValueConverter());
            registry.AddOrOverwrite("BoolToLocationImageSource", new BoolToLocationImageSourceValueConverter());
            registry.AddOrOverwrite("TimelineOpacity", new TimelineOpacityValueConverter());
            registry.AddOrOverwrite("ImageUrlPath", new ImageUrlPathValueConverter());
            registry.AddOrOverwrite("NullableDecimalString", new NullableDecimalStringValueConverter());
            registry.AddOrOverwrite("RelativeDateTime", new RelativeDateTimeValueConverter());
            registry.AddOrOverwrite("ResourceNameToLowerCase", new ResourceNameToLowerCaseValueConverter());
        }
    }
}
