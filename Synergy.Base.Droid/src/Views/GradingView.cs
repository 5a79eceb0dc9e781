/*
 * Presents the grading view model as its own MvvmCross activity titled Grading, showing the
 * GradingView layout with no further wiring in code.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [Android.App.ActivityAttribute(Label = "Grading")]
    [MvxActivityPresentation]
    public class GradingView : BaseView<GradingViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.GradingView);
        }
    }
}
