/*
 * Presents the scoring view model as its own MvvmCross activity titled Activation Scoring, showing
 * the ScoringView layout with no other wiring in code.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [Android.App.ActivityAttribute(Label = "Activation Scoring")]
    [MvxActivityPresentation]
    public class ScoringView : BaseView<ScoringViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ScoringView);
        }
    }
}
