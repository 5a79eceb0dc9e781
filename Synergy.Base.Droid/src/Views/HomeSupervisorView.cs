/*
 * Supervisor home activity that keeps a left-side navigation drawer in step with the view model's
 * menu state in both directions. It also swaps the action bar's home icon between a menu icon and
 * a back arrow, and shows or hides the soft keyboard along with the search box. Drawer open and
 * close events go to the view model, and changes to view model properties drive the drawer, the
 * icon and the keyboard.
 */
using System;
using System.Reactive.Linq;
using Android.App;
using Android.OS;
using AndroidX.DrawerLayout.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Home")]
    public class HomeSupervisorView : BaseView<HomeSupervisorViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.HomeSupervisorView);

            // The menu icon is set here at the start, and the IsMenuButtonVisible handler below
            // may later switch it to the back arrow.
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.Menu);

            var drawerLayout = (DrawerLayout)FindViewById(Resource.Id.DrawerLayout);

            // Drawer events report back to the view model, so it learns when the user swipes the
            // drawer open or shut.
            Observable.FromEventPattern<DrawerLayout.DrawerOpenedEventArgs>(
                    ev => drawerLayout.DrawerOpened += ev,
                    ev => drawerLayout.DrawerOpened -= ev)
                .Subscribe(_ => ViewModel.ToggleMenu(true));
            Observable.FromEventPattern<DrawerLayout.DrawerClosedEventArgs>(
                    ev => drawerLayout.DrawerClosed += ev,
                    ev => drawerLayout.DrawerClosed -= ev)
                .Subscribe(_ => ViewModel.ToggleMenu(false));

            // Opening or closing the drawer here can itself raise the drawer events above, which
            // then call ToggleMenu with the same value.
            this.OnChanged(ViewModel, vm => vm.IsMenuOpen, () =>
            {
                if (ViewModel.IsMenuOpen)
                {
                    drawerLayout.OpenDrawer((int)Android.Views.GravityFlags.Left);
                }
                else
                {
                    drawerLayout.CloseDrawer((int)Android.Views.GravityFlags.Left);
                }
            });

            // The home icon follows IsMenuButtonVisible: a menu icon when true, the standard back
            // arrow when false.
            this.OnChanged(ViewModel, vm => vm.IsMenuButtonVisible, () =>
            {
                if (ViewModel.IsMenuButtonVisible)
                {
                    SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.Menu);
                }
                else
                {
                    SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.abc_ic_ab_back_material);
                }
            });

            var searchEditText = (Android.Widget.EditText)FindViewById(Resource.Id.SearchEditText);

            // The keyboard follows search visibility: it is shown for the search field when search
            // appears and hidden when search goes away.
            this.OnChanged(ViewModel, vm => vm.IsSearchVisible, () =>
            {
                if (ViewModel.IsSearchVisible)
                {
                    ShowSoftwareKeyboardDelayed(searchEditText, true);
                }
                else
                {
                    HideSoftwareKeyboard();
                }
            });
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The action bar home button runs the view model's toggle command. Any other item
                // falls through to the base handler.
                case Android.Resource.Id.Home:
                    ViewModel.ToggleMenuCommand.Execute(null);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
