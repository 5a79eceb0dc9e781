/*
 * A base Android activity for MvvmCross view models that ties the toolbar, options menu and back
 * navigation to the view model and offers soft keyboard helpers. Each SetContentView overload
 * calls SetupToolbar after the layout is set, and that binds the toolbar title to the view model's
 * Title. OnCreateOptionsMenu rebuilds the view model's menu items and numbers them from zero.
 * OnOptionsItemSelected maps a clicked id back to its item and runs the item's command. OnChanged
 * is the shared binding helper: it runs an action once, then again on every PropertyChanged for
 * the named property.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive.Linq;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using FFImageLoading;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;
using Plugin.Permissions;
using Synergy.Base.Core.ViewModels;
using Xamarin.Essentials;
using Synergy.Base.Core;

namespace Synergy.Base.Droid.Views
{
    /// <summary>
    /// The constraint on TViewModel gives typed access to the Title, MenuItems, OnBack and
    /// menu-building members used throughout.
    /// </summary>
    public class BaseView<TViewModel> : MvxActivity<TViewModel> where TViewModel : BaseViewModel
    {
        protected AndroidX.AppCompat.Widget.Toolbar Toolbar { get; private set; }

        public override void SetContentView(int layoutResId)
        {
            base.SetContentView(layoutResId);
            // The toolbar lookup has to follow the base call, because FindViewById only finds
            // views already in the content hierarchy.
            SetupToolbar();
        }

        public override void SetContentView(View view)
        {
            base.SetContentView(view);
            SetupToolbar();
        }

        public override void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            base.SetContentView(view, @params);
            SetupToolbar();
        }

        private void SetupToolbar()
        {
            var toolbar = (AndroidX.AppCompat.Widget.Toolbar)FindViewById(Resource.Id.Toolbar);

            // Layouts without a view of id Toolbar skip all setup, and the Toolbar property then
            // stays null.
            if (toolbar != null)
            {
                this.Toolbar = toolbar;
                this.SetSupportActionBar(toolbar);

                this.SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                this.SupportActionBar.SetHomeButtonEnabled(true);

                // The action runs at once and again on every Title change; a null Title leaves the
                // previous toolbar title in place.
                this.OnChanged(this.ViewModel, vm => vm.Title, () =>
                {
                    if (this.ViewModel != null && this.ViewModel.Title != null)
                    {
                        this.Toolbar.Title = this.ViewModel.Title;
                    }
                });
            }
        }

        /// <summary>
        /// True from OnPostResume until the next OnSaveInstanceState override clears it.
        /// </summary>
        protected bool IsTransitionAllowed { get; private set; }

        protected override void OnPostResume()
        {
            base.OnPostResume();

            this.IsTransitionAllowed = true;
        }

        public override void OnTrimMemory([GeneratedEnum] TrimMemory level)
        {
            // At any trim level, the image memory cache is cleared and a forced full collection
            // runs before the call goes to the base.
            Mvx.IoCProvider.Resolve<IImageService>().InvalidateMemoryCache();

            GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);

            base.OnTrimMemory(level);
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            this.IsTransitionAllowed = false;

            base.OnSaveInstanceState(outState);
        }

        public override void OnSaveInstanceState(Bundle outState, PersistableBundle outPersistentState)
        {
            this.IsTransitionAllowed = false;

            base.OnSaveInstanceState(outState, outPersistentState);
        }

        public override void OnBackPressed()
        {
            // The view model decides first: when OnBack returns true the activity stays, and when
            // it returns false the default back behaviour runs.
            if (!this.ViewModel.OnBack())
            {
                base.OnBackPressed();
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Clearing first means each menu rebuild starts from an empty list instead of
            // appending to the previous items.
            this.ViewModel.ClearMenuItems();
            this.ViewModel.CreateMenuItems();

            if (this.ViewModel.MenuItems != null && this.ViewModel.MenuItems.Any())
            {
                int i = 0;

                foreach (var menuItem in this.ViewModel.MenuItems)
                {
                    // Ids follow list position, so the third item gets id 2, which is also its
                    // order; OnOptionsItemSelected finds items by these ids.
                    menuItem.Id = i++;

                    // The placeholder title is replaced right away, because the Label binding
                    // below runs immediately.
                    var newMenuItem = menu.Add(0, menuItem.Id, menuItem.Id, Android.Resource.String.UnknownName);
                    newMenuItem.SetShowAsAction(menuItem.IsVisibleOnBar ? ShowAsAction.Always : ShowAsAction.Never);

                    this.OnChanged(menuItem, mi => mi.Label, () =>
                    {
                        newMenuItem?.SetTitle(menuItem.Label);
                    });

                    this.OnChanged(menuItem, mi => mi.Icon, () =>
                    {
                        if (string.IsNullOrEmpty(menuItem.Icon))
                        {
                            newMenuItem?.SetIcon((Drawable)null);
                            return;
                        }

                        // The drawable is looked up by lowercased name in the app package;
                        // GetIdentifier returns 0 when no drawable has that name.
                        var iconId = Application.Context.Resources.GetIdentifier(menuItem.IconLower(), "drawable", Application.Context.PackageName);

                        newMenuItem?.SetIcon(iconId);
                    });

                    this.OnChanged(menuItem, mi => mi.IsVisible, () =>
                    {
                        newMenuItem?.SetVisible(menuItem.IsVisible);
                    });

                    this.OnChanged(menuItem, mi => mi.IsEnabled, () =>
                    {
                        newMenuItem?.SetEnabled(menuItem.IsEnabled);
                    });
                }
            }

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            bool handled = false;

            //If the user clicked on the hamburger/back arrow
            if (item.ItemId == Android.Resource.Id.Home)
            {
                this.OnBackPressed();
                handled = true;
            }
            else if (this.ViewModel.MenuItems != null && this.ViewModel.MenuItems.Any())
            {
                // When no item has this id, handled stays false and the base method gets the
                // event.
                var menuItem = this.ViewModel.MenuItems.FirstOrDefault(mi => mi.Id == item.ItemId);

                if (menuItem != null)
                {
                    menuItem.MenuCommand.Execute(null);
                    handled = true;
                }
            }

            if (!handled)
            {
                handled = base.OnOptionsItemSelected(item);
            }

            return handled;
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // The result goes to both permission libraries and then to the base, so each can
            // complete its own pending request.
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Xamarin.Essentials receives the activity and saved state after base creation, before
            // its APIs are used.
            Xamarin.Essentials.Platform.Init(this, bundle);
        }

        /// <summary>
        /// When toRunImmediately is true, the action runs synchronously once; later runs follow
        /// matching PropertyChanged events. Disposing the returned subscription detaches the
        /// handler. With a null obj, only the immediate run happens.
        /// </summary>
        public IDisposable OnChanged<TSource, TProperty>(TSource obj, Expression<Func<TSource, TProperty>> property, Action action, bool toRunImmediately = true)
            where TSource : INotifyPropertyChanged
        {
            if (toRunImmediately)
            {
                action();
            }

            // The property name is taken from the expression again for every event and compared
            // with the event's PropertyName.
            return Observable
                .FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                    ev => { if (obj != null) obj.PropertyChanged += ev; },
                    ev => { if (obj != null) obj.PropertyChanged -= ev; })
                .Where(x => x.EventArgs.PropertyName == this.GetName(property))
                .Subscribe(_ => action());
        }

        private string GetName<TSource, TProperty>(Expression<Func<TSource, TProperty>> property)
        {
            var lambda = (LambdaExpression)property;
            // Only a direct member access such as vm => vm.Title yields a name; any other lambda
            // body gives null.
            var memberExpression = lambda.Body as MemberExpression;

            return memberExpression?.Member.Name;
        }

        public void ShowSoftwareKeyboard(EditText editText, bool isSelectAll = false)
        {
            if (this.IsFinishing)
            {
                return;
            }

            // A null or disabled edit text is ignored.
            if (editText == null || editText == null || !editText.Enabled)
            {
                return;
            }

            editText.RequestFocusFromTouch();
            var inputMethodManager = (InputMethodManager)this.GetSystemService(InputMethodService);
            inputMethodManager?.ShowSoftInput(editText, ShowFlags.Implicit);

            if (isSelectAll)
            {
                // Select-all selects from 0 to the text length; otherwise the caret moves to the
                // end.
                editText.SetSelection(0, editText.Text.Length);
            }
            else
            {
                editText.SetSelection(editText.Text.Length);
            }
        }

        public async void ShowSoftwareKeyboardDelayed(EditText editText, bool isSelectAll = false)
        {
            // After the 500 ms pause, ShowSoftwareKeyboard checks IsFinishing, so an activity
            // closed during the wait is skipped.
            await System.Threading.Tasks.Task.Delay(500);

            ShowSoftwareKeyboard(editText, isSelectAll);
        }

        public void HideSoftwareKeyboard()
        {
            if (this.IsFinishing)
            {
                return;
            }

            // When nothing has focus, the window token of the content root is used so the keyboard
            // can still be hidden.
            var currentFocus = this.CurrentFocus ?? this.FindViewById(Android.Resource.Id.Content);

            if (currentFocus != null)
            {
                var inputMethodManager = (InputMethodManager)this.GetSystemService(InputMethodService);
                inputMethodManager?.HideSoftInputFromWindow(currentFocus.WindowToken, HideSoftInputFlags.None);
            }
        }
    }
}
