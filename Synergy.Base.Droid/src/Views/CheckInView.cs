/*
 * Runs the check-in screen: an Android activity that shows a Syncfusion map and three stacked
 * panels whose visibility follows the view model's ViewState. OnCreate first waits for the view
 * model, then builds the map with one imagery layer and an outlet marker, inflates the layout and
 * places the map in it. It then registers a ViewState callback that stops every running panel
 * animation and fades or slides each panel in or out for the new state. The callback keeps using
 * the same layer and panel views each time it runs, so markers and marker settings it changes
 * persist between calls.
 */
using Android.App;

using Synergy.Base.Core.ViewModels;
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Widget;
using System.Reactive.Linq;
using Synergy.Base.Droid.Utilities;
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;
using Synergy.Base.Core.Enums;
using Android.Animation;
using Android.Content.Res;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System.Reactive.Subjects;
using System.Reactive.Concurrency;
using Xamarin.Essentials;

using Com.Syncfusion.Maps;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "CheckInView")]
    public class CheckInView : BaseView<CheckInViewModel>
    {
        /// <summary>
        /// Created once in OnCreate; the CheckInSuccessful branch later resets its zoom.
        /// </summary>
        SfMaps _maps;
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
        }
        /// <summary>
        /// Being async void, this returns to Android at the first await when ViewModel is still
        /// null, so the activity has no content view until the loop ends.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Polls every 200 ms with no timeout; when ViewModel is already set the loop is
            // skipped and setup runs synchronously.
            while (ViewModel == null)
            {
                await Task.Delay(200);
            }

            // Zoom 16 is also the value the CheckInSuccessful branch restores.
            _maps = new SfMaps(this)
            {
                ZoomLevel = 16
            };

            // The map opens centred on the outlet; CheckInSuccessful later moves the centre to the
            // worker.
            var layer = new ImageryLayer
            {
                ResetOnDoubleTap = false,
                GeoCoordinates = new PointF((float)ViewModel.OutletLocation.Latitude, (float)ViewModel.OutletLocation.Longitude)
            };
            // Every marker and recentring below goes through this single layer.
            _maps.Layers.Add(layer);

            // Applies to the layer's markers until the CheckInSuccessful branch replaces it with a
            // setting that has no label colour.
            var markerSetting = new MarkerSetting
            {
                LabelColor = (int)Color.Black,
                LabelFontStyle = Typeface.DefaultBold,
                MarkerIcon = MarkerIcon.Image,
                IconSize = 25,
                ImageSource = "outletlocation.png"
            };
            layer.MarkerSetting = markerSetting;

            // A null outlet name becomes an empty label; the double coordinates are narrowed to
            // float.
            var marker = new MapMarker { Label = ViewModel.CurrentOutlet.Name ?? "", Latitude = (float)ViewModel.OutletLocation.Latitude, Longitude = (float)ViewModel.OutletLocation.Longitude };
            layer.Markers.Add(marker);

            // Sizes the map to the full display in pixels, as Xamarin.Essentials reports them.
            _maps.LayoutParameters = new LinearLayout.LayoutParams((int)DeviceDisplay.MainDisplayInfo.Width, (int)DeviceDisplay.MainDisplayInfo.Height);
            // Must run before the FindViewById calls below; the map built above is then inserted
            // into MapsLayout.
            SetContentView(Resource.Layout.CheckInView);
            (FindViewById(Resource.Id.MapsLayout) as LinearLayout).AddView(_maps);

            // An `as` cast yields null if the layout holds a different view type, which would fail
            // at the first use in the callback.
            var checkInFrameLayout = (FindViewById(Resource.Id.CheckInFrameLayout) as FrameLayout);
            var checkingInFrameLayout = (FindViewById(Resource.Id.CheckingInFrameLayout) as FrameLayout);
            var checkingInImageView = (FindViewById(Resource.Id.CheckingInImageView) as ImageView);
            var checkInSuccessfulFrameLayout = (FindViewById(Resource.Id.CheckInSuccessfulFrameLayout) as FrameLayout);

            this.OnChanged(ViewModel, vm => vm.ViewState, () =>
            {
                // ClearAnimation stops legacy Animation objects, such as the endless bob on the
                // image, while Animate().Cancel() stops property animations, so a new state never
                // races a half-finished earlier one.
                checkInFrameLayout.ClearAnimation();
                checkingInFrameLayout.ClearAnimation();
                checkingInImageView.ClearAnimation();
                checkInSuccessfulFrameLayout.ClearAnimation();
                checkInFrameLayout.Animate().Cancel();
                checkingInFrameLayout.Animate().Cancel();
                checkInSuccessfulFrameLayout.Animate().Cancel();

                switch (ViewModel.ViewState)
                {
                    // Every panel fades to alpha 0 and lifts 50 px over 300 ms.
                    case CheckInViewStates.NotCheckIn:
                        checkInFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkInFrameLayout));
                        checkingInFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkingInFrameLayout));
                        checkInSuccessfulFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkInSuccessfulFrameLayout));
                        break;

                    case CheckInViewStates.CheckingIn:
                        // Visibility is set before fading in so the animation is seen;
                        // SetListener(null) drops any HideAnimatorListener left by an earlier
                        // fade-out, because a view's ViewPropertyAnimator keeps its listener
                        // between animations.
                        checkInFrameLayout.Visibility = ViewStates.Visible;
                        checkInFrameLayout.Animate().Alpha(1f).TranslationY(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new AnticipateOvershootInterpolator()).SetListener(null);
                        checkingInFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkingInFrameLayout));
                        checkInSuccessfulFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkInSuccessfulFrameLayout));

                        break;
                    // Shows the checkingIn panel and starts the bouncing image; the other two
                    // panels are hidden as in NotCheckIn.
                    case CheckInViewStates.CheckedInAtIrrelevantLocation:
                        checkInFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkInFrameLayout));
                        checkingInFrameLayout.Visibility = ViewStates.Visible;
                        checkingInFrameLayout.Animate().Alpha(1f).TranslationY(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new AnticipateOvershootInterpolator()).SetListener(null);

                        // Moves the image from y 0 to -50 and back, 300 ms each way, repeating
                        // forever (-1), until the next state change clears it.
                        var animation = new TranslateAnimation(0, 0, 0, -50);
                        animation.Duration = 300;
                        animation.RepeatCount = -1;
                        animation.RepeatMode = RepeatMode.Reverse;
                        animation.Interpolator = new DecelerateInterpolator();
                        checkingInImageView.StartAnimation(animation);
                        checkInSuccessfulFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkInSuccessfulFrameLayout));

                        break;
                    // Hides the first two panels, shows the success panel, then marks the worker's
                    // position on the map.
                    case CheckInViewStates.CheckInSuccessful:
                        checkInFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkInFrameLayout));
                        checkingInFrameLayout.Animate().Alpha(0f).TranslationY(-50).SetStartDelay(0).SetDuration(300).SetInterpolator(new AnticipateOvershootInterpolator()).SetListener(new HideAnimatorListener(checkingInFrameLayout));
                        checkInSuccessfulFrameLayout.Visibility = ViewStates.Visible;
                        checkInSuccessfulFrameLayout.Animate().Alpha(1f).TranslationY(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new AnticipateOvershootInterpolator()).SetListener(null);

                        // Replaces the layer-wide marker setting with a smaller profile icon.
                        var markerSetting1 = new MarkerSetting
                        {
                            LabelFontStyle = Typeface.DefaultBold,
                            MarkerIcon = MarkerIcon.Image,
                            IconSize = 20,
                            ImageSource = "profilebig.png"
                        };
                        layer.MarkerSetting = markerSetting1;

                        // Each entry into CheckInSuccessful adds another "You" marker; earlier ones
                        // are never removed.
                        var userMarker = new MapMarker();
                        // Restores the starting zoom in case the user zoomed in or out before
                        // check-in succeeded.
                        _maps.ZoomLevel = 16;
                        userMarker.Label = "You";
                        // CurrentLocation is read only here, so it must be set before the state
                        // turns CheckInSuccessful.
                        userMarker.Latitude = (float)ViewModel.CurrentLocation.Latitude;
                        userMarker.Longitude = (float)ViewModel.CurrentLocation.Longitude;
                        // Recentres the map from the outlet onto the worker's current position.
                        layer.GeoCoordinates = new PointF((float)ViewModel.CurrentLocation.Latitude, (float)ViewModel.CurrentLocation.Longitude);
                        layer.Markers.Add(userMarker);

                        break;
                }
            }, true);
        }
    }
}
