/*
 * Activity that MvvmCross shows for EmergencyLeaveViewModel; OnCreate only runs the base setup and
 * inflates the EmergencyLeaveView layout, with no wiring of its own.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Emergency Leave")]
    public class EmergencyLeaveView : BaseView<EmergencyLeaveViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.EmergencyLeaveView);
        }
    }
}
