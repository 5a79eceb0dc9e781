/*
 * Activity for the configuration screen, which the presenter shows as a full activity; it only
 * sets its layout.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Configuration")]
    public class ConfigurationView : BaseView<ConfigurationViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base OnCreate must come before SetContentView.
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ConfigurationView);
        }
    }
}
