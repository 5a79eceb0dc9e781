/*
 * Presents the scorings view model as its own MvvmCross activity titled Activation Scorings,
 * showing the ScoringsView layout with no other wiring in code.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [Android.App.ActivityAttribute(Label = "Activation Scorings")]
    [MvxActivityPresentation]
    public class ScoringsView : BaseView<ScoringsViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ScoringsView);
        }
    }
}
