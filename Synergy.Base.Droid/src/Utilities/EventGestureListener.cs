/*
 * Wraps Android's SimpleOnGestureListener so each gesture callback raises a C# event and lets the
 * caller choose the return value. Every override first invokes its event with the MotionEvent,
 * then returns true when its matching flag is set, and otherwise falls back to the base result.
 * Callers subscribe to the events and set the flags before handing the listener to a
 * GestureDetector.
 */
using System;
using Android.Views;

namespace Synergy.Base.Droid.Utilities
{
    public class EventGestureListener : GestureDetector.SimpleOnGestureListener
    {
        #region OnDown
        /// <summary>
        /// Since the base OnDown returns false, setting this flag is the way to tell the detector
        /// that this touch sequence is being handled.
        /// </summary>
        public bool IsOnDownReturnTrue { get; set; }
        public event EventHandler<MotionEvent> OnDownEventHandler;
        public override bool OnDown(MotionEvent e)
        {
            OnDownEventHandler?.Invoke(this, e);
            // The event is raised whether or not the flag is set, so subscribers see every down
            // event.
            return IsOnDownReturnTrue || base.OnDown(e);
        }
        #endregion OnDown

        #region OLongPress
        public bool IsOnLongPressReturnTrue { get; set; }
        public event EventHandler<MotionEvent> OnLongPressEventHandler;
        public override void OnLongPress(MotionEvent e)
        {
            OnLongPressEventHandler?.Invoke(this, e);
            // OnLongPress returns nothing, so this flag instead decides whether the base handler
            // still runs after the event.
            if (!IsOnLongPressReturnTrue) base.OnLongPress(e);
        }
        #endregion OLongPress

        #region OnSingleTapUp
        public bool IsOnSingleTapUpReturnTrue { get; set; }
        public event EventHandler<MotionEvent> OnSingleTapUpEventHandler;
        public override bool OnSingleTapUp(MotionEvent e)
        {
            OnSingleTapUpEventHandler?.Invoke(this, e);
            // Each of the following overrides follows the same order: raise the event, then return
            // the flag or the base value.
            return IsOnSingleTapUpReturnTrue || base.OnSingleTapUp(e);
        }
        #endregion OnSingleTapUp

        #region OnSingleTapConfirmed
        public bool IsOnSingleTapConfirmedReturnTrue { get; set; }
        public event EventHandler<MotionEvent> OnSingleTapConfirmedEventHandler;
        public override bool OnSingleTapConfirmed(MotionEvent e)
        {
            OnSingleTapConfirmedEventHandler?.Invoke(this, e);
            return IsOnSingleTapConfirmedReturnTrue || base.OnSingleTapConfirmed(e);
        }
        #endregion OnSingleTapConfirmed

        #region OnDoubleTap
        public bool IsOnDoubleTapReturnTrue { get; set; }
        public event EventHandler<MotionEvent> OnDoubleTapEventHandler;
        public override bool OnDoubleTap(MotionEvent e)
        {
            OnDoubleTapEventHandler?.Invoke(this, e);
            return IsOnDoubleTapReturnTrue || base.OnDoubleTap(e);
        }
        #endregion OnDoubleTap

        #region OnDoubleTapEvent
        public bool IsOnDoubleTapEventReturnTrue { get; set; }
        public event EventHandler<MotionEvent> OnDoubleTapEventEventHandler;
        public override bool OnDoubleTapEvent(MotionEvent e)
        {
            OnDoubleTapEventEventHandler?.Invoke(this, e);
            return IsOnDoubleTapEventReturnTrue || base.OnDoubleTapEvent(e);
        }
        #endregion OnDoubleTapEvent
    }
}
