/*
 * Activity for the shelf share task. Besides inflating its layout, it shows the soft keyboard for
 * the search field when the view model makes search visible.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;
using Android.Widget;
using Android.Views.InputMethods;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Shalf Share Task")]
    public class ShelfShareTaskView : BaseView<ShareOfShelvesTaskViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ShelfShareTaskView);

            var searchEditText = (Android.Widget.EditText)FindViewById(Resource.Id.SearchEditText);

            // This runs again on each IsSearchVisible change: true shows the keyboard for the
            // search field, and false hides it.
            this.OnChanged(ViewModel, vm => vm.IsSearchVisible, () =>
            {
                if (ViewModel.IsSearchVisible)
                {
                    ShowSoftwareKeyboardDelayed(searchEditText, true);
                }
                else
                {
                    HideSoftwareKeyboard();
                }
            });
        }
    }
}
