/*
 * Shows the image whose address comes from the navigation parameter. When the parameter also
 * carries a download URL, an Open menu item hands that URL to the device's external browser.
 */
using System;
using System.Windows.Input;
using MvvmCross.Navigation;
using Synergy.Base.Core.Parameters;
using Xamarin.Essentials;

namespace Synergy.Base.Core.ViewModels
{
    public class ImageViewerViewModel 
        : BaseViewModel<ImageViewerParameter>
    {
        public ImageViewerViewModel()
            :base()
        {
        }

        public override string Title => "Image Viewer";

        public string ImageUrl => InitialParameter.ImageUrl;

        public string DownloadUrl => InitialParameter.DownloadUrl;

        ICommand _openInBrowserCommand;
        public ICommand OpenInBrowserCommand => CreateCommand(ref _openInBrowserCommand, () => OpenInBrowser());

        public override void CreateMenuItems()
        {
            // A null or empty DownloadUrl adds no menu item, so the menu never offers to open an
            // empty address.
            if (!string.IsNullOrEmpty(DownloadUrl))
                AddMenuItem("Open", "Open", OpenInBrowserCommand);
        }


        public async void OpenInBrowser()
        {
            await Browser.OpenAsync(DownloadUrl, BrowserLaunchMode.External);
        }
    }
}
