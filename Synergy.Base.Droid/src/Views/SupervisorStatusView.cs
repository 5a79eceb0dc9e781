/*
 * Android activity titled "Personal Status" that only inflates its layout after BaseView's setup
 * for SupervisorStatusViewModel.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [Activity(Label = "Personal Status")]
    public class SupervisorStatusView : BaseView<SupervisorStatusViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.SupervisorStatusView);
        }
    }
}
