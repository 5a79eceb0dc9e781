/*
 * Hosts a merchandiser's route plan screen, with a navigation drawer, a search box, a horizontal
 * strip of outlets, and a Syncfusion map that can replace the outlet list. OnCreate builds the map
 * before inflating the layout, then wires each piece to the view model. Drawer open and close
 * events are pushed into the view model, and changes to its properties drive the drawer, the
 * toolbar icon, the keyboard, the strip's scroll position and the map/list switch. The action
 * bar's home button runs the view model's menu toggle command.
 */
using System;
using System.Reactive.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.DrawerLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Syncfusion.Maps;
using MvvmCross.AdvancedRecyclerView;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;
using Synergy.Base.Droid.Utilities;
using Xamarin.Essentials;
using static AndroidX.AppCompat.App.AppCompatActivity;
using AppCompatActivity = AndroidX.AppCompat.App.AppCompatActivity;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Route Plan")]
    public class HomeMerchandiserView : BaseView<HomeMerchandiserViewModel>
    {
        /// <summary>
        /// Created in code rather than in the layout XML; the single imagery layer added to it is
        /// the one the map/list handler later fills with markers.
        /// </summary>
        private SfMaps _maps;

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The map is built before SetContentView so it is ready to add to the MapsLayout
            // container once the layout is inflated.
            _maps = new SfMaps(this)
            {
                ZoomLevel = 12
            };

            var layer = new ImageryLayer()
            {
                ResetOnDoubleTap = false
            };

            _maps.Layers.Add(layer);

            // Uses LinearLayout parameters because the parent is a LinearLayout, and sizes the map
            // to the full display reported by Xamarin.Essentials in pixels.
            _maps.LayoutParameters = new LinearLayout.LayoutParams((int)DeviceDisplay.MainDisplayInfo.Width, (int)DeviceDisplay.MainDisplayInfo.Height);

            SetContentView(Resource.Layout.HomeMerchandiserView);

            var mapsLayout = FindViewById<LinearLayout>(Resource.Id.MapsLayout);
            mapsLayout.AddView(_maps);

            // Sets the starting menu icon; the IsMenuButtonVisible handler below swaps it later.
            SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.Menu);

            var drawerLayout = FindViewById<DrawerLayout>(Resource.Id.DrawerLayout);

            // Reports drawer state back to the view model, including drawer swipes by the user, so
            // its menu state matches what is on screen.
            Observable.FromEventPattern<EventHandler<DrawerLayout.DrawerOpenedEventArgs>, DrawerLayout.DrawerOpenedEventArgs>(ev => drawerLayout.DrawerOpened += ev, ev => drawerLayout.DrawerOpened -= ev).Subscribe(_ =>
            {
                ViewModel.ToggleMenu(true);
            });

            Observable.FromEventPattern<EventHandler<DrawerLayout.DrawerClosedEventArgs>, DrawerLayout.DrawerClosedEventArgs>(ev => drawerLayout.DrawerClosed += ev, ev => drawerLayout.DrawerClosed -= ev).Subscribe(_ =>
            {
                ViewModel.ToggleMenu(false);
            });

            // Works the opposite way to the event subscriptions above: a change to IsMenuOpen in
            // the view model opens or closes the left drawer.
            this.OnChanged(ViewModel, vm => vm.IsMenuOpen, () =>
            {
                if (ViewModel.IsMenuOpen)
                {
                    drawerLayout.OpenDrawer((int)GravityFlags.Left);
                }
                else
                {
                    drawerLayout.CloseDrawer((int)GravityFlags.Left);
                }
            });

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

            var searchEditText = FindViewById<EditText>(Resource.Id.SearchEditText);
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

            var horizontalRecyclerView = FindViewById<MvxAdvancedNonExpandableRecyclerView>(Resource.Id.OutletsHorizontalRecyclerView);
            horizontalRecyclerView.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));

            // IndexOf gives -1 when the selected outlet is not in Outlets, and the strip is only
            // scrolled for a real position.
            this.OnChanged(ViewModel, vm => vm.SelectedOutlet, () =>
            {
                if (ViewModel.Outlets != null && ViewModel.SelectedOutlet != null)
                {
                    var index = ViewModel.Outlets.IndexOf(ViewModel.SelectedOutlet);
                    if (index >= 0)
                    {
                        horizontalRecyclerView.SmoothScrollToPosition(index);
                    }
                }
            });

            var outletsMapFrameLayout = FindViewById<FrameLayout>(Resource.Id.OutletsMapFrameLayout);
            var outletsListFrameLayout = FindViewById<FrameLayout>(Resource.Id.OutletsListFrameLayout);

            this.OnChanged(ViewModel, vm => vm.View, () =>
            {
                // Stops any animation still running on either frame so that a quick second switch
                // starts from a settled state.
                outletsMapFrameLayout.ClearAnimation();
                outletsListFrameLayout.ClearAnimation();
                outletsMapFrameLayout.Animate().Cancel();
                outletsListFrameLayout.Animate().Cancel();

                if (ViewModel.View == Core.Enums.OutletsViews.Map)
                {
                    // Centres the map on the selected outlet's latitude and longitude.
                    layer.GeoCoordinates = new PointF((float)ViewModel.SelectedOutlet.Outlet.Latitude, (float)ViewModel.SelectedOutlet.Outlet.Longitude);

                    var markerSetting = new MarkerSetting()
                    {
                        LabelColor = Color.Black,
                        LabelFontStyle = Typeface.DefaultBold,
                        MarkerIcon = MarkerIcon.Image,
                        IconSize = 25,
                        ImageSource = "outletlocation.png"
                    };

                    layer.MarkerSetting = markerSetting;

                    // Markers are rebuilt on every switch to the map so repeated switches never
                    // stack duplicates; for example, three outlets and a known user location give
                    // four markers.
                    layer.Markers.Clear();

                    foreach (var outlet in ViewModel.Outlets)
                    {
                        var mapMarker = new MapMarker()
                        {
                            Label = outlet.Name ?? "",
                            Latitude = (float)outlet.Outlet.Latitude,
                            Longitude = (float)outlet.Outlet.Longitude
                        };

                        layer.Markers.Add(mapMarker);
                    }

                    outletsMapFrameLayout.Visibility = ViewStates.Visible;
                    // The map fades in and slides back to its resting position over 300 ms while
                    // the list fades out and moves up 100 px. SetListener(null) clears any
                    // listener left on this view's animator by an earlier fade-out, which would
                    // otherwise fire again at the end of the fade-in.
                    outletsMapFrameLayout.Animate().Alpha(1).TranslationY(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(null);
                    outletsListFrameLayout.Animate().Alpha(0).TranslationY(-100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(outletsListFrameLayout));

                    // The "You" marker is added only when the view model has a current location.
                    if (ViewModel.CurrentUserLocation != null)
                    {
                        var mapCurrentUserMarker = new MapMarker()
                        {
                            Label = "You",
                            Latitude = (float)ViewModel.CurrentUserLocation.Latitude,
                            Longitude = (float)ViewModel.CurrentUserLocation.Longitude
                        };

                        layer.Markers.Add(mapCurrentUserMarker);
                    }
                }
                else
                {
                    // Mirror of the map branch: the map fades out and moves down 100 px, and the
                    // list is made visible before it fades in.
                    outletsMapFrameLayout.Animate().Alpha(0).TranslationY(100).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(new HideAnimatorListener(outletsMapFrameLayout));
                    outletsListFrameLayout.Visibility = ViewStates.Visible;
                    outletsListFrameLayout.Animate().Alpha(1).TranslationY(0).SetStartDelay(0).SetDuration(300).SetInterpolator(new DecelerateInterpolator()).SetListener(null);
                }
            });
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The home button runs the toggle command whether the toolbar is showing the menu
                // icon or the back arrow.
                case Android.Resource.Id.Home:
                    ViewModel.ToggleMenuCommand.Execute(null);
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }
    }
}
