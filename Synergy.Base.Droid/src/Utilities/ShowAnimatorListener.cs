/*
 * Makes a view visible once an animation finishes, unless that animation was cancelled first.
 */
using Android.Animation;
using Android.Views;
using Java.Lang;

namespace Synergy.Base.Droid.Utilities
{
    public class ShowAnimatorListener : Object, Animator.IAnimatorListener
    {
        private readonly View _targetView;
        /// <summary>
        /// Set by OnAnimationCancel and never cleared, so each listener instance should serve only
        /// one animation run.
        /// </summary>
        private bool _isCanceled;

        public ShowAnimatorListener(View showView)
        {
            _targetView = showView;
            _isCanceled = false;
        }
        public void OnAnimationCancel(Animator animation)
        {
            _isCanceled = true;
        }

        public void OnAnimationEnd(Animator animation)
        {
            // After a cancel, the end callback leaves the view's visibility as it is.
            if (_targetView != null && !_isCanceled)
            {
                _targetView.Visibility = ViewStates.Visible;
            }
        }
        public void OnAnimationRepeat(Animator animation) { }
        public void OnAnimationStart(Animator animation) { }
    }
}
