/*
 * Selects all of an EditText's text shortly after it gains focus, so the next typing replaces the
 * existing value. Focus handling runs the base logic first and then schedules two delayed
 * SelectAll calls on the UI thread.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Synergy.Base.Droid.Views.Custom
{
    public class SmartEditText : EditText
    {
        // Constructors
        public SmartEditText(Context context) : base(context)
        {
            InitializeEditText();
        }

        public SmartEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitializeEditText();
        }

        public SmartEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitializeEditText();
        }

        public SmartEditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            InitializeEditText();
        }

        protected SmartEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializeEditText();
        }

        // Initialize
        private void InitializeEditText()
        {
        }

        /// <summary>
        /// Declared async void because it overrides a void callback; the method returns to Android
        /// at its first await.
        /// </summary>
        protected override async void OnFocusChanged(bool gainFocus, [GeneratedEnum] FocusSearchDirection direction, Rect previouslyFocusedRect)
        {
            try
            {
                // Base focus handling runs before the selection work, and any exception it throws
                // is discarded.
                base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);
            }
            catch { }

            if (gainFocus)
            {
                // Waits on a background thread so the UI thread is not blocked while the touch
                // that gave focus finishes.
                await Task.Run(async () =>
                {
                    await Task.Delay(100);
                    // SelectAll touches the view, so it is posted to the main thread's
                    // synchronization context rather than run on the worker.
                    Application.SynchronizationContext.Post(_ => SelectAll(), null);
                    await Task.Delay(100);
                    // A second attempt 100 ms later selects all again only if the selection has
                    // since been cleared, for example by a caret placement.
                    Application.SynchronizationContext.Post(_ => { if (!HasSelection) SelectAll(); }, null);
                });
            }
        }
    }
}
