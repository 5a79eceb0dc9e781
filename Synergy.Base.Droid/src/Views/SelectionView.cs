/*
 * Shows the selection screen as its own MvvmCross activity by inflating the SelectionView layout
 * after the base view setup, with no further logic here.
 */
using Android.App;
using Android.OS;
using MvvmCross;
using MvvmCross.AdvancedRecyclerView.Adapters;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Plugin.Permissions;
using Synergy.Base.Core.ViewModels;
using Synergy.Base.Droid.Views.Custom;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Selection")]
    public class SelectionView : BaseView<SelectionViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.SelectionView);
        }
    }
}
