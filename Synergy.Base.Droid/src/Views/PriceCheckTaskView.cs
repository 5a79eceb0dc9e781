/*
 * Android screen for a price check task that ties view-model properties to the UI: the search
 * keyboard, a camera barcode scanner, scrolling of the product list, a generated barcode image and
 * an animated product details panel. The scanner is only shown after both camera and location
 * permissions are granted; otherwise the view model's scanner flag is set back to false. When the
 * base view's IsTransitionAllowed is false, a show or hide request is stored and replayed in
 * OnPostResume. Scanned text goes to ViewModel.BarcodeReceived, and the camera resolution is
 * chosen by how closely its aspect ratio matches the scanner container.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using System;
using System.Linq;
using System.Threading.Tasks;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.Fragment.App;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;
using Synergy.Base.Droid.Utilities;
using Xamarin.Essentials;
using Android.Animation;
using ZXing;
using ZXing.Mobile;
using System.Collections.Generic;

namespace Synergy.Base.Droid.Views
{
	[MvxActivityPresentation]
	[Activity(Label = "Price Check Task")]
	public class PriceCheckTaskView : BaseView<PriceCheckTaskViewModel>
	{
		private ZXingScannerFragment _barcodeScannerFragment;
		/// <summary>
		/// Pending scanner request. Null means nothing is pending, true means show the scanner on
		/// the next post-resume, and false means hide it. Showing the scanner resets it to null.
		/// </summary>
		private bool? _isBarcodeScannerVisibleAfterResume;

		#region Lifecycle

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.PriceCheckTaskView);

			var searchEditText = FindViewById<EditText>(Resource.Id.SearchEditText);

			OnChanged(ViewModel, vm => vm.IsSearchVisible, () =>
			{
				if (ViewModel.IsSearchVisible)
				{
					ShowSoftwareKeyboardDelayed(searchEditText);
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
					// Camera and location are each checked first and only requested when not
					// already granted. The scanner needs both, so one denial is enough to cancel
					// it.
					var permissionCameraStatus = await Permissions.CheckStatusAsync<Permissions.Camera>();
					if (permissionCameraStatus != PermissionStatus.Granted)
					{
						permissionCameraStatus = await Permissions.RequestAsync<Permissions.Camera>();
					}

					var permissionLocationStatus = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
					if (permissionLocationStatus != PermissionStatus.Granted)
					{
						permissionLocationStatus = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
					}

					if (permissionCameraStatus == PermissionStatus.Granted
						&& permissionLocationStatus == PermissionStatus.Granted)
					{
						ShowOrHideBarcodeScannerFragment(true);
					}
					else
					{
						// Resets the view-model flag so it does not keep reporting a scanner that
						// was never shown.
						ViewModel.IsBarcodeScannerVisible = false;
					}
				}
				else
				{
					ShowOrHideBarcodeScannerFragment(false);
				}
			}, true);

			var productsRecyclerView = FindViewById<RecyclerView>(Resource.Id.ProductsRecyclerView);
			OnChanged(ViewModel, vm => vm.SelectedProductPosition, () =>
			{
				var position = ViewModel.SelectedProductPosition;
				// A negative position means there is no selected product, so the list is not
				// scrolled.
				if (position >= 0)
				{
					productsRecyclerView.SmoothScrollToPosition(position);
				}
			}, false);

			var productDetailsBarcodeImageView = FindViewById<ImageView>(Resource.Id.ProductDetailsBarcodeImageView);
			OnChanged(ViewModel, vm => vm.SelectedProductBarcode, () =>
			{
				if (!string.IsNullOrEmpty(ViewModel.SelectedProductBarcode))
				{
					// The dimension values are truncated to whole pixels for the barcode writer.
					var barcodeWidth = (int)Resources.GetDimension(Resource.Dimension.ProductDetailsBarcodeWidthLength);
					var barcodeHeight = (int)Resources.GetDimension(Resource.Dimension.ProductDetailsBarcodeHeightLength);

					var writer = new BarcodeWriter();
					writer.Format = BarcodeFormat.CODE_128;
					writer.Options = new ZXing.Common.EncodingOptions
					{
						Width = barcodeWidth,
						Height = barcodeHeight
					};
					var bm = writer.Write(ViewModel.SelectedProductBarcode);
					productDetailsBarcodeImageView.SetImageBitmap(bm);
					productDetailsBarcodeImageView.Visibility = ViewStates.Visible;
				}
				else
				{
					productDetailsBarcodeImageView.Visibility = ViewStates.Gone;
				}
			}, true);

			var productDetailsFrameLayout = FindViewById<FrameLayout>(Resource.Id.ProductDetailsFrameLayout);
			OnChanged(ViewModel, vm => vm.IsProductDetailsVisible, () =>
			{
				// Cancels any show or hide animation still running, so rapid toggles start from
				// the panel's current state.
				productDetailsFrameLayout.ClearAnimation();

				HideSoftwareKeyboard();

				if (ViewModel.IsProductDetailsVisible)
				{
					productDetailsFrameLayout.Visibility = ViewStates.Visible;

					productDetailsFrameLayout.Animate()
						.Alpha(1f)
						.TranslationY(0f)
						.SetInterpolator(new AnticipateOvershootInterpolator())
						.SetStartDelay(0)
						.SetDuration(300)
						.SetListener(null);
				}
				else
				{
					productDetailsFrameLayout.Animate()
						.Alpha(0f)
						.TranslationY(100f)
						.SetInterpolator(new AnticipateOvershootInterpolator())
						.SetStartDelay(0)
						.SetDuration(300)
						.SetListener(new HideAnimatorListener(productDetailsFrameLayout));
				}
			}, true);
		}
        #endregion

        #region Additional Fragments

		protected override async void OnPostResume()
		{
			base.OnPostResume();
            if (_isBarcodeScannerVisibleAfterResume != null)
            {
				if (_isBarcodeScannerVisibleAfterResume.Value)
				{
					// On a true request, waits 500 ms after resuming before attaching the scanner.
					await Task.Delay(500);

					ShowOrHideBarcodeScannerFragment(true);
				}
				else
				{
					ShowOrHideBarcodeScannerFragment(false);
				}
			}
		}

		protected void ShowOrHideBarcodeScannerFragment(bool isShow)
		{
			if (IsTransitionAllowed)
			{
				if (isShow)
				{
					_isBarcodeScannerVisibleAfterResume = null;

					// Create a new scanner and start scanning
					if (_barcodeScannerFragment == null)
					{
						// The fragment is created once and reused for every later show, so
						// autofocus is only set up at creation.
						_barcodeScannerFragment = new ZXing.Mobile.ZXingScannerFragment();
						_barcodeScannerFragment.AutoFocus();
					}

					SupportFragmentManager.BeginTransaction()
										  .Replace(Resource.Id.BarcodeScannerContrainerFrameLayout, _barcodeScannerFragment)
										  .Commit();

					// Commit only schedules the transaction. Running it now attaches the fragment
					// before StartScanning is called on it.
					SupportFragmentManager.ExecutePendingTransactions();

					// A null result is passed to the view model as null text rather than being
					// dropped.
					_barcodeScannerFragment.StartScanning(x => ViewModel.BarcodeReceived(x?.Text),
						options: BarcodeScannerHelper.GetDefaultMobileBarcodeScanningOptions(HandleCameraResolutionSelectorDelegate));
				}
				else
				{
					// Cleanup the scanner fragment when hiding
					if (_barcodeScannerFragment != null)
					{
						// Scanning is stopped before the fragment is removed. The instance is kept
						// in the field so a later show can reattach it.
						_barcodeScannerFragment.StopScanning();

						SupportFragmentManager.BeginTransaction()
											  .Remove(_barcodeScannerFragment)
											  .Commit();
					}
				}
			}
			else
			{
				// While transitions are not allowed, only the latest request is kept; a hide that
				// comes after a pending show replaces it.
				if (isShow)
				{
					_isBarcodeScannerVisibleAfterResume = true;
				}
				else
				{
					// Disable resume if close before visible
					_isBarcodeScannerVisibleAfterResume = false;
				}
			}
		}

		protected CameraResolution HandleCameraResolutionSelectorDelegate(List<CameraResolution> availableResolutions)
		{
			if (availableResolutions != null
				&& availableResolutions.Any(x => BarcodeScannerHelper.IsCameraResolutionUseable(x)))
			{
				// Only resolutions that BarcodeScannerHelper.IsCameraResolutionUseable accepts are
				// kept. If it accepts none, the default resolution below is used.
				availableResolutions = availableResolutions.Where(x => BarcodeScannerHelper.IsCameraResolutionUseable(x)).ToList();

				// Used as-is when the container has not been measured yet (zero size) or cannot be
				// found.
				var selectedResolution = availableResolutions.First();

				var scannerFrameLayout = FindViewById<FrameLayout>(Resource.Id.BarcodeScannerContrainerFrameLayout);
				if (scannerFrameLayout != null
					&& scannerFrameLayout.Height > 0
					&& scannerFrameLayout.Width > 0)
				{
					// Example: a container 1200 high and 800 wide gives a ratio of 1.5. A
					// 1920x1080 resolution is first turned to portrait (1920/1080 ≈ 1.78,
					// difference 0.28), while 1280x960 gives 1.33 (difference 0.17), so 1280x960
					// wins.
					var frameRatio = (double)scannerFrameLayout.Height / (double)scannerFrameLayout.Width;
					var frameDiference = Double.MaxValue;

					foreach (var resolution in availableResolutions)
					{
						double resolutionHeight = resolution.Height;
						double resolutionWidth = resolution.Width;

						// Resolutions are compared in portrait orientation, with the longer side
						// always treated as height.
						if (resolutionWidth > resolutionHeight)
						{
							resolutionHeight = resolution.Width;
							resolutionWidth = resolution.Height;
						}

						var difrence = Math.Abs(resolutionHeight / resolutionWidth - frameRatio);
						// Because the comparison uses <=, a tie goes to the later resolution in
						// the list.
						if (difrence <= frameDiference)
						{
							selectedResolution = resolution;
							frameDiference = difrence;
						}
					}
				}

				return selectedResolution;
			}

			// Used when the scanner offers no usable resolutions or a null list.
			return new CameraResolution { Width = 720, Height = 720 };
		}
		#endregion

		#region Overrides

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
		{
			// Xamarin.Essentials must receive the results so that the awaited
			// Permissions.RequestAsync calls in OnCreate can complete.
			Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

        #endregion
    }
}
