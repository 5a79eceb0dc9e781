/*
 * Runs a screen where the user takes a photo with the camera or picks one from the gallery,
 * previews it with quarter-turn rotations, and on accept saves a rotated, watermarked JPEG to the
 * photo library. The navigation input supplies an optional existing photo path, the camera and
 * gallery permission flags, and the watermark text. The result returned on close is the final
 * image path, or an empty string after a delete. Initialize chooses between reviewing an existing
 * photo and starting a capture, and ViewAppeared launches that capture once. SelectedImageUrl is
 * the shared state that capture, gallery, accept and back all read or replace, and files that stop
 * being needed are deleted along the way.
 */
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Navigation;
using Plugin.Media.Abstractions;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.Utilities;
using Acr.UserDialogs;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;

namespace Synergy.Base.Core.ViewModels
{
    public class PhotoPickerViewModel : BaseViewModel<PhotoPickerInput, string>
    {
        /// <summary>
        /// Passed as MaxWidthHeight when capturing, so the camera plugin caps the longest side of a
        /// new photo at this many pixels.
        /// </summary>
        public const int ImageMaximumLength = 800;

        public const int PreviewImageMaximumLength = 800;

        /// <summary>
        /// Nothing in this class assigns this after initialization, so it stays at
        /// PreviewImageMaximumLength.
        /// </summary>
        public int DownsampleHeight { get; private set; } = PreviewImageMaximumLength;

        private readonly IMvxNavigationService _navigation;
        private readonly IUserDialogs _dialog;
        private readonly IPhotoService _photo;
        private readonly IMedia _media;
        private readonly IPhotoLibraryService _photoLibrary;

        private bool _isDebugMode;

        /// <summary>
        /// _selectedImageUrl is the image currently shown. _initialImageUrl is the photo passed in
        /// and stays null when the screen starts with a capture. Comparing the two decides which
        /// files may be deleted.
        /// </summary>
        private string _selectedImageUrl;
        private string _initialImageUrl;

        private List<ITransformation> _transformations;

        private RotateTransformation _rotateTransformatin;

        private bool _isRotatable;
        private int _rotationDegree;

        /// <summary>
        /// Set in Initialize when there is no existing photo, and cleared by the first ViewAppeared
        /// so the capture is launched only once.
        /// </summary>
        private bool _isDirectAction;

        /// <summary>
        /// Blocks a second AcceptPhoto from running while the first is still awaiting, since
        /// repeated taps can call the async void method again.
        /// </summary>
        private bool _IsImageSavingRunning;

        public PhotoPickerViewModel
            (IMvxNavigationService navigation
            ,IUserDialogs dialog
            ,IPhotoService photo
            ,IMedia media
            ,IPhotoLibraryService photoLibrary)
        {
            _navigation = navigation;
            _dialog = dialog;
            _photo = photo;
            _media = media;
            _photoLibrary = photoLibrary;
        }

        public override string Title => "Photo Picker";

        private PhotoPickerInput Input => InitialParameter;

        public bool IsDebugMode
        {
            get { return _isDebugMode; }
            private set
            {
                // The two permission properties depend on debug mode, so they are re-raised
                // whenever it changes.
                SetAndRaisePropertyIfChanged(ref _isDebugMode, value, () =>
                {
                    RaisePropertyChanged(() => IsCameraAllowed);
                    RaisePropertyChanged(() => IsGalleryAllowed);
                });
            }
        }

        public string SelectedImageUrl
        {
            get { return _selectedImageUrl; }
            private set { SetAndRaisePropertyIfChanged(ref _selectedImageUrl, value); }
        }

        public string InitialImageUrl
        {
            get { return _initialImageUrl; }
            private set { SetAndRaisePropertyIfChanged(ref _initialImageUrl, value); }
        }

        public List<ITransformation> Transformations
        {
            get { return _transformations; }
            set { SetAndRaisePropertyIfChanged(ref _transformations, value); }
        }

        public RotateTransformation RotateTransformation
        {
            get { return _rotateTransformatin; }
            set { SetAndRaisePropertyIfChanged(ref _rotateTransformatin, value); }
        }

        /// <summary>
        /// Debug mode turns on both sources whatever the input flags say.
        /// </summary>
        public bool IsCameraAllowed => Input.IsCameraAllowed || IsDebugMode;

        public bool IsGalleryAllowed => Input.IsGalleryAllowed || IsDebugMode;

        public bool IsRotatable
        {
            get { return _isRotatable; }
            set { SetAndRaisePropertyIfChanged(ref _isRotatable, value); }
        }

        /// <summary>
        /// True only when the gallery is the only allowed source.
        /// </summary>
        public bool IsGalleryActionButtonVisible => Input.IsGalleryAllowed && !Input.IsCameraAllowed;

        public int RotationDegree
        {
            get { return _rotationDegree; }
            private set { SetAndRaisePropertyIfChanged(ref _rotationDegree, value); }
        }

        public bool IsDirectAction
        {
            get { return _isDirectAction; }
            private set { SetAndRaisePropertyIfChanged(ref _isDirectAction, value); }
        }

        public ICommand CameraCommand => CreateCommand(ref _cameraCommand, OpenCamera);
        private ICommand _cameraCommand;

        public ICommand GalleryCommand => CreateCommand(ref _galleryCommand, Gallery);
        private ICommand _galleryCommand;

        /// <summary>
        /// Each rotate command moves the preview by a quarter turn, -90 for left and 90 for right.
        /// </summary>
        public ICommand RotateLeftCommand => CreateCommand(ref _rotateLeftCommand, () => Rotate(-90));
        private ICommand _rotateLeftCommand;

        public ICommand RotateRightCommand => CreateCommand(ref _rotateRightCommand, () => Rotate(90));
        private ICommand _rotateRightCommand;

        public ICommand AcceptCommand => CreateCommand(ref _acceptCommand, AcceptPhoto);
        private ICommand _acceptCommand;

        public ICommand DeleteCommand => CreateCommand(ref _deleteCommand, Delete);
        private ICommand _deleteCommand;

        public override void CreateMenuItems()
        {
            // Delete is offered only for an existing photo, because Delete removes
            // Input.PhotoPath. The rotate items are always added, even though Rotate may reject
            // the request.
            if (!string.IsNullOrEmpty(Input.PhotoPath))
            {
                AddMenuItem("Delete", "Delete", DeleteCommand);
            }
            if (IsGalleryAllowed)
            {
                AddMenuItem("Gallery", "Gallery", GalleryCommand);
            }
            AddMenuItem("Rotate Left", "RotateLeft", RotateLeftCommand);
            AddMenuItem("Rotate Right", "RotateRight", RotateRightCommand);
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            if (!string.IsNullOrEmpty(Input.PhotoPath))
            {
                SelectedImageUrl = Input.PhotoPath;
                InitialImageUrl = Input.PhotoPath;
                // An existing photo cannot be rotated, and Rotate tells the user it is already
                // watermarked.
                IsRotatable = false;
            }
            else
            {
                IsDirectAction = true;
            }
        }

        public override bool OnBack()
        {
            // When the screen began without a photo, leaving discards whatever was captured.
            // SelectedImageUrl is passed to DeletePhoto even if nothing was ever selected.
            if (string.IsNullOrEmpty(InitialImageUrl))
            {
                _photo.DeletePhoto(SelectedImageUrl);
            }
            return base.OnBack();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            if (IsDirectAction)
            {
                // The flag is cleared before the picker opens, so the screen appearing again after
                // the camera or gallery closes does not start another capture. When both sources
                // or neither are allowed, nothing opens automatically.
                IsDirectAction = false;
                if (IsCameraAllowed && !IsGalleryAllowed)
                {
                    OpenCamera();
                }
                else if (!IsCameraAllowed && IsGalleryAllowed)
                {
                    Gallery();
                }
            }
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            // Closes any loading dialog that a capture or save left open.
            _dialog.HideLoading();
        }

        public async void OpenCamera()
        {
            var galleryImage = default(string);
            _dialog.ShowLoading("Accessing Camera...");
            await Task.Delay(500);
            _dialog.ShowLoading("Please Wait...");
            try
            {
                galleryImage = await TakePhoto();
                // A cancelled or failed capture returns null, which leaves the previous selection
                // in place. The finally block still hides the loading dialog.
                if (galleryImage is null || !File.Exists(galleryImage))
                {
                    return;
                }

                // A file captured earlier in this session is thrown away, but the photo passed in
                // is kept until accept decides what happens to it.
                if (InitialImageUrl != SelectedImageUrl)
                {
                    _photo.DeletePhoto(SelectedImageUrl);
                }
                // The bound properties are set through RunOnForeground after the awaits. A fresh
                // capture has no watermark yet, so it becomes rotatable.
                RunOnForeground(() =>
                {
                    IsRotatable = true;
                    SelectedImageUrl = galleryImage;
                });
            }
            finally
            {
                _dialog.HideLoading();
            }
        }

        /// <summary>
        /// Returns the captured file path, or null on cancel, a permission error or an
        /// InvalidOperationException. The preview rotation is reset only when a photo actually came
        /// back.
        /// </summary>
        private async Task<string> TakePhoto()
        {
            var file = default(string);
            try
            {
                var options = new StoreCameraMediaOptions
                {
                    DefaultCamera = CameraDevice.Rear,
                    PhotoSize = PhotoSize.MaxWidthHeight,
                    MaxWidthHeight = ImageMaximumLength,
                    CompressionQuality = PhotoService.JpegQuality,
                    RotateImage = true,
                    AllowCropping = false,
                    SaveMetaData = false,
                };
                using var photo = await _media.TakePhotoAsync(options);
                if (photo is not null)
                {
                    RotationDegree = 0;
                    Transformations = new List<ITransformation>();
                    file = photo.Path;
                }
            }
            catch (MediaPermissionException)
            {
                // Error toasts are shown only while the screen is visible.
                if (IsVisible)
                {
                    _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("Permission to access to camera / gallery was not granted."));
                }
            }
            catch (InvalidOperationException)
            {
                if (IsVisible)
                {
                    _dialog.Toast("Please wait...");
                }
            }

            return file;
        }

        public async void AcceptPhoto()
        {
            if (_IsImageSavingRunning)
            {
                return;
            }

            _IsImageSavingRunning = true;
            try
            {
                if (IsVisible)
                {
                    _dialog.ShowLoading("Saving...");
                }

                if (!string.IsNullOrEmpty(SelectedImageUrl) && File.Exists(SelectedImageUrl))
                {
                    // When the selection is still the input photo, nothing is re-encoded and the
                    // same path is returned.
                    if (Input.PhotoPath != SelectedImageUrl)
                    {
                        // EditAndSaveBitmap replaces SelectedImageUrl only when the save succeeds,
                        // so a changed value after the call means success.
                        var capturedPath = SelectedImageUrl;
                        await EditAndSaveBitmap(SelectedImageUrl);
                        if (SelectedImageUrl != capturedPath)
                        {
                            // After a successful save the input photo has been replaced and is
                            // deleted. InitialImageUrl may be null here when there was no input
                            // photo.
                            _photo.DeletePhoto(InitialImageUrl);
                        }
                        else if (!string.IsNullOrEmpty(InitialImageUrl))
                        {
                            // After a failed save with an existing photo, the caller gets the
                            // original photo back. Without an input photo, the unsaved captured
                            // path is returned instead.
                            SelectedImageUrl = InitialImageUrl;
                        }
                    }
                }
                else if (IsVisible)
                {
                    _dialog.Alert("The selected photo is not found. Please make sure you have enough storage to capture a new photo.", "Photo Not Found");
                }
            }
            finally
            {
                _dialog.HideLoading();
                _IsImageSavingRunning = false;
                // The close happens on every path, including the not-found case, and returns
                // SelectedImageUrl even when it is null or empty.
                await _navigation.Close(this, SelectedImageUrl);
            }
        }

        private async Task EditAndSaveBitmap(string imageFile)
        {
            var bitmap = SKBitmap.Decode(imageFile);

            try
            {
                // Reads the file's encoded orientation through the photo service and turns it into
                // degrees.
                var encodedOriginal = _photo.GetEncodedOrientation(imageFile);
                var originDegree = _photo.GetRotationDegree(encodedOriginal);

                bitmap = _photo.ResizeBitmap(bitmap);
                // The stored orientation is undone and the user's rotation applied only when the
                // two differ. For example, with origin 90 and user 0, the bitmap is rotated by -90
                // and then by 0. When they match, the bitmap is left as decoded.
                if (originDegree != RotationDegree)
                {
                    bitmap = _photo.RotateImage(bitmap, -originDegree);
                    bitmap = _photo.RotateImage(bitmap, RotationDegree);
                }

                // The watermark lines are passed in this order: timestamp, subtitle, title.
                var lines = new string[] { DateTime.Now.ToString("dd MMM yyyy HH:mm"), Input.WatermarkSubTitle, Input.WatermarkTitle };

                bitmap = _photo.WatermarkImage(bitmap, lines);

                using (var memStream = new MemoryStream())
                {
                    using (var wstream = new SKManagedWStream(memStream))
                    {
                        // The same quality as the CompressionQuality used when capturing.
                        bitmap.Encode(wstream, SKEncodedImageFormat.Jpeg, PhotoService.JpegQuality);
                        var data = memStream.ToArray();
                        // The library path becomes the new selection, and AcceptPhoto reads that
                        // change as success.
                        SelectedImageUrl = await _photoLibrary.SavePhotoAsync(data, "Synergy");
                    }
                }
                // The source file is deleted only after the library save has succeeded.
                _photo.DeletePhoto(imageFile);
            }
            catch (Exception ex)
            {
                // Any failure is reported to App Center and shown to the user, and
                // SelectedImageUrl stays unchanged.
                Crashes.TrackError(ex);
                if (IsVisible)
                {
                    _dialog.Alert(ex.Message, "Error");
                }
            }
            finally
            {
                // Each step reassigns the variable, so this disposes whichever bitmap it holds
                // last. The null check covers a failed decode.
                bitmap?.Dispose();
            }
        }

        public async void Gallery()
        {
            try
            {
                // Unlike the camera path, a gallery pick shows no loading dialog, deletes no
                // previous selection and leaves IsRotatable unchanged.
                using var photo = await _media.PickPhotoAsync();
                if (photo is not null)
                {
                    SelectedImageUrl = photo.Path;
                    RotationDegree = 0;
                    Transformations = new List<ITransformation>();
                }
            }
            catch (MediaPermissionException)
            {
                if (IsVisible)
                {
                    _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("Permission to access to gallery was not granted."));
                }
            }
            catch (MediaFileNotFoundException)
            {
                if (IsVisible)
                {
                    _dialog.Toast(ValueConfigHelper.ErrorToastConfigFactory("Selected photo not found."));
                }
            }
            catch (InvalidOperationException)
            {
                if (IsVisible)
                {
                    _dialog.Toast("Please wait...");
                }
            }
        }

        public async void Rotate(int degree)
        {
            if (string.IsNullOrEmpty(SelectedImageUrl))
            {
                if (IsVisible)
                {
                    await _dialog.AlertAsync("No photo has been captured. Please take a photo first");
                }
                return;
            }

            if (!IsRotatable)
            {
                if (IsVisible)
                {
                    await _dialog.AlertAsync("Can't rotate watermarked image");
                }
                return;
            }

            // Rotation accumulates and wraps to 0 once it passes ±270. For example, 270+90 gives
            // 360, which becomes 0, while 180+90 gives 270, which is kept.
            var nextValue = RotationDegree + degree;
            if (nextValue > 270 || nextValue < -270)
            {
                nextValue = 0;
            }
            RotationDegree = nextValue;
            // A new list is assigned each time so the reference changes, the setter raises a
            // notification and the preview redraws. This only rotates the preview; the rotation is
            // applied to the file in EditAndSaveBitmap.
            Transformations = new List<ITransformation>() { new RotateTransformation(RotationDegree, false, true) };
        }

        public async void Delete()
        {
            if (IsVisible)
            {
                var result = await _dialog.ConfirmAsync("Are you sure you want to delete this photo? This action cannot be undone", "Delete Confirmation", "Delete", "Cancel");
                // Confirming deletes the input photo and closes with an empty string to signal the
                // deletion. Cancelling leaves the screen open.
                if (result)
                {
                    _photo.DeletePhoto(Input.PhotoPath);
                    await _navigation.Close(this, string.Empty);
                }
            }
        }
    }
}
