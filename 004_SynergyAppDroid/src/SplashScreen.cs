using Android.App;

using MvvmCross.Core;

using Synergy.Base.Droid;

namespace Synergy.App.Droid
{
    [Activity(MainLauncher = true, NoHistory = true)]
    public class SplashScreen : BaseSplashScreen
    {
        public SplashScreen() : base(Resource.Layout.SplashScreen)
        {
        }

        /// <summary>
        /// BaseSplashScreen names the plain MvxAndroidSetup as its setup, which would replace the
        /// BaseSetup the application registered. Registering BaseSetup here keeps it the setup
        /// that is built, with the platform's services, converters and presenter.
        /// </summary>
        protected override void RegisterSetup()
        {
            this.RegisterSetupType<BaseSetup>();
        }
    }
}
