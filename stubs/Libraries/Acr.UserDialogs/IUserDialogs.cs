// Stand-in for Acr.UserDialogs: the dialogs interface, in the call forms the core uses (the string
// overload of ConfirmAsync names its token cancellationToken, as the core calls it).
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        IDisposable Alert(string message, string title = null, string okText = null);
        Task AlertAsync(AlertConfig config, CancellationToken? cancelToken = null);
        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);
        Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken? cancelToken = null);
        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancellationToken = null);
        Task<DatePromptResult> DatePromptAsync(DatePromptConfig config, CancellationToken? cancelToken = null);
        Task<DatePromptResult> DatePromptAsync(string title = null, DateTime? selectedDate = null, CancellationToken? cancelToken = null);
        Task<TimePromptResult> TimePromptAsync(TimePromptConfig config, CancellationToken? cancelToken = null);
        IDisposable Toast(ToastConfig cfg);
        IDisposable Toast(string title);
        void ShowLoading(string title = null);
        void HideLoading();
    }

    public static class UserDialogs
    {
        /// <summary>
        /// The console's dialogs unless the host sets another.
        /// </summary>
        public static IUserDialogs Instance { get; set; } = new ConsoleUserDialogs();
    }
}
