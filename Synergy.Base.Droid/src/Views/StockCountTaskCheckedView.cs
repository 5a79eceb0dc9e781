/*
 * Binds the stock count view model to the screen: a search field with its soft keyboard, a camera
 * barcode scanner, a product list scrolled to the selection, a rendered barcode image and an
 * animated product details panel. Each part reacts to its own view model property through
 * OnChanged handlers set up in OnCreate. Scanner changes go through
 * ShowOrHideBarcodeScannerFragment. When IsTransitionAllowed is false, that method saves the
 * request in _isBarcodeScannerVisibleAfterResume, and OnPostResume applies it later. The camera
 * resolution chooser picks the preview size whose aspect ratio is closest to the scanner
 * container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Animation;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;
using Synergy.Base.Droid.Utilities;
using Xamarin.Essentials;
using ZXing.Mobile;

namespace Synergy.Base.Droid.Views
{
	[MvxActivityPresentation]
	[Activity(Label = "Stock Count Task Checked")]
	public class StockCountTaskCheckedView : BaseView<StockCountTaskCheckedViewModel>
	{
		/// <summary>
		/// Created on the first show and reused for every later show; hiding removes it from the
		/// layout but keeps the instance.
		/// </summary>
		private ZXingScannerFragment _barcodeScannerFragment;

		/// <summary>
		/// Null means no pending request; true or false is a show or hide asked for while
		/// transitions were not allowed, applied in OnPostResume.
		/// </summary>
		private bool? _isBarcodeScannerVisibleAfterResume;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.StockCountTaskCheckedView);

			var searchEditText = FindViewById<EditText>(Resource.Id.SearchEditText);

			OnChanged(ViewModel, vm => vm.IsSearchVisible, () =>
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

			// When the camera permission request comes back denied, the property is set back to
			// false so the view model does not report a scanner that is not running.
			OnChanged(ViewModel, vm => vm.IsBarcodeScannerVisible, async () =>
			{
				if (ViewModel.IsBarcodeScannerVisible)
				{
					var camStatus = await Permissions.CheckStatusAsync<Permissions.Camera>();
					if (camStatus == PermissionStatus.Denied || camStatus == PermissionStatus.Disabled)
					{
						var camPermissionResult = await Permissions.RequestAsync<Permissions.Camera>();
						if (camPermissionResult == PermissionStatus.Denied || camStatus == PermissionStatus.Disabled)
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
			});

			var productsRecyclerView = FindViewById<RecyclerView>(Resource.Id.ProductsRecyclerView);

			// A negative position, such as -1, means nothing is selected, so the list is not
			// scrolled.
			OnChanged(ViewModel, vm => vm.SelectedProductPosition, () =>
			{
				var selectedpos = ViewModel.SelectedProductPosition;
				if (selectedpos >= 0)
				{
					productsRecyclerView.SmoothScrollToPosition(selectedpos);
				}
			}, false);

			var productDetailsBarcodeImageView = FindViewById<ImageView>(Resource.Id.ProductDetailsBarcodeImageView);

			// A non-empty barcode is drawn as CODE_128 at the size given by the dimension
			// resources; an empty or null one hides the image.
			OnChanged(ViewModel, vm => vm.SelectedProductBarcode, () =>
			{
				if (!string.IsNullOrEmpty(ViewModel.SelectedProductBarcode))
				{
					var barcodeWriter = new BarcodeWriter();
					barcodeWriter.Format = ZXing.BarcodeFormat.CODE_128;
					barcodeWriter.Options = new ZXing.Common.EncodingOptions
					{
						Width = (int)Resources.GetDimension(Resource.Dimension.ProductDetailsBarcodeWidthLength),
						Height = (int)Resources.GetDimension(Resource.Dimension.ProductDetailsBarcodeHeightLength)
					};
					var barcodeBitmap = barcodeWriter.Write(ViewModel.SelectedProductBarcode);
					productDetailsBarcodeImageView.SetImageBitmap(barcodeBitmap);
					productDetailsBarcodeImageView.Visibility = Android.Views.ViewStates.Visible;
				}
				else
				{
					productDetailsBarcodeImageView.Visibility = Android.Views.ViewStates.Gone;
				}
			});

			var productDetailsFrameLayout = FindViewById<FrameLayout>(Resource.Id.ProductDetailsFrameLayout);

			OnChanged(ViewModel, vm => vm.IsProductDetailsVisible, () =>
			{
				// Stops any running animation first so the new fade starts from the panel's
				// current state.
				productDetailsFrameLayout.ClearAnimation();
				HideSoftwareKeyboard();
				
				if (ViewModel.IsProductDetailsVisible)
				{
					productDetailsFrameLayout.Visibility = Android.Views.ViewStates.Visible;
					productDetailsFrameLayout.Animate()
						.Alpha(1)
						.TranslationY(0)
						.SetInterpolator(new AnticipateOvershootInterpolator())
						.SetStartDelay(0)
						.SetDuration(300)
						.SetListener(null);
				}
				else
				{
					// Fades to alpha 0 and slides 100 pixels down over 300 ms;
					// HideAnimatorListener is handed the panel for when the animation finishes.
					productDetailsFrameLayout.Animate()
						.Alpha(0)
						.TranslationY(100)
						.SetInterpolator(new AnticipateOvershootInterpolator())
						.SetStartDelay(0)
						.SetDuration(300)
						.SetListener(new Utilities.HideAnimatorListener(productDetailsFrameLayout));
				}
			});
		}

		protected override async void OnPostResume()
		{
			base.OnPostResume();

			// Replays a scanner request saved while transitions were blocked; a show waits 500 ms
			// first, a hide runs at once.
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

		protected void ShowOrHideBarcodeScannerFragment(bool isShow)
		{
			if (IsTransitionAllowed)
			{
				if (isShow)
				{
					// Any pending replay is dropped because the scanner is being shown now.
					_isBarcodeScannerVisibleAfterResume = null;

					if (_barcodeScannerFragment == null)
					{
						_barcodeScannerFragment = new ZXingScannerFragment();
						_barcodeScannerFragment.AutoFocus();
					}

					SupportFragmentManager
						.BeginTransaction()
						.Replace(
							Resource.Id.BarcodeScannerContrainerFrameLayout,
							_barcodeScannerFragment)
						.Commit();
					// Runs the replace right away so the fragment is attached before StartScanning
					// is called on it.
					SupportFragmentManager
						.ExecutePendingTransactions();

					_barcodeScannerFragment.StartScanning(
						result => ViewModel.BarcodeReceived(result?.Text),
						BarcodeScannerHelper.GetDefaultMobileBarcodeScanningOptions(HandleCameraResolutionSelectorDelegate));
				}
				else
				{
					// Does nothing if the scanner was never created; scanning is stopped before
					// the fragment is removed.
					if (_barcodeScannerFragment != null)
					{
						_barcodeScannerFragment.StopScanning();
						SupportFragmentManager
							.BeginTransaction()
							.Remove(_barcodeScannerFragment)
							.Commit();
					}
				}
			}
			else
			{
				if (isShow)
				{
					_isBarcodeScannerVisibleAfterResume = true;
				}
				else
				{
					_isBarcodeScannerVisibleAfterResume = false;
				}
			}
		}

		protected CameraResolution HandleCameraResolutionSelectorDelegate(List<CameraResolution> availableResolutions)
		{
			// Only resolutions BarcodeScannerHelper accepts are considered. If the container is
			// not yet measured (zero size), the first usable one is returned.
			if (availableResolutions != null && availableResolutions.Any(x => BarcodeScannerHelper.IsCameraResolutionUseable(x)))
			{
				availableResolutions = availableResolutions.Where(x => BarcodeScannerHelper.IsCameraResolutionUseable(x)).ToList();
				var result = availableResolutions.First();

				var barcodeScannerLayout = FindViewById<FrameLayout>(Resource.Id.BarcodeScannerContrainerFrameLayout);
				if (barcodeScannerLayout != null &&
					barcodeScannerLayout.Height > 0 &&
					barcodeScannerLayout.Width > 0)
				{
					// Example: a container 1920 high and 1080 wide gives a ratio of 1.778. A
					// 1280x720 resolution is turned to 720 wide and 1280 high, also 1.778, so its
					// difference is 0. A 640x480 resolution gives 1.333, a difference of 0.444, so
					// 1280x720 wins.
					var parentRatio = barcodeScannerLayout.Height / (double)barcodeScannerLayout.Width;

					var minDifference = double.MaxValue;
					foreach (var resolution in availableResolutions)
					{
						double resolutionHeight = resolution.Height;
						double resolutinoWidth = resolution.Width;
						if (resolutinoWidth > resolutionHeight)
						{
							resolutionHeight = resolution.Width;
							resolutinoWidth = resolution.Height;
						}

						var diff = Math.Abs((resolutionHeight / resolutinoWidth) - parentRatio);
						// With <=, a later resolution replaces an earlier one that has the same
						// difference.
						if (diff <= minDifference)
						{
							result = resolution;
							minDifference = diff;
						}
					}
				}

				return result;
			}

			// A null list, or one with no usable resolution, falls back to a square 720 x 720 resolution.
			return new CameraResolution { Width = 720, Height = 720 };
		}

		public override void OnRequestPermissionsResult(
			int requestCode,
			string[] permissions,
			[GeneratedEnum] Permission[] grantResults)
		{
			// Hands the result to Xamarin.Essentials so the awaited Permissions.RequestAsync in
			// the scanner handler can complete.
			Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}
	}
}
