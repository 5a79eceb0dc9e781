/*
 * Lets an object produce the UploadableObject that represents it for upload.
 */
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Interfaces
{
    public interface IUploadable
    {
        UploadableObject GetUploadable();
    }
}
