/*
 * Shows the photo picker as its own MvvmCross activity and turns off FFImageLoading caching for
 * the preview image, so previews are not served from cache.
 */
using Android.App;
using Android.OS;
using MvvmCross;
using MvvmCross.AdvancedRecyclerView.Adapters;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Plugin.Permissions;
using Synergy.Base.Core.ViewModels;
using Synergy.Base.Droid.Views.Custom;
using Android.Widget;
using FFImageLoading.Cache;

namespace Synergy.Base.Droid.Views
{
    [MvxActivityPresentation]
    [Activity(Label = "Photo Picker")]
    public class PhotoPickerView : BaseView<PhotoPickerViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.PhotoPickerView);

            //Preview
            ((CachedImageView)FindViewById(Resource.Id.PreviewImageView)).CacheType = FFImageLoading.Cache.CacheType.None;
        }
    }
}
