/*
 * A photo in a task's image list. It tracks the local and online addresses, the address to
 * display, the file name and whether the photo has been uploaded. Three constructors cover a new
 * local capture, a saved PhotoUrl record and an online-only image. ToPhotoUrl turns the item back
 * into a PhotoUrl record.
 */
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Utilities;
using System;

namespace Synergy.Base.Core.ItemViewModels
{
    public class ImageTaskItemViewModel : BaseItemViewModel
    {
        int _index;
        string _localUrl;
        string _onlineUrl;
        string _displayUrl;
        string _photoName;
        bool _isUploaded;

        public int Index
        {
            get { return _index; }
            set { SetAndRaisePropertyIfChanged(ref _index, value);}
        }

        public string LocalUrl
        {
            get { return _localUrl; }
            set { SetAndRaisePropertyIfChanged(ref _localUrl, value); }
        }

        public string OnlineUrl
        {
            get { return _onlineUrl; }
            set { SetAndRaisePropertyIfChanged(ref _onlineUrl, value); }
        }

        public string DisplayUrl
        {
            get { return _displayUrl; }
            set { SetAndRaisePropertyIfChanged(ref _displayUrl, value); }
        }

        public string PhotoName
        {
            get { return _photoName; }
            set { SetAndRaisePropertyIfChanged(ref _photoName, value); }
        }

        public bool IsUploaded
        {
            get { return _isUploaded; }
            set { SetAndRaisePropertyIfChanged(ref _isUploaded, value); }
        }

        public ImageTaskItemViewModel() { }

        /// <summary>
        /// The display address is the local file, and the name is its last path segment, so
        /// "/photos/a.jpg" gives "a.jpg". The photo is not marked as uploaded.
        /// </summary>
        public ImageTaskItemViewModel(int index, string photoLocalUrl)
        {
            Index = index;
            LocalUrl = photoLocalUrl;
            OnlineUrl = null;

            DisplayUrl = LocalUrl;
            PhotoName = System.IO.Path.GetFileName(LocalUrl);
        }

        public ImageTaskItemViewModel(int index, PhotoUrl photoUrl)
        {
            Index = index;
            LocalUrl = photoUrl.LocalUrl;
            OnlineUrl = photoUrl.OnlineUrl;
            PhotoName = photoUrl.PhotoName;
            IsUploaded = photoUrl.IsUploaded;
            // A local copy is preferred for display. Only when LocalUrl is null or empty is the
            // record's own DisplayUrl used.
            DisplayUrl = string.IsNullOrEmpty(LocalUrl) ? photoUrl.DisplayUrl : LocalUrl;
        }

        /// <summary>
        /// Only the display and online addresses are set. OnlineUrl keeps the value as given, while
        /// DisplayUrl gets it combined with baseUrl by DomainHelper. LocalUrl and PhotoName stay
        /// null, and IsUploaded stays false.
        /// </summary>
        public ImageTaskItemViewModel(int index, string onlineUrl, string baseUrl)
        {
            Index = index;
            DisplayUrl = DomainHelper.ToAbsoluteUrl(baseUrl, onlineUrl);
            OnlineUrl = onlineUrl;
        }

        /// <summary>
        /// Copies the five stored fields into a new record; Index is not part of the result.
        /// </summary>
        public PhotoUrl ToPhotoUrl()
        {
            return new PhotoUrl
            {
                PhotoName = this.PhotoName,
                LocalUrl = this.LocalUrl,
                OnlineUrl = this.OnlineUrl,
                DisplayUrl = this.DisplayUrl,
                IsUploaded = this.IsUploaded
            };
        }
    }
}
