/*
 * Splash activity base that initializes Xamarin.Essentials on creation and clears system UI flags
 * on Android 6.0 and later. It passes permission results to both permission libraries before the
 * base handler.
 */
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Views;

using Plugin.Permissions;

using Xamarin.Essentials;

namespace Synergy.Base.Droid
{
    public class BaseSplashScreen : MvxSplashScreenActivity
    {
        public BaseSplashScreen(int resourceId = 0) : base(resourceId)
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Runs before ChangeStatusBar, which reads the window from Platform.CurrentActivity.
            Platform.Init(this, bundle);

            ChangeStatusBar();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Each library completes its own pending permission requests from this result, so both
            // receive every callback.
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public void ChangeStatusBar()
        {
            // The check limits the change to Android 6.0 and later.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                // A value of 0 clears every system UI visibility flag on the decor view.
                Platform.CurrentActivity.Window.DecorView.SystemUiVisibility = (StatusBarVisibility)0;
            }
        }
    }
}
