/*
 * Activity that lists the ad hoc tasks that were created, shown as a full activity; it only
 * inflates its layout.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Created Adhoc Tasks")]
    public class ViewAdHocTasksView : BaseView<ViewAdhocTasksViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base setup has to run before the layout is set.
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ViewAdHocTasksView);
        }
    }
}
