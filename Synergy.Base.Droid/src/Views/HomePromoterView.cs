/*
 * Runs the home screen, keeping a navigation drawer, the toolbar's home icon, the search keyboard
 * and a map or list panel in step with the view model. Drawer open and close events from the user
 * become ToggleMenu calls through Rx, while an OnChanged handler on IsMenuOpen opens or closes the
 * drawer when the view model changes it, so the menu state flows both ways. The toolbar's home
 * button reaches the view model through ToggleMenuCommand. A change of the View property swaps the
 * map and list panels with the same cancel-then-animate pattern as the ad hoc task screen, but
 * sliding vertically.
 */
using System;
using System.Reactive.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.DrawerLayout.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.AdvancedRecyclerView;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ViewModels;
using Synergy.Base.Droid.Utilities;
using DrawerLayout = AndroidX.DrawerLayout.Widget.DrawerLayout;

namespace Synergy.Base.Droid.Views
{
    [Android.App.ActivityAttribute(Label = "Home")]
    [MvxActivityPresentation]
    public class HomePromoterView : BaseView<HomePromoterViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.HomePromoterView);
            // The menu icon is set up front so the toolbar shows it before any change to
            // IsMenuButtonVisible.
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.Menu);

            DrawerLayout drawerLayout = (DrawerLayout) FindViewById(Resource.Id.DrawerLayout);

            // Subscribing attaches the handler to DrawerOpened, so a user swipe that opens the
            // drawer reports true to the view model.
            Observable.FromEventPattern<DrawerLayout.DrawerOpenedEventArgs>(ev => drawerLayout.DrawerOpened += ev,
                                                                             ev => drawerLayout.DrawerOpened -= ev)
                      .Subscribe(_ => ViewModel.ToggleMenu(true));

            // Closing the drawer by swipe or by tapping outside it reports false in the same way.
            Observable.FromEventPattern<DrawerLayout.DrawerClosedEventArgs>(ev => drawerLayout.DrawerClosed += ev,
                                                                            ev => drawerLayout.DrawerClosed -= ev)
                      .Subscribe(_ => ViewModel.ToggleMenu(false));

            // This carries view model changes to the drawer; Left gravity picks the drawer
            // attached to the left edge.
            this.OnChanged(ViewModel, vm => vm.IsMenuOpen, () =>
            {
                if (ViewModel.IsMenuOpen)
                    drawerLayout.OpenDrawer((int) GravityFlags.Left);
                else
                    drawerLayout.CloseDrawer((int) GravityFlags.Left);
            });

            // When the menu button is hidden, the home slot shows the AppCompat back arrow instead
            // of the menu icon.
            this.OnChanged(ViewModel, vm => vm.IsMenuButtonVisible, () =>
            {
                if (ViewModel.IsMenuButtonVisible)
                    SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.Menu);
                else
                    SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.abc_ic_ab_back_material);
            });

            EditText searchEditText = (EditText) FindViewById(Resource.Id.SearchEditText);

            // Showing the search raises the keyboard for the search field through the base view's
            // delayed helper, and hiding it dismisses the keyboard.
            this.OnChanged(ViewModel, vm => vm.IsSearchVisible, () =>
            {
                if (ViewModel.IsSearchVisible)
                    ShowSoftwareKeyboardDelayed(searchEditText);
                else
                    HideSoftwareKeyboard();
            });

            RecyclerView outletsHorizontalRecyclerView = FindViewById<MvxAdvancedNonExpandableRecyclerView>(Resource.Id.OutletsHorizontalRecyclerView);
            // Outlets scroll sideways in a single row, and reverseLayout false keeps the first
            // item at the left.
            outletsHorizontalRecyclerView.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));

            FrameLayout outletsMapFrameLayout = (FrameLayout) FindViewById(Resource.Id.OutletsMapFrameLayout);
            FrameLayout outletsListFrameLayout = (FrameLayout) FindViewById(Resource.Id.OutletsListFrameLayout);

            // Stopping both panels' animations first lets a quick map-list-map switch start from
            // wherever the panels are.
            this.OnChanged(ViewModel, vm => vm.View, () =>
            {
                outletsMapFrameLayout.ClearAnimation();
                outletsListFrameLayout.ClearAnimation();
                outletsMapFrameLayout.Animate().Cancel();
                outletsListFrameLayout.Animate().Cancel();

                if (ViewModel.View == OutletsViews.Map)
                {
                    // Visibility is restored first because an earlier fade-out may have hidden the
                    // map.
                    outletsMapFrameLayout.Visibility = ViewStates.Visible;
                    outletsMapFrameLayout.Animate()
                                         .Alpha(1)
                                         .TranslationY(0)
                                         .SetStartDelay(0)
                                         .SetDuration(300)
                                         .SetInterpolator(new DecelerateInterpolator())
                                         .SetListener(null);

                    // In map mode the list fades out moving up to -100, while the map settles at
                    // 0.
                    outletsListFrameLayout.Animate()
                                          .Alpha(0)
                                          .TranslationY(-100)
                                          .SetStartDelay(0)
                                          .SetDuration(300)
                                          .SetInterpolator(new DecelerateInterpolator())
                                          .SetListener(new HideAnimatorListener(outletsListFrameLayout));
                }
                else
                {
                    // In list mode the map fades out moving down to +100, opposite to the list in
                    // map mode.
                    outletsMapFrameLayout.Animate()
                                         .Alpha(0)
                                         .TranslationY(100)
                                         .SetStartDelay(0)
                                         .SetDuration(300)
                                         .SetInterpolator(new DecelerateInterpolator())
                                         .SetListener(new HideAnimatorListener(outletsMapFrameLayout));

                    outletsListFrameLayout.Visibility = ViewStates.Visible;
                    // SetListener(null) keeps an earlier HideAnimatorListener on this view's
                    // animator from firing when the fade-in ends.
                    outletsListFrameLayout.Animate()
                                          .Alpha(1)
                                          .TranslationY(0)
                                          .SetStartDelay(0)
                                          .SetDuration(300)
                                          .SetInterpolator(new DecelerateInterpolator())
                                          .SetListener(null);
                }
            });
        }

        /// <summary>
        /// The toolbar's home button is reported as an options item with the platform Home id.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Allows the hamburger button to toggle menu open/closed
            if (item.ItemId == Android.Resource.Id.Home)
            {
                // The command is run with a null parameter, leaving the new menu state to the view
                // model.
                ViewModel.ToggleMenuCommand.Execute(null);
                // Returning true marks the press as handled so the base class does not process
                // Home as well.
                return true;
            }

            // Any other item goes to the base handling.
            return base.OnOptionsItemSelected(item);
        }
    }
}
