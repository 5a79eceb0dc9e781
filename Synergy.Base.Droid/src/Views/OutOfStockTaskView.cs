/*
 * Android activity for an out-of-stock task that mirrors view model properties onto the screen. It
 * moves the keyboard with search visibility, starts or stops a camera barcode scanner fragment
 * after a permission check, scrolls the product list to the selected item, draws the selected
 * product's barcode as an image and animates the product details panel in and out. Scanner
 * requests made while IsTransitionAllowed is false are stored in a nullable flag and replayed in
 * OnPostResume. Scanned text goes back to the view model through BarcodeReceived, and the camera
 * resolution is chosen to best match the scanner container's shape.
 */
using Android.App;
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Droid.Utilities;
using Synergy.Base.Core.ViewModels;
using System;
using System.Linq;
using Xamarin.Essentials;
using ZXing;
using ZXing.Common;
using ZXing.Mobile;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Widget;
using AndroidX.Fragment.App;
using System.Collections.Generic;
using Java.Util;
using Android.Text;
using Java.Lang;

namespace Synergy.Base.Droid.Views
{
    /// <summary>
    /// MvvmCross presents this view as its own activity rather than as a fragment.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(Label = "Out Of Stock Task")]
    public class OutOfStockTaskView : BaseView<OutOfStockTaskViewModel>
    {
        /// <summary>
        /// Created on the first show and kept, so later shows reuse the same fragment instance.
        /// </summary>
        private ZXingScannerFragment _barcodeScannerFragment;
        /// <summary>
        /// Null means nothing is pending; true or false is a scanner state requested while fragment
        /// transitions were not allowed, applied by OnPostResume.
        /// </summary>
        private bool? _isBarcodeScannerVisibleAfterResume;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The layout must be inflated before the FindViewById calls below, which the change
            // handlers capture.
            SetContentView(Resource.Layout.OutOfStockTaskView);

            var searchEditText = (EditText)FindViewById(Resource.Id.SearchEditText);

            this.OnChanged(
                ViewModel,
                vm => vm.IsSearchVisible,
                () =>
                {
                    // Search becoming visible opens the keyboard for the search field; any other
                    // change hides it.
                    if (ViewModel.IsSearchVisible)
                    {
                        ShowSoftwareKeyboardDelayed(searchEditText, true);
                    }
                    else
                    {
                        HideSoftwareKeyboard();
                    }
                },
                true);

            this.OnChanged(
                ViewModel,
                vm => vm.IsBarcodeScannerVisible,
                async () =>
                {
                    if (ViewModel.IsBarcodeScannerVisible)
                    {
                        // Scanning needs the camera, so a denied or disabled status leads to one
                        // permission request; if that request is refused, the view model flag is
                        // reset and the fragment is never shown.
                        var cameraPermissionStatus = await Permissions.CheckStatusAsync<Permissions.Camera>();
                        if (cameraPermissionStatus == PermissionStatus.Denied || cameraPermissionStatus == PermissionStatus.Disabled)
                        {
                            var requestedPermissionStatus = await Permissions.RequestAsync<Permissions.Camera>();
                            if (requestedPermissionStatus == PermissionStatus.Denied || cameraPermissionStatus == PermissionStatus.Disabled)
                            {
                                ViewModel.IsBarcodeScannerVisible = false;
                                return;
                            }
                        }

                        ShowOrHideBarcodeScannerFragment(true);
                    }
                    else
                    {
                        ShowOrHideBarcodeScannerFragment(false);
                    }
                },
                true);

            var productsRecyclerView = (RecyclerView)FindViewById(Resource.Id.ProductsRecyclerView);

            this.OnChanged(
               ViewModel,
               vm => vm.SelectedProductPosition,
               () =>
               {
                   int  selectedProductPosition = ViewModel.SelectedProductPosition;
                   // A negative position means no selection, so for example -1 leaves the list
                   // where it is.
                   if (selectedProductPosition >= 0)
                   {
                       productsRecyclerView.SmoothScrollToPosition(selectedProductPosition);
                   }
               },
               false);

            var productDetailsBarcodeImageView = (ImageView)FindViewById(Resource.Id.ProductDetailsBarcodeImageView);
            this.OnChanged(
                ViewModel,
                vm => vm.SelectedProductBarcode,
                () =>
                {
                    if (!string.IsNullOrEmpty(ViewModel.SelectedProductBarcode))
                    {
                        // GetDimension returns pixels as a float, truncated here to the
                        // whole-pixel size the encoder needs.
                        var w = (int)Resources.GetDimension(Resource.Dimension.ProductDetailsBarcodeWidthLength);
                        var h = (int)Resources.GetDimension(Resource.Dimension.ProductDetailsBarcodeHeightLength);

                        // CODE_128 encodes the barcode text as given; a null or empty barcode
                        // takes the branch that hides the image instead.
                        var barcodeWriter = new BarcodeWriter
                        {
                            Format = BarcodeFormat.CODE_128,
                            Options = new EncodingOptions()
                            {
                                Width = w,
                                Height = h
                            }
                        };

                        var barcodeBitmap = barcodeWriter.Write(ViewModel.SelectedProductBarcode);
                        productDetailsBarcodeImageView.SetImageBitmap(barcodeBitmap);
                        productDetailsBarcodeImageView.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        productDetailsBarcodeImageView.Visibility = ViewStates.Gone;
                    }
                },
                true);

            var productDetailsFrameLayout = (FrameLayout)FindViewById(Resource.Id.ProductDetailsFrameLayout);

            this.OnChanged(
                ViewModel,
                vm => vm.IsProductDetailsVisible,
                () =>
                {
                    // Every toggle clears the current animation and hides the keyboard before the
                    // panel changes.
                    productDetailsFrameLayout.ClearAnimation();
                    HideSoftwareKeyboard();

                    if (ViewModel.IsProductDetailsVisible)
                    {
                        // The panel is made visible first so the fade to full alpha and the slide
                        // back to zero offset over 300 ms can be seen; clearing the listener keeps
                        // a listener set by an earlier hide from running when this show ends.
                        productDetailsFrameLayout.Visibility = ViewStates.Visible;
                        productDetailsFrameLayout.Animate()
                           .Alpha(1f)
                           .TranslationY(0f)
                           .SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator())
                           .SetStartDelay(0)
                           .SetDuration(300)
                           .SetListener(null);
                    }
                    else
                    {                 
                        // The panel fades out and slides down 100 pixels over 300 ms while still
                        // visible; the listener is given the layout so it can act when the
                        // animation finishes.
                        productDetailsFrameLayout
                            .Animate()
                            .Alpha(0f)
                            .TranslationY(100f)
                            .SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator())
                            .SetStartDelay(0)
                            .SetDuration(300)
                            .SetListener(new Utilities.HideAnimatorListener(productDetailsFrameLayout));                     
                    }
                }, true);
        }

        protected override async void OnPostResume()
        {
            base.OnPostResume();

            // Replays a scanner change that ShowOrHideBarcodeScannerFragment deferred earlier;
            // with no pending request this does nothing.
            if (_isBarcodeScannerVisibleAfterResume != null)
            {
                if (_isBarcodeScannerVisibleAfterResume.Value)
                {
                    // The show path waits 500 ms after resume before attaching the scanner, while
                    // the hide path runs at once.
                    await Task.Delay(500);
                    ShowOrHideBarcodeScannerFragment(true);
                }
                else
                {
                    ShowOrHideBarcodeScannerFragment(false);
                }
            }
        }

        /// <summary>
        /// Single entry point for attaching or detaching the scanner fragment; when transitions are
        /// not allowed it only records the request for OnPostResume.
        /// </summary>
        protected void ShowOrHideBarcodeScannerFragment(bool isShow)
        {
            if (IsTransitionAllowed)
            {
                if (isShow)
                {
                    // A show that goes ahead clears any pending request so a later resume does not
                    // repeat it.
                    _isBarcodeScannerVisibleAfterResume = null;
                    if (_barcodeScannerFragment == null)
                    {
                        _barcodeScannerFragment = new ZXingScannerFragment();
                        _barcodeScannerFragment.AutoFocus();

                    }

                    // Pending transactions are executed right away so the fragment is attached
                    // before StartScanning is called on it.
                    SupportFragmentManager.BeginTransaction().Replace(Resource.Id.BarcodeScannerContrainerFrameLayout, _barcodeScannerFragment).Commit();
                    SupportFragmentManager.ExecutePendingTransactions();
                    _barcodeScannerFragment.StartScanning(
                        result =>
                        {
                            // A null result passes null text on to the view model.
                            ViewModel.BarcodeReceived(result?.Text);
                        },
                        BarcodeScannerHelper.GetDefaultMobileBarcodeScanningOptions(HandleCameraResolutionSelectorDelegate));
                }
                else if (_barcodeScannerFragment != null)
                {
                    // Scanning is stopped before removal; the instance stays in the field and is
                    // reused by the next show.
                    _barcodeScannerFragment.StopScanning();
                    SupportFragmentManager.BeginTransaction().Remove(_barcodeScannerFragment).Commit();
                }
            }
            else
            {
                if (isShow)
                {
                    // Only the latest request is kept, so a show followed by a hide leaves false
                    // pending.
                    _isBarcodeScannerVisibleAfterResume = true;
                }
                else
                {
                    _isBarcodeScannerVisibleAfterResume = false;
                }
            }
        }

        /// <summary>
        /// Picks a camera resolution whose portrait aspect ratio is closest to the scanner
        /// container's height-to-width ratio.
        /// </summary>
        protected CameraResolution HandleCameraResolutionSelectorDelegate(List<CameraResolution> availableResolutions)
        {
            // Resolutions the helper rejects are dropped; a null list stays null.
            availableResolutions = availableResolutions?.Where(x => BarcodeScannerHelper.IsCameraResolutionUseable(x)).ToList();
            if (availableResolutions != null && availableResolutions.Any())
            {
                // Used as is when the container has not been measured yet and its height or width
                // is zero.
                CameraResolution resolution = availableResolutions.First();

                var barcodeScannerContainer = (FrameLayout)FindViewById(Resource.Id.BarcodeScannerContrainerFrameLayout);
                if (barcodeScannerContainer != null && barcodeScannerContainer.Height > 0 && barcodeScannerContainer.Width > 0)
                {
                    // For example, a container 1500 high and 1000 wide gives a ratio of 1.5.
                    double ratio = (double)barcodeScannerContainer.Height / (double)barcodeScannerContainer.Width;
                    double minDestance = double.MaxValue;
                    foreach (var availableResolution in availableResolutions)
                    {
                        double height = availableResolution.Height;
                        double width = availableResolution.Width;

                        // Landscape sizes are turned to portrait, so 1920x1080 is compared as
                        // 1920/1080 ≈ 1.78, a distance of 0.28 from 1.5, while 1280x960 gives
                        // 1.33, a distance of 0.17, and wins.
                        if (width > height)
                        {
                            height = availableResolution.Width;
                            width = availableResolution.Height;
                        }

                        double currentDistance = System.Math.Abs((height / width) - ratio);
                        // Using <= lets a later resolution replace an earlier one at equal
                        // distance.
                        if (currentDistance <= minDestance)
                        {
                            resolution = availableResolution;
                            minDestance = currentDistance;
                        }
                    }
                }

                return resolution;
            }

            // Fallback when no resolution is available or every one was filtered out.
            return new CameraResolution { Width = 720, Height = 720 };
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // Xamarin.Essentials needs the permission results forwarded so the awaited
            // Permissions.RequestAsync call in OnCreate can complete.
            Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }    
}
