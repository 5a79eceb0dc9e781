/*
 * Activity for performing an ad hoc task, shown as a full activity by the presenter; it only
 * inflates its layout.
 */
using Android.App;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;
using Android.OS;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Adhoc Tasks")]
    public class PerformAdhocTaskView : BaseView<PerformAdhocTaskViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base setup has to run before the layout is set.
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.PerformAdhocTaskView);
        }
    }
}
