/*
 * Activity for planogram task details, whose label reads as promo compliance; it is shown as a
 * full activity and only inflates its layout.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Promo Compliance Task Details")]
    public class PlanogramTaskDetailsView : BaseView<PlanogramTaskDetailsViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base setup has to run before the layout is set.
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.PlanogramTaskDetailsView);
        }
    }
}
