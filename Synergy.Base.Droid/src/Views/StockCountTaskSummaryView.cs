/*
 * Drives the stock count summary screen by reacting to view-model property changes: it shows or
 * hides the search keyboard, scrolls to the selected product, renders the selected barcode as an
 * image and animates the product details panel. It also hosts a camera barcode scanner in a
 * fragment. Scanned text goes back through ViewModel.BarcodeReceived. When IsTransitionAllowed is
 * false, a show or hide request is saved in _isBarcodeScannerVisibleAfterResume and replayed by
 * OnPostResume. Camera resolution is picked so that its portrait aspect ratio is as close as
 * possible to that of the scanner container.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core.ViewModels;
using Synergy.Base.Droid.Utilities;
using ZXing;
using ZXing.Common;
using ZXing.Mobile;

namespace Synergy.Base.Droid.Views
{
	[MvxActivityPresentationAttribute]
	[Activity(Label = "Stock Count Task Summary")]
	public class StockCountTaskSummaryView : BaseView<StockCountTaskSummaryViewModel>
	{
		#region Activity lifecycle methods

		/// <summary>
		/// Created on the first show and reused for later shows; removed from the layout on hide
		/// but kept in this field.
		/// </summary>
		ZXingScannerFragment _barcodeScannerFragment;
		/// <summary>
		/// Pending scanner state to apply on resume: null means nothing pending, true means show,
		/// false means hide.
		/// </summary>
		bool? _isBarcodeScannerVisibleAfterResume;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.StockCountTaskSummaryView);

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
			}, true);

			// Checks camera permission before showing the scanner and asks for it if needed. If
			// the request is refused, IsBarcodeScannerVisible is reset to false instead of showing
			// the fragment.
			this.OnChanged(ViewModel, vm => vm.IsBarcodeScannerVisible, async () =>
			{
				if (ViewModel.IsBarcodeScannerVisible)
				{
					var cameraPermissionStatus = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.Camera>();

					if (cameraPermissionStatus == Xamarin.Essentials.PermissionStatus.Denied || cameraPermissionStatus == Xamarin.Essentials.PermissionStatus.Disabled)
					{
						var requestedPermissionStatus = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.Camera>();
						
						if (requestedPermissionStatus == Xamarin.Essentials.PermissionStatus.Denied || cameraPermissionStatus == Xamarin.Essentials.PermissionStatus.Disabled){
							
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

			var productsRecyclerView = FindViewById<RecyclerView>(Resource.Id.ProductsRecyclerView);

			this.OnChanged(ViewModel, vm => vm.SelectedProductPosition, () =>
			{
				var selectedProductPosition = ViewModel.SelectedProductPosition;

				// A negative position means no selection, so the list is not scrolled.
				if (selectedProductPosition >= 0)
				{
					productsRecyclerView.SmoothScrollToPosition(selectedProductPosition);
				}
			}, false);

			var productDetailsBarcodeImageView = FindViewById<ImageView>(Resource.Id.ProductDetailsBarcodeImageView);

			// Renders the barcode text as a CODE_128 bitmap sized by two dimension resources. An
			// empty or null barcode hides the image view.
			this.OnChanged(ViewModel, vm => vm.SelectedProductBarcode, () =>
			{
				if (!string.IsNullOrEmpty(ViewModel.SelectedProductBarcode))
				{
					var width = (int)Resources.GetDimension(Resource.Dimension.ProductDetailsBarcodeWidthLength);
					var height = (int)Resources.GetDimension(Resource.Dimension.ProductDetailsBarcodeHeightLength);

					var writer = new BarcodeWriter
					{
						Format = BarcodeFormat.CODE_128,
						Options = new EncodingOptions
						{
							Width = width,
							Height = height,
						},
					};

					var bitmap = writer.Write(ViewModel.SelectedProductBarcode);

					productDetailsBarcodeImageView.SetImageBitmap(bitmap);
					productDetailsBarcodeImageView.Visibility = ViewStates.Visible;
				}
				else
				{
					productDetailsBarcodeImageView.Visibility = ViewStates.Gone;
				}
			}, true);

			var productDetailsFrameLayout = FindViewById<FrameLayout>(Resource.Id.ProductDetailsFrameLayout);

			this.OnChanged(ViewModel, vm => vm.IsProductDetailsVisible, () =>
			{
				productDetailsFrameLayout.ClearAnimation();
				HideSoftwareKeyboard();

				// The panel is made visible before fading in. SetListener(null) clears any
				// listener left by an earlier hide, because a view's property animator keeps its
				// listener between animations.
				if (ViewModel.IsProductDetailsVisible)
				{
					productDetailsFrameLayout.Visibility = ViewStates.Visible;

					productDetailsFrameLayout.Animate()
											 .Alpha(1f)
											 .TranslationY(0)
											 .SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator())
											 .SetStartDelay(0)
											 .SetDuration(300)
											 .SetListener(null);
				}else{

					// Fades the panel out and shifts it down 100 pixels over 300 ms. Visibility is
					// left to the listener passed in.
					productDetailsFrameLayout.Animate()
											 .Alpha(0f)
											 .TranslationY(100)
											 .SetInterpolator(new Android.Views.Animations.AnticipateOvershootInterpolator())
											 .SetStartDelay(0)
											 .SetDuration(300)
											 .SetListener(new HideAnimatorListener(productDetailsFrameLayout));
				}

			}, true);
		}

		/// <summary>
		/// Replays a scanner request saved while transitions were not allowed. A show waits 500 ms
		/// first.
		/// </summary>
		protected override async void OnPostResume()
		{
			base.OnPostResume();

			if(_isBarcodeScannerVisibleAfterResume != null){

				if(_isBarcodeScannerVisibleAfterResume == true){
					await System.Threading.Tasks.Task.Delay(500);

					ShowOrHideBarcodeScannerFragment(true);
				}else{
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
					// Clears the pending state so a later resume does not show the scanner again.
					_isBarcodeScannerVisibleAfterResume = null;

					if (_barcodeScannerFragment == null)
					{
						_barcodeScannerFragment = new ZXingScannerFragment();
						_barcodeScannerFragment.AutoFocus();
					}

					SupportFragmentManager.BeginTransaction()
						.Replace(Resource.Id.BarcodeScannerContrainerFrameLayout, _barcodeScannerFragment)
						.Commit();

					// Runs the replace at once so the fragment is attached before StartScanning is
					// called on it.
					SupportFragmentManager.ExecutePendingTransactions();

					_barcodeScannerFragment.StartScanning(result =>
					{
						// Is Called on a background thread.
						ViewModel.BarcodeReceived(result?.Text);
					}, BarcodeScannerHelper.GetDefaultMobileBarcodeScanningOptions(HandleCameraResolutionSelectorDelegate));
				}
				else
				{
					if (_barcodeScannerFragment != null)
					{
						_barcodeScannerFragment.StopScanning();
						SupportFragmentManager.BeginTransaction()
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

		protected CameraResolution HandleCameraResolutionSelectorDelegate(
			System.Collections.Generic.List<CameraResolution> availableResolutions)
		{
			// Keeps only resolutions that BarcodeScannerHelper accepts. The first of these is the
			// default if the container has no size yet.
			if (availableResolutions != null && availableResolutions.Any(x => BarcodeScannerHelper.IsCameraResolutionUseable(x)))
			{
				availableResolutions = availableResolutions
					.Where(x => BarcodeScannerHelper.IsCameraResolutionUseable(x))
					.ToList();
				
				var aResolution = availableResolutions.First();
				
				// Preview size ratio
				var barcodeScannerContainerLayout = FindViewById<FrameLayout>(Resource.Id.BarcodeScannerContrainerFrameLayout);

				// Example: a container 1200 high and 720 wide gives a ratio of 1.667. A 1280x720
				// resolution is swapped to portrait, 1280/720 = 1.778, so its diff is 0.111. A
				// 1024x768 resolution gives 1.333, so its diff is 0.333. The 1280x720 resolution
				// wins.
				if (barcodeScannerContainerLayout != null && barcodeScannerContainerLayout.Height > 0 && barcodeScannerContainerLayout.Width > 0)
				{
					var cameraPreviewRatio = (double)barcodeScannerContainerLayout.Height / barcodeScannerContainerLayout.Width;

					double minDiff = double.MaxValue;

					foreach (var cameraResolution in availableResolutions)
					{
						var height = (double)cameraResolution.Height;
						var width = (double)cameraResolution.Width;

						// Landscape sizes are swapped so that each ratio is height over width in
						// portrait, like the container ratio.
						if (width > height)
						{
							height = cameraResolution.Width;
							width = cameraResolution.Height;
						}

						var resolutionRatio = height / width;

						var diff = System.Math.Abs(resolutionRatio - cameraPreviewRatio);

						// Because of <=, the last of several resolutions with the same diff is
						// chosen.
						if (diff <= minDiff)
						{
							aResolution = cameraResolution;
							minDiff = diff;
						}
					}
				}

				return aResolution;
			}

			// This fallback is used only when the list is null or has no usable resolution.
			return new CameraResolution
			{
				Width = 720,
				Height = 720
			};
		}

		/// <summary>
		/// Forwards permission results to Xamarin.Essentials so that the RequestAsync call awaited
		/// in the scanner handler can complete.
		/// </summary>
		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
		{
			Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		#endregion
	}
}
