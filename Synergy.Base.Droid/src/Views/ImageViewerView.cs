/*
 * Activity for viewing images through its view model; it does nothing beyond inflating its layout.
 */
using Android.App;
using Android.OS;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Synergy.Base.Core;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Image Viewer")]
    public class ImageViewerView : BaseView<ImageViewerViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base setup has to run before the layout is set.
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ImageViewerView);
        }
    }
}
