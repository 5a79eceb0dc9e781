/*
 * Shows an outlet on a map with a set of panels for a check-out flow, and animates between the
 * panels as the view model's ViewState changes. OnCreate waits for the view model, then builds an
 * SfMaps imagery layer centred on the outlet with one labelled marker. It then inflates the
 * layout, inserts the map into it and looks up the seven animated views. Finally it registers one
 * handler for ViewState: each run cancels animations still in flight, fades in at most one panel
 * and fades the others out. The map, its layer and the looked-up views are captured by that
 * handler and reused on every state change.
 */
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Widget;
using Com.Syncfusion.Maps;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ViewModels;
using Synergy.Base.Droid.Utilities;
using Xamarin.Essentials;

namespace Synergy.Base.Droid.Views
{
    /// <summary>
    /// The presentation attribute lets MvvmCross show this view as its own activity bound to
    /// CheckOutViewModel.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Label = "CheckOutView")]
    public class CheckOutView : BaseView<CheckOutViewModel>
    {
        /// <summary>
        /// Map control built in OnCreate and kept as a field; the state handler raises its zoom
        /// level when check-out succeeds.
        /// </summary>
        SfMaps _maps;

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
        }
        /// <summary>
        /// Because this is async void, OnCreate returns to Android as soon as the wait below
        /// yields. Everything after that await then runs later as a continuation, and exceptions
        /// thrown there cannot be observed by a caller.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Polls every 200 ms until ViewModel is assigned; if it is already set, no delay
            // happens and setup runs straight through. The map, layer and marker below all read
            // the view model, so they cannot be built before this.
            while (ViewModel == null)
                await Task.Delay(200);


            // Starting zoom of 13 shows the area around the outlet; the CheckOutSuccessful state
            // later raises it to 15.
            _maps = new SfMaps(this) { ZoomLevel = 13 };
            var layer = new ImageryLayer();
            // A double tap does not reset the layer's view.
            layer.ResetOnDoubleTap = false;


            // Latitude goes in X and longitude in Y of the PointF, with both doubles narrowed to
            // float. The same order is used later when recentring on the user's location.
            layer.GeoCoordinates = new Android.Graphics.PointF((float)ViewModel.OutletLocation.Latitude, (float)ViewModel.OutletLocation.Longitude);
            _maps.Layers.Add(layer);


            // The marker setting belongs to the layer, not to one marker: a 25-unit
            // outletlocation.png icon with a bold black label.
            MarkerSetting markerSetting = new MarkerSetting()
            {
                LabelColor = Android.Graphics.Color.Black,
                LabelFontStyle = Android.Graphics.Typeface.DefaultBold,
                MarkerIcon = MarkerIcon.Image,
                IconSize = 25,
                ImageSource = "outletlocation.png",


            };

            layer.MarkerSetting = markerSetting;


            // One marker on the outlet's coordinates; a null outlet name becomes an empty label
            // rather than null.
            var marker = new MapMarker()
            {
                Label = ViewModel.CurrentOutlet.Name ?? "",
                Latitude = (float)ViewModel.OutletLocation.Latitude,
                Longitude = (float)ViewModel.OutletLocation.Longitude

            };

            layer.Markers.Add(marker);

            // Sizes the map to the full main-display width and height reported by
            // Xamarin.Essentials, cast from double to int.
            _maps.LayoutParameters = new LinearLayout.LayoutParams((int)DeviceDisplay.MainDisplayInfo.Width, (int)DeviceDisplay.MainDisplayInfo.Height);

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.CheckOutView);


            // These lookups only work after SetContentView has inflated the layout; the map is
            // then appended to the MapsLayout container.
            var layout = FindViewById<LinearLayout>(Resource.Id.MapsLayout);
            layout.AddView(_maps);

            // Six panels, one for each visible state except Setup, plus the image that bounces
            // while checking out. The handler below captures these locals.
            var notCheckInFrameLayout = FindViewById<FrameLayout>(Resource.Id.NotCheckInFrameLayout);
            var checkOutFrameLayout = FindViewById<FrameLayout>(Resource.Id.CheckOutFrameLayout);
            var checkOutAndTaskNotCompletedFrameLayout = FindViewById<FrameLayout>(Resource.Id.CheckOutAndTaskNotCompletedFrameLayout);
            var checkingOutFrameLayout = FindViewById<FrameLayout>(Resource.Id.CheckingOutFrameLayout);
            var checkingOutImageView = FindViewById<ImageView>(Resource.Id.CheckingOutImageView);
            var checkOutSuccessfulFrameLayout = FindViewById<FrameLayout>(Resource.Id.CheckOutSuccessfulFrameLayout);
            var checkedOutFrameLayout = FindViewById<FrameLayout>(Resource.Id.CheckedOutFrameLayout);

            // Each change of ViewState runs this handler, which reads the new state from ViewModel
            // rather than from an argument.
            this.OnChanged(ViewModel, vm => vm.ViewState, () =>
            {
                // Everything still running is stopped first. ClearAnimation ends view Animations,
                // such as the image's repeating bounce, and Animate().Cancel stops property
                // animations, so a fade started for the previous state cannot finish on top of the
                // new one.
                notCheckInFrameLayout.ClearAnimation();
                checkOutFrameLayout.ClearAnimation();
                checkOutAndTaskNotCompletedFrameLayout.ClearAnimation();
                checkingOutFrameLayout.ClearAnimation();
                notCheckInFrameLayout.Animate().Cancel();
                checkOutFrameLayout.Animate().Cancel();
                checkOutAndTaskNotCompletedFrameLayout.Animate().Cancel();
                checkingOutFrameLayout.Animate().Cancel();
                checkOutSuccessfulFrameLayout.Animate().Cancel();
                checkedOutFrameLayout.Animate().Cancel();
                checkingOutImageView.ClearAnimation();
                checkOutSuccessfulFrameLayout.ClearAnimation();
                checkedOutFrameLayout.ClearAnimation();

                // Every case follows one pattern. The target panel is made visible and animated to
                // alpha 1 and translation 0. Every other panel fades to alpha 0 while moving 50 px
                // up. All of this takes 300 ms with an anticipate-overshoot curve. A state that is
                // not listed leaves the panels where the cancelled animations stopped them.
                switch (ViewModel.ViewState)
                {
                    // Setup hides every panel and shows none, so only the map stays visible.
                    case CheckOutViewStates.Setup:
                        // Each hide gets its own HideAnimatorListener, which holds the panel being
                        // hidden.
                        notCheckInFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(notCheckInFrameLayout));
                        checkOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutFrameLayout));
                        checkOutAndTaskNotCompletedFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutAndTaskNotCompletedFrameLayout));
                        checkingOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkingOutFrameLayout));
                        checkOutSuccessfulFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutSuccessfulFrameLayout));
                        checkedOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkedOutFrameLayout));

                        break;
                    case CheckOutViewStates.NotCheckIn:
                        // Visibility is set before the fade-in so the panel is on screen while its
                        // alpha rises from wherever the last hide left it.
                        notCheckInFrameLayout.Visibility = Android.Views.ViewStates.Visible;
                        // SetListener(null) matters because a ViewPropertyAnimator keeps its
                        // listener for later animations. Without it, the HideAnimatorListener from
                        // an earlier hide would also be attached to this show.
                        notCheckInFrameLayout.Animate().Alpha(1f).TranslationY(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(null);
                        checkOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutFrameLayout));
                        checkOutAndTaskNotCompletedFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutAndTaskNotCompletedFrameLayout));
                        checkingOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkingOutFrameLayout));
                        checkOutSuccessfulFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutSuccessfulFrameLayout));
                        checkedOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkedOutFrameLayout));

                        break;
                    case CheckOutViewStates.NotCheckOut:
                        // Same show step as NotCheckIn, applied to the check-out panel.
                        checkOutFrameLayout.Visibility = Android.Views.ViewStates.Visible;
                        checkOutFrameLayout.Animate().Alpha(1f).TranslationY(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(null);
                        notCheckInFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(notCheckInFrameLayout));
                        checkOutAndTaskNotCompletedFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutAndTaskNotCompletedFrameLayout));
                        checkingOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkingOutFrameLayout));
                        checkOutSuccessfulFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutSuccessfulFrameLayout));
                        checkedOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkedOutFrameLayout));

                        break;
                    // Shows the panel for a check-out that still has unfinished tasks; the
                    // check-in and check-out panels fade out.
                    case CheckOutViewStates.NotCheckOutAndTaskNotCompleted:
                        notCheckInFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(notCheckInFrameLayout));
                        checkOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutFrameLayout));

                        checkOutAndTaskNotCompletedFrameLayout.Visibility = Android.Views.ViewStates.Visible;
                        checkOutAndTaskNotCompletedFrameLayout.Animate().Alpha(1f).TranslationY(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(null);

                        checkingOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkingOutFrameLayout));
                        checkOutSuccessfulFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutSuccessfulFrameLayout));
                        checkedOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkedOutFrameLayout));

                        break;
                    case CheckOutViewStates.CheckingOut:
                        HideSoftwareKeyboard();
                        notCheckInFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(notCheckInFrameLayout));
                        checkOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutFrameLayout));
                        checkOutAndTaskNotCompletedFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutAndTaskNotCompletedFrameLayout));

                        checkingOutFrameLayout.Visibility = Android.Views.ViewStates.Visible;
                        checkingOutFrameLayout.Animate().Alpha(1f).TranslationY(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(null);

                        // Bounce for the checking-out image: it moves from a Y offset of 0 to -50
                        // in 300 ms per leg. RepeatCount -1 repeats it forever, and Reverse makes
                        // every second leg return to 0. It runs until the next state change clears
                        // it at the top of the handler.
                        var animation = new Android.Views.Animations.TranslateAnimation(0, 0, 0, -50)
                        {
                            Duration = 300,
                            RepeatCount = -1,
                            RepeatMode = Android.Views.Animations.RepeatMode.Reverse
                        };
                        // Decelerate slows each leg as it nears its end point.
                        animation.Interpolator = new Android.Views.Animations.DecelerateInterpolator();
                        checkingOutImageView.StartAnimation(animation);

                        checkOutSuccessfulFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutSuccessfulFrameLayout));
                        checkedOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkedOutFrameLayout));


                        break;
                    case CheckOutViewStates.CheckOutSuccessful:
                        notCheckInFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(notCheckInFrameLayout));
                        checkOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutFrameLayout));
                        checkOutAndTaskNotCompletedFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutAndTaskNotCompletedFrameLayout));
                        checkingOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkingOutFrameLayout));

                        checkOutSuccessfulFrameLayout.Visibility = Android.Views.ViewStates.Visible;
                        checkOutSuccessfulFrameLayout.Animate().Alpha(1f).TranslationY(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(null);

                        checkedOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkedOutFrameLayout));

                        // Icon settings for the current-location marker: a 20-unit profilebig.png
                        // with a bold label.
                        var currentLocationMarkerSetting = new MarkerSetting()
                        {
                            LabelFontStyle = Android.Graphics.Typeface.DefaultBold,
                            MarkerIcon = MarkerIcon.Image,
                            IconSize = 20,
                            ImageSource = "profilebig.png",
                        };

                        // Assigning this replaces the layer-wide setting created in OnCreate.
                        layer.MarkerSetting = currentLocationMarkerSetting;


                        var currentLocationMarker = new MapMarker();
                        // Zoom goes from 13 to 15, and the layer is then recentred on the user's
                        // position, with latitude as X just as in OnCreate.
                        _maps.ZoomLevel = 15;
                        currentLocationMarker.Label = "You";
                        currentLocationMarker.Latitude = (float)ViewModel.CurrentLocation.Latitude;
                        currentLocationMarker.Longitude = (float)ViewModel.CurrentLocation.Longitude;
                        layer.GeoCoordinates = new Android.Graphics.PointF((float)ViewModel.CurrentLocation.Latitude, (float)ViewModel.CurrentLocation.Longitude);

                        // The "You" marker is added next to the outlet marker, which stays in
                        // Markers, so the layer then holds both.
                        layer.Markers.Add(currentLocationMarker);


                        break;
                    // Final state: only the checked-out panel is shown, and the map is left
                    // unchanged here.
                    case CheckOutViewStates.CheckedOut:

                        notCheckInFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(notCheckInFrameLayout));
                        checkOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutFrameLayout));
                        checkOutAndTaskNotCompletedFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutAndTaskNotCompletedFrameLayout));
                        checkingOutFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkingOutFrameLayout));
                        checkOutSuccessfulFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkOutSuccessfulFrameLayout));

                        checkedOutFrameLayout.Visibility = Android.Views.ViewStates.Visible;
                        checkedOutFrameLayout.Animate().Alpha(1f).TranslationY(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator()).SetListener(null);

                        break;
                }
            }, true);
        }
    }
}
