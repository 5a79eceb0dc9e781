/*
 * Activity for premium giveaways, bound to the redemption view model and using the redemption
 * layout; it only inflates that layout.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Premium Giveaway")]
    public class RedemptionGiveawayView : BaseView<RedemptionViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base setup has to run before the layout is set.
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.RedemptionView);
        }
    }
}
