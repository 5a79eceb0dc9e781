/*
 * An Android activity that keeps its screen in step with an aging-task view model. It watches
 * view-model properties and reacts to each change: it shows or hides the keyboard, shows or hides
 * a ZXing barcode-scanner fragment, scrolls the product list, draws the selected product's barcode
 * as a CODE_128 image, and animates a product-details panel. Scanned text goes back through
 * ViewModel.BarcodeReceived. When a fragment transition isn't allowed, the wanted scanner state is
 * saved and applied later in OnPostResume. Camera resolution is picked by matching aspect ratio to
 * the scanner container, and permission results are passed on to Xamarin.Essentials.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Xamarin.Essentials;
using Synergy.Base.Core.ViewModels;
using Synergy.Base.Droid.Utilities;
using AndroidX.DrawerLayout.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using ZXing.Mobile;
using ZXing;
using MvvmCross;
using ZXing.Common;
using Android.Views.Animations;
using Android.Animation;
using Synergy.Base.Droid;
using ZXing.Net.Mobile.Android;
using Android.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Aging Task")]
    public class AgingTaskView : BaseView<AgeingTaskViewModel>
    {
        /// <summary>
        /// Created on the first show and reused after that. While it is still null, a hide request
        /// does nothing.
        /// </summary>
        private ZXingScannerFragment _barcodeScannerFragment;
        /// <summary>
        /// Null means nothing is pending. True or false is a show or hide request that
        /// ShowOrHideBarcodeScannerFragment saved because transitions weren't allowed.
        /// </summary>
        private bool? _isBarcodeScannerVisibleAfterResume; // Should show barcode scanner after we resume?

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.AgingTaskView);

            var searchEditText = (EditText)FindViewById(Resource.Id.SearchEditText);
            OnChanged(ViewModel, vm => vm.IsSearchVisible, () =>
            {
                if (ViewModel.IsSearchVisible)
                {
                    this.ShowSoftwareKeyboardDelayed(searchEditText, true);
                }
                else
                {
                    HideSoftwareKeyboard();
                }
            }, true);

            OnChanged(ViewModel, vm => vm.IsBarcodeScannerVisible, async () =>
            {
                if (ViewModel.IsBarcodeScannerVisible)
                {
                    // Only a Denied or Disabled status leads to a permission request. Any other
                    // status goes straight to showing the scanner.
                    var cameraPermissionStatus = await Permissions.CheckStatusAsync<Permissions.Camera>();
                    if (cameraPermissionStatus == PermissionStatus.Denied || cameraPermissionStatus == PermissionStatus.Disabled)
                    {
                        // Runs only when the camera check came back Denied or Disabled. The
                        // second test reuses the earlier camera status, so a Disabled camera
                        // always clears IsBarcodeScannerVisible here.
                        if (await Permissions.RequestAsync<Permissions.Camera>() == PermissionStatus.Denied || cameraPermissionStatus == PermissionStatus.Disabled)
                        {
                            // Resets the view-model flag so it no longer says the scanner is
                            // visible when no scanner fragment is shown.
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
            }, true);

            var productsRecyclerView = (RecyclerView)FindViewById(Resource.Id.ProductsRecyclerView);
            OnChanged(ViewModel, vm => vm.SelectedProductPosition, () =>
            {
                var selectedProductPosition = ViewModel.SelectedProductPosition;
                // A negative position such as -1 means no selection, so the list isn't scrolled.
                if (selectedProductPosition >= 0)
                {
                    productsRecyclerView.SmoothScrollToPosition(selectedProductPosition);
                }
            }, false);

            var productDetailsBarcodeImageView = (ImageView)FindViewById(Resource.Id.ProductDetailsBarcodeImageView);
            OnChanged(ViewModel, vm => vm.SelectedProductBarcode, () =>
            {
                // Update barcode image
                if (!String.IsNullOrEmpty(ViewModel.SelectedProductBarcode))
                {
                    // GetDimension returns pixels as a float, and the cast drops the fraction, so
                    // 240.7 becomes 240.
                    var width = (int)Resources.GetDimension(Resource.Dimension.ProductDetailsBarcodeWidthLength);
                    var height = (int)Resources.GetDimension(Resource.Dimension.ProductDetailsBarcodeHeightLength);
                    BarcodeWriter barcodeWriter = new BarcodeWriter
                    {
                        Format = BarcodeFormat.CODE_128,
                        Options = new EncodingOptions { Width = width, Height = height }
                    };
                    // Renders the barcode text as a bitmap sized from the two dimension resources.
                    // An empty or null barcode never gets here and hides the image instead.
                    Bitmap barcodeBitmap = barcodeWriter.Write(ViewModel.SelectedProductBarcode);
                    productDetailsBarcodeImageView.SetImageBitmap(barcodeBitmap);
                    productDetailsBarcodeImageView.Visibility = Android.Views.ViewStates.Visible;
                }
                else
                {
                    productDetailsBarcodeImageView.Visibility = Android.Views.ViewStates.Gone;
                }
            }, true);

            var productDetailsFrameLayout = (FrameLayout)FindViewById(Resource.Id.ProductDetailsFrameLayout);
            OnChanged(ViewModel, vm => vm.IsProductDetailsVisible, () =>
            {
                // Animate show or hide product details frame layout
                productDetailsFrameLayout.ClearAnimation();
                // The keyboard is hidden on every toggle, whether the panel opens or closes.
                HideSoftwareKeyboard();
                if (ViewModel.IsProductDetailsVisible)
                {
                    productDetailsFrameLayout.Visibility = Android.Views.ViewStates.Visible;
                    // The panel is made Visible before the animation so the fade-in can be seen.
                    // SetListener(null) removes the listener a previous hide attached;
                    // ViewPropertyAnimator keeps listeners between animations, so that listener
                    // would otherwise also run when this show ends.
                    productDetailsFrameLayout.Animate().Alpha(1.0f).TranslationY(0).
                        SetInterpolator(new AnticipateOvershootInterpolator()).SetStartDelay(0).SetDuration(300).
                        SetListener(null);
                }
                else
                {
                    // Fades to transparent and slides down 100 pixels over 300 ms. What happens to
                    // the panel at the end is left to HideAnimatorListener.
                    productDetailsFrameLayout.Animate().Alpha(0f).TranslationY(100).
                        SetInterpolator(new AnticipateOvershootInterpolator()).SetStartDelay(0).SetDuration(300).
                        SetListener(new HideAnimatorListener(productDetailsFrameLayout));
                }
            }, true);
        }

        /// <summary>
        /// Replays a scanner request saved while transitions weren't allowed. A pending show waits
        /// 500 ms before running. A false value isn't cleared by the hide path, so each later
        /// resume runs the hide again.
        /// </summary>
        protected override async void OnPostResume()
        {
            base.OnPostResume();

            // Automatically display barcode scanner, required due to alert takes priority on the user interface so can't display it
            // while an alert is displayed (such as Refresh Lookups or Clear Transaction)
            if (_isBarcodeScannerVisibleAfterResume.HasValue)
            {
                if (_isBarcodeScannerVisibleAfterResume.Value)
                {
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
        /// If transitions aren't allowed, the request is only saved in
        /// _isBarcodeScannerVisibleAfterResume. A show clears that saved request, attaches the
        /// fragment to the container, and then starts scanning.
        /// </summary>
        protected void ShowOrHideBarcodeScannerFragment(bool isShow)
        {
            if (IsTransitionAllowed)
            {
                if (isShow)
                {
                    _isBarcodeScannerVisibleAfterResume = null;
                    if (_barcodeScannerFragment is null)
                    {
                        _barcodeScannerFragment = new ZXingScannerFragment();
                        _barcodeScannerFragment.AutoFocus(); // Ensure autofocus is on on start scanning
                    }
                    SupportFragmentManager.BeginTransaction().Replace(Resource.Id.BarcodeScannerContrainerFrameLayout, _barcodeScannerFragment).Commit();
                    // Makes the commit take effect now, so the fragment is attached before
                    // StartScanning is called on it.
                    SupportFragmentManager.ExecutePendingTransactions();
                    // Each scan result's Text is sent to the view model. A null result sends null.
                    _barcodeScannerFragment.StartScanning(result => ViewModel.BarcodeReceived(result?.Text), BarcodeScannerHelper.GetDefaultMobileBarcodeScanningOptions(HandleCameraResolutionSelectorDelegate));
                }
                else
                {
                    if (!(_barcodeScannerFragment is null))
                    {
                        // Scanning stops before the fragment is removed. The field keeps the
                        // instance so the next show reuses it.
                        _barcodeScannerFragment.StopScanning();
                        SupportFragmentManager.BeginTransaction().Remove(_barcodeScannerFragment).Commit();
                    }
                }
            }
            else
            {
                // Saves the request as a true or false value for OnPostResume.
                _isBarcodeScannerVisibleAfterResume = isShow == true;
            }
        }

        /// <summary>
        /// Keeps only the resolutions the helper marks as usable. When the container has a size, it
        /// picks the one whose long-to-short side ratio is nearest the container's height-to-width
        /// ratio.
        /// </summary>
        protected CameraResolution HandleCameraResolutionSelectorDelegate(List<CameraResolution> availableResolutions)
        {
            if (!(availableResolutions is null) && availableResolutions.Any(x => BarcodeScannerHelper.IsCameraResolutionUseable(x)))
            {
                availableResolutions = availableResolutions.Where(x => BarcodeScannerHelper.IsCameraResolutionUseable(x)).ToList();

                // Fallback for when the container has no size yet.
                var maxResolution = availableResolutions.First();

                var barcodeScannerContrainerFrameLayout = (FrameLayout)FindViewById(Resource.Id.BarcodeScannerContrainerFrameLayout);
                // The check fails when the container isn't found or hasn't been laid out yet. In
                // that case the first usable resolution is returned.
                if (!(barcodeScannerContrainerFrameLayout is null) && barcodeScannerContrainerFrameLayout.Height > 0 && barcodeScannerContrainerFrameLayout.Width > 0)
                {
                    var ratio = (double)barcodeScannerContrainerFrameLayout.Height / barcodeScannerContrainerFrameLayout.Width;
                    var tolerance = double.MaxValue;

                    foreach (var resolution in availableResolutions)
                    {
                        // Together with the swap below, this leaves the longer side in
                        // resolutionMobileWidth for either orientation. For example, 1920x1080 and
                        // 1080x1920 both give 1920/1080 ≈ 1.778.
                        double resolutionMobileWidth = resolution.Height;
                        double resolutionMobileHeight = resolution.Width;
                        if (resolutionMobileHeight > resolutionMobileWidth)
                        {
                            resolutionMobileWidth = resolution.Width;
                            resolutionMobileHeight = resolution.Height;
                        }
                        var compareTolerance = Math.Abs((resolutionMobileWidth / resolutionMobileHeight) - ratio);

                        // Because the test is <=, a tie goes to the later entry in the list.
                        // Example: a container 1600 high and 900 wide (ratio 1.778) picks
                        // 1920x1080 (difference 0) over 1280x960 (difference 0.444).
                        if (compareTolerance <= tolerance)
                        {
                            maxResolution = resolution;
                            tolerance = compareTolerance;
                        }
                    }
                }

                return maxResolution;
            }

            // Used when no usable resolution is offered.
            return new CameraResolution
            {
                Width = 720, // Resolution width must be larger than barcode image width
                Height = 720 // Resolution height must be larger than barcode image height
            };
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Xamarin.Essentials needs this result so that the Permissions.RequestAsync awaited in
            // the camera handler can complete.
            Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}
