/*
 * Lets an object list its photos to upload, update a photo section after an upload, and report
 * pending uploads.
 */
using System.Collections.Generic;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Interfaces
{
    public interface IPhotoUploadable
    {
        List<PhotoUploadable> GetPhotoUploadables();
        void UpdatePhotosSection(PhotoUploadable uploadable);
        bool HasPendingToUploadPhotos();
    }
}
