/*
 * Presents the outlet details view model as its own MvvmCross activity titled Outlet Details,
 * showing the OutletDetailsView layout with no other code.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [Android.App.ActivityAttribute(Label = "Outlet Details")]
    [MvxActivityPresentation]
    public class OutletDetailsView : BaseView<OutletDetailsViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.OutletDetailsView);
        }
    }
}
