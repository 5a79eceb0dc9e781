// Stand-in for Acr.UserDialogs: the dialogs of the console. Alerts, toasts and loading messages are
// printed to Console.Out; confirm, date and time dialogs print their question and read the answer
// as one line from Console.In (y or yes confirms; a date as yyyy-MM-dd; a time as HH:mm). An empty
// line, the end of input or an answer that is not one of those cancels. While the console host's
// loop waits for a line (ReadLine), the line typed after a question answers it, whichever thread
// asked.
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public class ConsoleUserDialogs : IUserDialogs
    {
        private static readonly object Reading = new object();
        private static bool _isLoopReading;
        private static bool _isAsking;
        private static TaskCompletionSource<string> _answer;

        /// <summary>
        /// The console host's next line. A line read while a dialog waits for its answer goes to
        /// that dialog; a dialog that asked before the host began to read takes its answer itself.
        /// Either way an empty line is returned, so that the host lets the screen settle before
        /// it reads on.
        /// </summary>
        public static string ReadLine()
        {
            lock (Reading)
            {
                if (_isAsking)
                {
                    while (_isAsking)
                    {
                        Monitor.Wait(Reading);
                    }

                    return string.Empty;
                }

                _isLoopReading = true;
            }

            var line = Console.In.ReadLine();
            lock (Reading)
            {
                _isLoopReading = false;
                if (_answer == null)
                {
                    return line;
                }

                // The end of the input cancels the question.
                _answer.SetResult(line);
                _answer = null;
                return line == null ? null : string.Empty;
            }
        }

        public IDisposable Alert(string message, string title = null, string okText = null)
        {
            Console.WriteLine(Line("alert", title, message));
            return new Nothing();
        }

        public Task AlertAsync(AlertConfig config, CancellationToken? cancelToken = null) =>
            AlertAsync(config.Message, config.Title);

        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            Alert(message, title, okText);
            return Task.CompletedTask;
        }

        public Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken? cancelToken = null) =>
            ConfirmAsync(config.Message, config.Title, config.OkText, config.CancelText);

        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancellationToken = null)
        {
            var answer = Ask("confirm", title, $"{message} [y/n]");
            return Task.FromResult(answer == "y" || answer == "yes");
        }

        public Task<DatePromptResult> DatePromptAsync(DatePromptConfig config, CancellationToken? cancelToken = null)
        {
            var selected = config.SelectedDate ?? DateTime.Today;
            var answer = Ask("date", config.Title, $"yyyy-MM-dd, shown {selected:yyyy-MM-dd}");
            var ok = DateTime.TryParseExact(answer, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
                && (config.MinimumDate == null || date >= config.MinimumDate.Value.Date)
                && (config.MaximumDate == null || date <= config.MaximumDate.Value.Date);
            return Task.FromResult(new DatePromptResult(ok, ok ? date : selected));
        }

        public Task<DatePromptResult> DatePromptAsync(string title = null, DateTime? selectedDate = null, CancellationToken? cancelToken = null) =>
            DatePromptAsync(new DatePromptConfig { Title = title, SelectedDate = selectedDate });

        public Task<TimePromptResult> TimePromptAsync(TimePromptConfig config, CancellationToken? cancelToken = null)
        {
            var selected = config.SelectedTime ?? DateTime.Now.TimeOfDay;
            var answer = Ask("time", null, $@"HH:mm, shown {selected:hh\:mm}");
            var ok = TimeSpan.TryParseExact(answer, @"h\:mm", CultureInfo.InvariantCulture, out var time);
            return Task.FromResult(new TimePromptResult(ok, ok ? time : selected));
        }

        public IDisposable Toast(ToastConfig cfg) => Toast(cfg.Message);

        public IDisposable Toast(string title)
        {
            Console.WriteLine($"[toast] {title}");
            return new Nothing();
        }

        public void ShowLoading(string title = null) => Console.WriteLine($"[loading] {title}");

        public void HideLoading()
        {
        }

        private static string Line(string kind, string title, string message) =>
            string.IsNullOrEmpty(title) ? $"[{kind}] {message}" : $"[{kind}] {title}: {message}";

        private static string Ask(string kind, string title, string question)
        {
            TaskCompletionSource<string> answer = null;
            lock (Reading)
            {
                if (_isLoopReading)
                {
                    answer = _answer = new TaskCompletionSource<string>();
                }
                else
                {
                    _isAsking = true;
                }
            }

            Console.WriteLine(Line(kind, title, question));
            string line;
            if (answer != null)
            {
                line = answer.Task.Result;
            }
            else
            {
                try
                {
                    line = Console.In.ReadLine();
                }
                finally
                {
                    lock (Reading)
                    {
                        _isAsking = false;
                        Monitor.PulseAll(Reading);
                    }
                }
            }

            if (line != null && Console.IsInputRedirected)
            {
                Console.WriteLine($"> {line}");
            }

            return line?.Trim().ToLowerInvariant() ?? string.Empty;
        }

        private sealed class Nothing : IDisposable
        {
            public void Dispose()
            {
            }
        }
    }
}
