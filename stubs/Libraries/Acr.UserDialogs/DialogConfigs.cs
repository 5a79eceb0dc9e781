// Stand-in for Acr.UserDialogs: the alert, confirm, date and time dialog settings and results.
using System;

namespace Acr.UserDialogs
{
    public class AlertConfig
    {
        public string Title { get; set; }

        public string Message { get; set; }
    }

    public class ConfirmConfig
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public string OkText { get; set; }

        public string CancelText { get; set; }

        public ConfirmConfig SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public ConfirmConfig SetMessage(string message)
        {
            Message = message;
            return this;
        }

        public ConfirmConfig UseYesNo()
        {
            OkText = "Yes";
            CancelText = "No";
            return this;
        }
    }

    public class DatePromptConfig
    {
        public string Title { get; set; }

        public DateTime? SelectedDate { get; set; }

        public DateTime? MinimumDate { get; set; }

        public DateTime? MaximumDate { get; set; }
    }

    public class DatePromptResult
    {
        public DatePromptResult(bool ok, DateTime selectedDate)
        {
            Ok = ok;
            SelectedDate = selectedDate;
        }

        public bool Ok { get; }

        public DateTime SelectedDate { get; }
    }

    public class TimePromptConfig
    {
        public TimeSpan? SelectedTime { get; set; }
    }

    public class TimePromptResult
    {
        public TimePromptResult(bool ok, TimeSpan selectedTime)
        {
            Ok = ok;
            SelectedTime = selectedTime;
        }

        public bool Ok { get; }

        public TimeSpan SelectedTime { get; }
    }
}
