/*
 * Hides a view once an animation finishes, provided the animation was not cancelled along the way.
 */
using Android.Animation;
using Android.Views;
using Java.Lang;

namespace Synergy.Base.Droid.Utilities
{
    public class HideAnimatorListener : Object, Animator.IAnimatorListener
    {
        private readonly View _targetView;
        /// <summary>
        /// Set by OnAnimationCancel and never reset, so this listener should serve only one
        /// animation run.
        /// </summary>
        private bool _isCanceled;

        public HideAnimatorListener(View hideView)
        {
            _targetView = hideView;
            _isCanceled = false;
        }
        public void OnAnimationCancel(Animator animation)
        {
            _isCanceled = true;
        }

        public void OnAnimationEnd(Animator animation)
        {
            // An end that follows a cancel leaves the view's visibility unchanged.
            if (_targetView != null && !_isCanceled)
            {
                _targetView.Visibility = ViewStates.Gone;
            }
        }
        public void OnAnimationRepeat(Animator animation) { }
        public void OnAnimationStart(Animator animation) { }
    }
}
