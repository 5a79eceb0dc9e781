/*
 * Launcher activity that shows the SplashScreen layout through BaseSplashScreen; NoHistory keeps
 * it off the back stack.
 */
using Android.App;

using Synergy.Base.Droid;

namespace Synergy.App.Droid
{
    [Activity(MainLauncher = true, NoHistory = true)]
    public class SplashScreen : BaseSplashScreen
    {
        public SplashScreen() : base(Resource.Layout.SplashScreen)
        {
        }
    }
}
