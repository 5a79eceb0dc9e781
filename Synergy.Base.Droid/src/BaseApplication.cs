/*
 * Android application entry point that ties MvvmCross to BaseSetup and Core.App. It initializes
 * user dialogs with the application and gives the image loader an HttpClient whose handler accepts
 * a server certificate only when the SSL policy check reports no errors.
 */
using System;
using System.Net.Http;
using System.Net.Security;

using Android.App;
using Android.Runtime;

using Acr.UserDialogs;

using FFImageLoading;
using FFImageLoading.Config;

using MvvmCross.Platforms.Android.Views;

namespace Synergy.Base.Droid
{
    public class BaseApplication : MvxAndroidApplication<BaseSetup, Core.App>
    {
        public BaseApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            UserDialogs.Init(this);

            var handler = new HttpClientHandler
            {
                ServerCertificateCustomValidationCallback = (message, cert, chain, errors) => errors == SslPolicyErrors.None
            };

            ImageService.Instance.Initialize(new Configuration { HttpClient = new HttpClient(handler) });
        }
    }
}
