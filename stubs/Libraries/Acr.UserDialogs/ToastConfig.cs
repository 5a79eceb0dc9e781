// Stand-in for Acr.UserDialogs: toast settings, with the action button a toast may carry.
using System;
using System.Drawing;

namespace Acr.UserDialogs
{
    /// <summary>
    /// A null duration gives TimeSpan.Zero in this stub, whereas Acr.UserDialogs falls back to its
    /// default toast duration.
    /// </summary>
    public class ToastConfig
    {
        public ToastConfig(string message)
        {
            Message = message;
        }

        public string Message { get; }

        public Color? BackgroundColor { get; set; }

        public Color? MessageTextColor { get; set; }

        public TimeSpan Duration { get; set; }

        public ToastPosition? Position { get; set; }

        public ToastAction Action { get; set; }

        public ToastConfig SetAction(Action<ToastAction> action)
        {
            Action = new ToastAction();
            action(Action);
            return this;
        }

        public ToastConfig SetDuration(TimeSpan? duration = null)
        {
            Duration = duration ?? TimeSpan.Zero;
            return this;
        }
    }

    public class ToastAction
    {
        public string Text { get; set; }

        public Color? TextColor { get; set; }

        public Action Action { get; set; }

        public ToastAction SetText(string text)
        {
            Text = text;
            return this;
        }

        public ToastAction SetTextColor(Color color)
        {
            TextColor = color;
            return this;
        }

        public ToastAction SetAction(Action action)
        {
            Action = action;
            return this;
        }
    }

    public enum ToastPosition
    {
        Top
    }
}
