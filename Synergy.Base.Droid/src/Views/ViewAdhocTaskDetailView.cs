/*
 * Activity for the details of one ad hoc task, shown as a full activity; it only inflates its
 * layout.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Adhoc Task Detail")]
    public class ViewAdHocTaskDetailView : BaseView<ViewAdhocTaskDetailViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base setup has to run before the layout is set.
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ViewAdhocTaskDetailView);
        }
    }
}
