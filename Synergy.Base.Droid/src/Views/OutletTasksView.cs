/*
 * Shows the outlet tasks screen as its own MvvmCross activity by inflating the OutletTasksView
 * layout after the base view setup, adding no behaviour of its own.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using MvvmCross;
using Plugin.Permissions;
using Synergy.Base.Core.ViewModels;
using Synergy.Base.Droid.Views.Custom;
using Android.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Outlet Tasks")]
    public class OutletTasksView : BaseView<OutletTasksViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.OutletTasksView);
        }
    }
}
