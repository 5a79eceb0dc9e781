/*
 * Drives a three-step screen whose visible panel follows the view model's ViewState: an input
 * form, a loading panel and a completion panel. OnCreate inflates the layout, finds the three
 * panels and registers a handler that runs each time ViewState changes. The handler first stops
 * whatever animation is running on every panel, then fades and slides the panel for the new state
 * to its resting position while the other two fade out and slide away, each with a
 * HideAnimatorListener. Panels ahead in the Input, Loading, Completed order wait on the right and
 * those behind leave to the left, so each step looks like moving forward.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ViewModels;
using Synergy.Base.Droid.Utilities;

namespace Synergy.Base.Droid.Views
{
    /// <summary>
    /// MvvmCross shows this view model as its own activity, and the label is the activity title.
    /// </summary>
    [Android.App.ActivityAttribute(Label = "Create Adhoc Task")]
    [MvxActivityPresentation]
    public class CreateAdhocTaskView : BaseView<CreateAdhocTaskViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The layout must be inflated before the FindViewById calls below, or they return
            // null.
            SetContentView(Resource.Layout.CreateAdHocTaskView);

            // The three panels are captured by the handler closure, so they are looked up only
            // once rather than on every state change.
            ScrollView inputScrollView = (ScrollView) FindViewById(Resource.Id.InputScrollView);
            FrameLayout loadingFrameLayout = (FrameLayout) FindViewById(Resource.Id.LoadingFrameLayout);
            FrameLayout completeFrameLayout = (FrameLayout) FindViewById(Resource.Id.CompleteFrameLayout);

            this.OnChanged(ViewModel, vm => vm.ViewState, () =>
            {
                // Both the old view animation and the ViewPropertyAnimator are stopped, so a state
                // change during a running 300 ms transition starts the new one from the panel's
                // current alpha and offset instead of queuing behind it.
                inputScrollView.ClearAnimation();
                loadingFrameLayout.ClearAnimation();
                completeFrameLayout.ClearAnimation();
                inputScrollView.Animate().Cancel();
                loadingFrameLayout.Animate().Cancel();
                completeFrameLayout.Animate().Cancel();

                switch (ViewModel.ViewState)
                {
                    case AdhocTaskViewStates.Input:
                        // The panel is made visible before it fades in, because an earlier hide
                        // animation may have left it hidden.
                        inputScrollView.Visibility = ViewStates.Visible;
                        // A view's animator keeps its listener and start delay between animations,
                        // so both are reset here; without SetListener(null) a HideAnimatorListener
                        // from an earlier fade-out would also run when this fade-in ends.
                        inputScrollView.Animate()
                                       .Alpha(1)
                                       .TranslationX(0)
                                       .SetStartDelay(0)
                                       .SetDuration(300)
                                       .SetInterpolator(new DecelerateInterpolator())
                                       .SetListener(null);

                        // Input is the first state, so the panels for later states move 100 pixels
                        // to the right while they fade to alpha 0 over 300 ms.
                        loadingFrameLayout.Animate()
                                          .Alpha(0)
                                          .TranslationX(100)
                                          .SetStartDelay(0)
                                          .SetDuration(300)
                                          .SetInterpolator(new DecelerateInterpolator())
                                          .SetListener(new HideAnimatorListener(loadingFrameLayout));

                        completeFrameLayout.Animate()
                                           .Alpha(0)
                                           .TranslationX(100)
                                           .SetStartDelay(0)
                                           .SetDuration(300)
                                           .SetInterpolator(new DecelerateInterpolator())
                                           .SetListener(new HideAnimatorListener(completeFrameLayout));
                        break;

                    case AdhocTaskViewStates.Loading:
                        // The base view's HideSoftwareKeyboard runs as the form leaves, before its
                        // slide starts.
                        HideSoftwareKeyboard();
                        // The form leaves to the left, offset -100, because Loading comes after
                        // it.
                        inputScrollView.Animate()
                                       .Alpha(0)
                                       .TranslationX(-100)
                                       .SetStartDelay(0)
                                       .SetDuration(300)
                                       .SetInterpolator(new DecelerateInterpolator())
                                       .SetListener(new HideAnimatorListener(inputScrollView));

                        // As with the form in the Input case, the loading panel becomes visible
                        // before its fade from its current alpha up to 1.
                        loadingFrameLayout.Visibility = ViewStates.Visible;
                        loadingFrameLayout.Animate()
                                          .Alpha(1)
                                          .TranslationX(0)
                                          .SetStartDelay(0)
                                          .SetDuration(300)
                                          .SetInterpolator(new DecelerateInterpolator())
                                          .SetListener(null);

                        // Completed still lies ahead of Loading, so its panel stays on the right
                        // at +100.
                        completeFrameLayout.Animate()
                                           .Alpha(0)
                                           .TranslationX(100)
                                           .SetStartDelay(0)
                                           .SetDuration(300)
                                           .SetInterpolator(new DecelerateInterpolator())
                                           .SetListener(new HideAnimatorListener(completeFrameLayout));
                        break;

                    case AdhocTaskViewStates.Completed:
                        // The form exits left exactly as in the Loading case, which covers a jump
                        // straight from Input to Completed.
                        inputScrollView.Animate()
                                       .Alpha(0)
                                       .TranslationX(-100)
                                       .SetStartDelay(0)
                                       .SetDuration(300)
                                       .SetInterpolator(new DecelerateInterpolator())
                                       .SetListener(new HideAnimatorListener(inputScrollView));

                        // Loading leaves to the left here because Completed follows it, unlike the
                        // Input case where it returns to the right.
                        loadingFrameLayout.Animate()
                                          .Alpha(0)
                                          .TranslationX(-100)
                                          .SetStartDelay(0)
                                          .SetDuration(300)
                                          .SetInterpolator(new DecelerateInterpolator())
                                          .SetListener(new HideAnimatorListener(loadingFrameLayout));

                        // Completed is the last state, so only this panel comes to offset 0 and
                        // alpha 1, decelerating as it arrives.
                        completeFrameLayout.Visibility = ViewStates.Visible;
                        completeFrameLayout.Animate()
                                           .Alpha(1)
                                           .TranslationX(0)
                                           .SetStartDelay(0)
                                           .SetDuration(300)
                                           .SetInterpolator(new DecelerateInterpolator())
                                           .SetListener(null);
                        break;
                }
            });
        }
    }
}
