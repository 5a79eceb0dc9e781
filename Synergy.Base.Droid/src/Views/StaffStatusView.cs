/*
 * Android activity for the staff status screen, which inflates its layout on top of BaseView's
 * setup for StaffStatusViewModel.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.DrawerLayout.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Staff Status")]
    public class StaffStatusView : BaseView<StaffStatusViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // base.OnCreate runs first so the base view setup is done before the layout is set.
            SetContentView(Resource.Layout.StaffStatusView);
        }
    }
}
