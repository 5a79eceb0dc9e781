/*
 * Android activity for the about-us screen, tied to its view model through the base view; its only
 * job is to set its layout.
 */
using Android.App;
using Android.OS;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [Activity(Label = "About Us")]
    public class AboutUsView : BaseView<AboutUsViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.AboutUsView);
        }
    }
}
