/*
 * Groups photos under an id and name, with optional task type and project outlet detail ids.
 */
using System.Collections.Generic;

namespace Synergy.Base.Core.Models
{
    public class PhotoUploadable
    {
        public long Id { get; set; }
        public string Name { get; set; }

        public int? ProjectTaskTypeId { get; set; }

        public int? PojectOutletDetailId { get; set; }

        public List<PhotoUrl> PhotoUrls { get; set; }


        /// <summary>
        /// The two optional ids default to null, and the photo list is stored as the same list
        /// object the caller passes.
        /// </summary>
        public PhotoUploadable(long id, string name, List<PhotoUrl> photoUrls, int? projectTaskTypeId = null,
            int? projectOutletDetailId = null)
        {
            this.Id = id;
            this.Name = name;
            this.PhotoUrls = photoUrls;
            this.ProjectTaskTypeId = projectTaskTypeId;
            this.PojectOutletDetailId = projectOutletDetailId;
        }
    }
}
