/*
 * Shows the UpdateView layout for the update view model in an activity titled Update, carrying no
 * MvvmCross presentation attribute unlike its neighbours.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [Android.App.ActivityAttribute(Label = "Update")]
    public class UpdateView : BaseView<UpdateViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.UpdateView);
        }
    }
}
