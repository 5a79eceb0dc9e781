using System;

using Android.App;
using Android.Runtime;

using Synergy.Base.Core;
using Synergy.Base.Droid;

namespace Synergy.App.Droid
{
    [Application]
    public class MainApplication : BaseApplication
    {
        public MainApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            // AppStart hands this secret to AppCenter at start-up. The app's key is not part of
            // the source, so it is left empty.
            AppConfiguration.AppCenterAppSecret = string.Empty;
        }
    }
}
