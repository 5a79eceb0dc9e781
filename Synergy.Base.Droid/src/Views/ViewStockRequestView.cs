/*
 * Activity that lists stock requests, shown as a full activity by the presenter; it only inflates
 * its layout.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Stock Requests")]
    public class ViewStockRequestView : BaseView<ViewStockRequestsViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base setup has to run before the layout is set.
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ViewStockRequestView);
        }
    }
}
