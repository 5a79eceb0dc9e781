/*
 * Drives two parts of the outlets screen from view model properties. The software keyboard follows
 * IsSearchVisible, and a map container and a list container swap with a 300 ms vertical slide and
 * fade whenever View changes. Both callbacks are registered through OnChanged inside OnCreate
 * after the layout is inflated, and each captures the views it acts on.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using MvvmCross;
using Plugin.Permissions;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ViewModels;
using Synergy.Base.Droid.Utilities;
using Synergy.Base.Droid.Views.Custom;
using Android.Animation;
using Android.OS;
using Android.Views.Animations;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Outlets")]
    public class OutletsView : BaseView<OutletsViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.OutletsView);

            //Search Edit Text
            var searchEditText = (EditText)FindViewById(Resource.Id.SearchEditText);

            //Search Visible Event
            OnChanged(ViewModel,
                vm => vm.IsSearchVisible,
                () =>
                {
                    //Search
                    if (ViewModel.IsSearchVisible)
                    {
                        // The keyboard is opened for the search field through the delayed helper,
                        // while closing it in the else branch happens at once.
                        ShowSoftwareKeyboardDelayed(searchEditText);
                    }

                    //Not Search
                    else
                    {
                        HideSoftwareKeyboard();
                    }
                });

            //Map Layout
            var outletsMapFrameLayout = (FrameLayout)FindViewById(Resource.Id.OutletsMapFrameLayout);

            //List Layout
            var outletsListFrameLayout = (FrameLayout)FindViewById(Resource.Id.OutletsListFrameLayout);

            //View Changed Event
            OnChanged(ViewModel,
                vm => vm.View,
                () =>
                {
                    //Clean Up
                    outletsMapFrameLayout.ClearAnimation();
                    outletsListFrameLayout.ClearAnimation();
                    // Cancelling both animators first means a toggle during a running transition
                    // starts from the current alpha and offset rather than competing with the
                    // previous animation.
                    outletsMapFrameLayout.Animate().Cancel();
                    outletsListFrameLayout.Animate().Cancel();

                    //View
                    if (ViewModel.View == OutletsViews.Map)
                    {
                        outletsMapFrameLayout.Visibility = ViewStates.Visible;
                        outletsMapFrameLayout.Animate().Alpha(1).TranslationY(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(null);
                        // Example: switching to Map moves the list from 0 up to -100 px while it
                        // fades out and brings a map left at +100 by the list branch back to 0, so
                        // the two slide in opposite directions.
                        outletsListFrameLayout.Animate().Alpha(0).TranslationY(-100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(outletsListFrameLayout));
                    }

                    //List
                    else
                    {
                        outletsMapFrameLayout.Animate().Alpha(0).TranslationY(100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(outletsMapFrameLayout));
                        // Visibility is set before the fade-in so that a container hidden earlier
                        // appears, and SetListener(null) drops any listener kept from its previous
                        // fade-out.
                        outletsListFrameLayout.Visibility = ViewStates.Visible;
                        outletsListFrameLayout.Animate().Alpha(1).TranslationY(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(null);
                    }
                });
        }
    }
}
