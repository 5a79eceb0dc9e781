/*
 * Activity for staff feedback, shown as a full activity by the presenter; it only inflates its
 * layout.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Staff Feedback")]
    public class StaffFeedbackView : BaseView<StaffFeedbackViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            // Android needs the base setup before the content view is set.
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.StaffFeedbackView);
        }

    }
}
