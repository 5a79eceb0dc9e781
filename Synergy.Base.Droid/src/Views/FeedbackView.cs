/*
 * Switches the feedback screen between four full-screen containers (input, loading, pending,
 * completed) with a 300 ms fade and horizontal slide, driven by the view model's ViewState. After
 * the layout is inflated, the four containers are looked up once and captured by a callback
 * registered through OnChanged. On each ViewState change the callback first stops every running
 * animation. It then animates exactly one container to alpha 1 at offset 0 while the other three
 * fade out, offset by 100 pixels. Containers for earlier steps leave to the left (-100) and later
 * ones wait to the right (+100), so moving forward reads as a right-to-left slide.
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
    /// <summary>
    /// MvxActivityPresentation makes the MvvmCross presenter show this view model as its own
    /// Android activity.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Label = "Feedback")]
    public class FeedbackView : BaseView<FeedbackViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The layout must be set before the FindViewById calls below; otherwise they return
            // null and the later animation calls fail.
            SetContentView(Resource.Layout.FeedbackView);

            //Input Layout
            var inputScrollView = (ScrollView)FindViewById(Resource.Id.InputScrollView);

            //Loading Layout
            var loadingFrameLayout = (FrameLayout)FindViewById(Resource.Id.LoadingFrameLayout);

            //Pending Layout
            var pendingFrameLayout = (FrameLayout)FindViewById(Resource.Id.PendingFrameLayout);

            //Complete Layout
            var completeFrameLayout = (FrameLayout)FindViewById(Resource.Id.CompleteFrameLayout);

            //Change View State Events
            OnChanged(ViewModel,
                vm => vm.ViewState,
                () =>
                {
                    //Clear All Animations
                    inputScrollView.ClearAnimation();
                    loadingFrameLayout.ClearAnimation();
                    pendingFrameLayout.ClearAnimation();
                    completeFrameLayout.ClearAnimation();
                    // Cancelling each ViewPropertyAnimator stops a half-finished transition from
                    // the previous state, so a quick change such as Loading then Pending starts
                    // from whatever alpha and offset the views have reached instead of running two
                    // animations on one view.
                    inputScrollView.Animate().Cancel();
                    loadingFrameLayout.Animate().Cancel();
                    pendingFrameLayout.Animate().Cancel();
                    completeFrameLayout.Animate().Cancel();

                    switch (ViewModel.ViewState)
                    {
                        // Any ViewState not handled below leaves all four containers frozen where
                        // the cancel above stopped them.
                        default:
                            break;

                        //Input
                        case FeedbackViewStates.Input:
                            // The container is made visible before its fade-in because a view
                            // hidden by an earlier fade-out would otherwise animate to alpha 1
                            // without appearing.
                            inputScrollView.Visibility = ViewStates.Visible;
                            // SetListener(null) drops a HideAnimatorListener left on this view's
                            // animator by an earlier fade-out, because a ViewPropertyAnimator
                            // keeps its listener for later animations; without this, that listener
                            // would also run when this fade-in ends.
                            inputScrollView.Animate().Alpha(1).TranslationX(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(null);
                            loadingFrameLayout.Animate().Alpha(0).TranslationX(100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(loadingFrameLayout));
                            pendingFrameLayout.Animate().Alpha(0).TranslationX(100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(pendingFrameLayout));
                            completeFrameLayout.Animate().Alpha(0).TranslationX(100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(completeFrameLayout));
                            break;

                        case FeedbackViewStates.Loading:
                            //Hide Software Keyboard
                            HideSoftwareKeyboard();

                            inputScrollView.Animate().Alpha(0).TranslationX(-100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(inputScrollView));
                            loadingFrameLayout.Visibility = ViewStates.Visible;
                            loadingFrameLayout.Animate().Alpha(1).TranslationX(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(null);
                            pendingFrameLayout.Animate().Alpha(0).TranslationX(100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(pendingFrameLayout));
                            completeFrameLayout.Animate().Alpha(0).TranslationX(100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(completeFrameLayout));
                            break;

                        case FeedbackViewStates.Pending:
                            // Example: coming from Loading, the loading container drifts from 0 to
                            // -100 px while fading to alpha 0 over 300 ms with deceleration, and a
                            // pending container left at +100 by an earlier hide slides to 0.
                            inputScrollView.Animate().Alpha(0).TranslationX(-100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(inputScrollView));
                            loadingFrameLayout.Animate().Alpha(0).TranslationX(-100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(loadingFrameLayout));
                            pendingFrameLayout.Visibility = ViewStates.Visible;
                            pendingFrameLayout.Animate().Alpha(1).TranslationX(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(null);
                            completeFrameLayout.Animate().Alpha(0).TranslationX(100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(completeFrameLayout));
                            break;

                        case FeedbackViewStates.Completed:
                            inputScrollView.Animate().Alpha(0).TranslationX(-100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(inputScrollView));
                            loadingFrameLayout.Animate().Alpha(0).TranslationX(-100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(loadingFrameLayout));
                            // Pending is pushed back to the right even though it comes before
                            // Completed, unlike input and loading, which leave to the left.
                            pendingFrameLayout.Animate().Alpha(0).TranslationX(100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(pendingFrameLayout));
                            completeFrameLayout.Visibility = ViewStates.Visible;
                            completeFrameLayout.Animate().Alpha(1).TranslationX(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(null);
                            break;
                    }
                });
        }
    }
}
