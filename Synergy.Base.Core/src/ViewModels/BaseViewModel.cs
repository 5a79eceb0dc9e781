/*
 * Common base for view models. It resolves the dialog service once, tracks through the MvvmCross
 * lifecycle hooks whether the view is on screen, and uses that flag and the device's network state
 * to choose which toasts to show. It also supplies helpers that subclasses build on:
 * change-notifying setters, lazily cached commands, a property-change subscription built on Rx,
 * thread-switching wrappers, a menu item list, and a cancellation token that is cancelled when the
 * view is destroyed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using System.Linq.Expressions;
using MvvmCross;
using MvvmCross.ViewModels;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Synergy.Base.Core.ItemViewModels;
using System.Collections.Generic;
using Synergy.Base.Core.Utilities;
using MvvmCross.Commands;
using Synergy.Base.Core.ViewModels;
using System.Reactive.Linq;
using System.ComponentModel;
using System.Threading;
using Xamarin.Essentials;

namespace Synergy.Base.Core.ViewModels
{
    public class BaseViewModel : MvxViewModel
    {
        private readonly IUserDialogs _dialog;

        /// <summary>
        /// Set true on ViewAppearing and false on ViewDisappearing; toasts here and dialogs in
        /// subclasses are skipped while it is false.
        /// </summary>
        protected bool IsVisible { get; private set; }

        public bool IsNavigating { get; set; }

        public BaseViewModel()
        {
            // Resolution happens in the constructor, so IUserDialogs must be registered in the IoC
            // container before any view model is constructed.
            _dialog = Mvx.IoCProvider.Resolve<IUserDialogs>();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);

            // Cancels the token handed out by GetCancellationToken, so pending awaits that took
            // it, such as a confirm dialog, stop once the view is gone.
            RequestCancelCancellationToken();
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            IsVisible = true;
        }

        public override void ViewDisappearing()
        {
            base.ViewDisappearing();

            IsVisible = false;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Subscribing here and unsubscribing in ViewDisappeared means only an on-screen view
            // model reacts to network changes, and the handler is not attached twice as long as
            // the two hooks alternate.
            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            Connectivity.ConnectivityChanged -= Connectivity_ConnectivityChanged;
        }

        private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            var access = e.NetworkAccess;

            // Xamarin.Essentials' NetworkAccess has five values and every one except Internet
            // counts as a lost connection, so a switch to Internet is the only case that shows the
            // connected toast.
            if (access == NetworkAccess.ConstrainedInternet ||
               access == NetworkAccess.Local ||
               access == NetworkAccess.Unknown ||
               access == NetworkAccess.None)
            {
                _dialog.Toast(ValueConfigHelper.ConnectionLostToastConfigFactory());
            }
            else
            {
                _dialog.Toast(ValueConfigHelper.ConnectedToastConfigFactory());
            }
        }

        public void ShowErrorToast(string errorMessage)
        {
            // Without full internet access the given message is replaced with a fixed
            // no-connection text; in both branches nothing is shown while the view is hidden.
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                if (IsVisible)
                {
                    _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory(errorMessage));
                }
            }
            else
            {
                if (IsVisible)
                {
                    _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("No Internet connection."));
                }
            }
        }

        #region BaseView

        private string _title;
        public virtual string Title
        {
            get => _title;
            protected set => SetAndRaisePropertyIfChanged(ref _title, value);
        }

        private List<MenuItemViewModel> _menuItems;
        public virtual List<MenuItemViewModel> MenuItems
        {
            get => _menuItems;
            private set => SetAndRaisePropertyIfChanged(ref _menuItems, value);
        }

        #endregion

        #region SetAndRaisePropertyIfChanged

        /// <summary>
        /// Compares with the default equality comparer for TRet, so reference types without an
        /// Equals override compare by reference, and assigning an equal value raises no events. The
        /// new value is returned whether or not it was stored.
        /// </summary>
        protected TRet SetAndRaisePropertyIfChanged<TRet>(ref TRet backingField, TRet newValue, [CallerMemberName] string propertyName = null)
        {
            if (!EqualityComparer<TRet>.Default.Equals(backingField, newValue))
            {
                RaisePropertyChanging(propertyName, "SetAndRaisePropertyIfChanged");
                backingField = newValue;
                RaisePropertyChanged(propertyName);
            }

            return newValue;
        }

        /// <summary>
        /// The action runs only when the value changed, and only after PropertyChanged. This lets a
        /// property re-raise the properties derived from it, as ViewState does for
        /// IsCheckInEnabled.
        /// </summary>
        protected TRet SetAndRaisePropertyIfChanged<TRet>(ref TRet backingField, TRet newValue, Action action, [CallerMemberName] string propertyName = null)
        {
            if (!EqualityComparer<TRet>.Default.Equals(backingField, newValue))
            {
                RaisePropertyChanging(propertyName, "SetAndRaisePropertyIfChanged");
                backingField = newValue;
                RaisePropertyChanged(propertyName);
                action();
            }

            return newValue;
        }

        #endregion

        #region Commands

        /// <summary>
        /// Builds the command on first access and caches it in the caller's field, so a property
        /// getter returns the same instance every time; a field that is already set is returned as
        /// is.
        /// </summary>
        protected ICommand CreateCommand(ref ICommand backingField, Action action)
        {
            if (backingField == null)
            {
                backingField = new MvxCommand(action);
            }

            return backingField;
        }

        protected ICommand CreateCommand<T>(ref ICommand backingField, Action<T> action)
        {
            if (backingField == null)
            {
                backingField = new MvxCommand<T>(action);
            }

            return backingField;
        }

        protected IMvxAsyncCommand<T> CreateAsyncCommand<T>(ref IMvxAsyncCommand<T> backingField, Func<T, Task> task)
        {
            if (backingField == null)
            {
                backingField = new MvxAsyncCommand<T>(task);
            }

            return backingField;
        }

        protected IMvxAsyncCommand CreateAsyncCommand(ref IMvxAsyncCommand backingField, Func<Task> task)
        {
            if (backingField == null)
            {
                backingField = new MvxAsyncCommand(task);
            }

            return backingField;
        }

        #endregion

        #region Rx - OnChanged

        protected IDisposable OnChanged<T>(System.ComponentModel.INotifyPropertyChanged obj, Expression<Func<T>> property, Action action, bool isExecuteImmediately = true)
        {
            // With isExecuteImmediately the action runs once before subscribing, so the caller
            // starts from the current state.
            if (isExecuteImmediately)
            {
                action();
            }

            // The add handler removes first, so the same delegate is never attached twice, and a
            // null obj means the subscription never fires. Events match when the name equals the
            // property in the expression or is empty, which by INotifyPropertyChanged convention
            // means all properties changed. Disposing the result detaches the handler.
            return Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                ev => { if (obj != null) { obj.PropertyChanged -= ev; obj.PropertyChanged += ev; } },
                ev => { if (obj != null) { obj.PropertyChanged -= ev; } }
                ).Where(x => x.EventArgs.PropertyName == GetName(property) || x.EventArgs.PropertyName == string.Empty).Subscribe(_ => { action(); });
        }

        /// <summary>
        /// Returns null when the lambda body is not a member access: () =&gt; a.B.Count gives
        /// "Count", but () =&gt; Foo() gives null, and then only empty-name events match.
        /// </summary>
        private string GetName<T>(Expression<Func<T>> property)
        {
            var lambda = (LambdaExpression)property;
            MemberExpression memberExpression = lambda.Body as MemberExpression;
            return memberExpression?.Member.Name;
        }

        #endregion

        #region Run On Background Thread

        protected void RunInBackground(Action action)
        {
            // The returned task is dropped, so the caller does not wait for the action.
            System.Threading.Tasks.Task.Run(action);
        }

        protected void RunInBackground(Func<Task> func)
        {
            // The async lambda makes Task.Run follow the task that func returns rather than only
            // its start; the outer task is still not awaited here.
            System.Threading.Tasks.Task.Run(async () => await func());
        }

        protected async Task RunOnForegroundAsync(Action action)
        {
            await InvokeOnMainThreadAsync(action);
        }

        protected void RunOnForeground(Action action)
        {
            // Synchronous counterpart of RunOnForegroundAsync; the caller gets no task to await.
            InvokeOnMainThread(action, true);
        }

        #endregion

        public bool IsCancellationTokenRequested()
        {
            // True before any token was requested as well as after cancellation, so callers can
            // treat having no token as a signal to stop.
            return CancellationSource == null || CancellationSource.IsCancellationRequested;
        }

        /// <summary>
        /// The default returns false; overrides return true from the cases they handle themselves.
        /// </summary>
        public virtual bool OnBack()
        {
            return false;
        }

        public virtual void CreateMenuItems()
        {
        }

        public void AddMenuItem(string label, ICommand command)
        {
            // Labels that are null or empty are skipped. The list is created through the setter,
            // which raises PropertyChanged only on creation; later Add calls change the same list
            // without any notification.
            if (!string.IsNullOrEmpty(label))
            {
                var menuItem = new MenuItemViewModel(label, command)
                {
                    ParentViewModel = this
                };

                if (MenuItems is null)
                {
                    MenuItems = new List<MenuItemViewModel>();
                }
                MenuItems.Add(menuItem);
            }
        }

        public void AddMenuItem(string label, string icon, ICommand command)
        {
            if (!string.IsNullOrEmpty(label))
            {
                var menuItem = new MenuItemViewModel(label, icon, command)
                {
                    ParentViewModel = this
                };

                if (MenuItems is null)
                {
                    MenuItems = new List<MenuItemViewModel>();
                }

                MenuItems.Add(menuItem);
            }
        }

        public void AddMenuItem(MenuItemViewModel menuItem)
        {
            if (menuItem != null)
            {
                // An item that already has a parent keeps it.
                if (menuItem.ParentViewModel == null)
                {
                    menuItem.ParentViewModel = this;
                }

                if (MenuItems is null)
                {
                    MenuItems = new List<MenuItemViewModel>();
                }

                MenuItems.Add(menuItem);
            }
        }

        public void ClearMenuItems()
        {
            // A null list stays null and an existing list keeps its instance, so no change
            // notification is raised.
            MenuItems?.Clear();
        }

        #region Cancellation Token
        private CancellationTokenSource CancellationSource { get; set; }
        /// <summary>
        /// Creates the source on the first call and afterwards returns tokens from that same
        /// source. It is never replaced, so once RequestCancelCancellationToken has run, every
        /// later token for this instance is already cancelled.
        /// </summary>
        public CancellationToken GetCancellationToken()
        {
            if (CancellationSource == null)
            {
                CancellationSource = new CancellationTokenSource();
            }

            return CancellationSource.Token;
        }

        public void RequestCancelCancellationToken()
        {
            // Cancel is dispatched to the main thread, so callbacks registered on the token, which
            // run synchronously inside Cancel, run there too.
            InvokeOnMainThread(() =>
            {
                CancellationSource?.Cancel();
            });
        }

        #endregion
    }
}
