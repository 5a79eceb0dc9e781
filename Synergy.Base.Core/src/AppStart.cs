/*
 * Chooses the first screen when the app starts. AppCenter analytics and crash reporting are
 * started first, then the signed-in user's role picks a home view model. Users who are not signed
 * in, or whose role has no home screen here, go to sign-in.
 */
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.ViewModels;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Base;
using MvvmCross.Localization;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System;
using System.Threading.Tasks;

namespace Synergy.Base.Core
{
    public class AppStart : MvxAppStart
    {
        private readonly IAuthenticationService _authentication;

        public AppStart(IMvxApplication application, IMvxNavigationService navigation, IAuthenticationService authentication)
            : base(application, navigation)
        {
            _authentication = authentication;
        }

        protected override Task<object> ApplicationStartup(object hint = null)
        {
            // Runs before the base startup, which leads on to NavigateToFirstViewModel. The secret
            // is read from AppConfiguration.AppCenterAppSecret, so that property has to be
            // assigned before startup for a secret to be passed.
            AppCenter.Start(AppConfiguration.AppCenterAppSecret, typeof(Analytics), typeof(Crashes));
            return base.ApplicationStartup(hint);
        }
                
        protected override async Task NavigateToFirstViewModel(object hint = null)
        {
            if (_authentication.IsUserSignedIn())
            {
                // Each of the three known roles maps to its own home view model; any other role
                // value falls to the default branch and goes to sign-in.
                switch (_authentication.GetUserRole())
                {
                    case UserRoles.Merchandiser:
                        await NavigationService.Navigate<HomeMerchandiserViewModel>();
                        break;

                    case UserRoles.Supervisor:
                        await NavigationService.Navigate<HomeSupervisorViewModel>();
                        break;

                    case UserRoles.Promoter:
                        await NavigationService.Navigate<HomePromoterViewModel>();
                        break;

                    default:
                        await NavigationService.Navigate<SignInViewModel>();
                        break;
                }
            }
            else
            {
                await NavigationService.Navigate<SignInViewModel>();
            }
        }
    }
}
