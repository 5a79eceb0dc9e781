/*
 * Uploads a promoter's instructional task result with remarks and photos to the instructional URL.
 * Photos go out through GetPhotoUploadables keyed by TaskId and come back through
 * UpdatePhotosSection. HasPendingToUploadPhotos reports any photo still not uploaded, and
 * ToSynTransaction lists each photo's OnlineUrl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models.Entries
{
    public class InstructionalEntry : EntryGeneric, IPhotoUploadable, IPromoterEntry
    {
        public int ProjectTaskTypeId { get; set; }
        public int ListId { get; set; }
        public string Remarks { get; set; }
        public List<PhotoUrl> Photos { get; set; }
        public int? ActivationEventId { get; set; }
        public int? ActivationCampaignId { get; set; }
        public bool IsComplete { get; set; }

        public InstructionalEntry() { }

        public List<PhotoUploadable> GetPhotoUploadables()
        {
            return new List<PhotoUploadable>()
                   {
                       new PhotoUploadable(TaskId,
                                           "Instructional",
                                           Photos,
                                           null,
                                           null)
                   };
        }

        /// <summary>
        /// Null Photos gives false; otherwise the result is true while any photo has IsUploaded
        /// false. The Where is lazy, so Any scans only up to the first pending photo.
        /// </summary>
        public bool HasPendingToUploadPhotos()
        {
            var ppList = Photos?.Where(x => !x.IsUploaded);
            return ppList != null && ppList.Any();
        }

        public void UpdatePhotosSection(PhotoUploadable uploadable)
        {
            Photos = uploadable.PhotoUrls;
        }


        public override object ToSynTransaction()
        {
            var trx = new SynTransactionInstructional
                      {
                          ProjectId = TaskProjectId,
                          ProjectOutletId = ProjectOutletId,
                          ProjectOutletDetailId = ProjectOutletDetailId,
                          ActivationCampaignId = ActivationCampaignId,
                          ActivationEventId = ActivationEventId,
                          ListId = ListId,
                          OutletTaskId = TaskId,
                          FieldForceId = UserId,
                      };
            // Falls back to the conversion time when LastUpdated is null.
            trx.TransactionDate = LastUpdated ?? DateTime.Now;
            // PlannedDate is always TaskDate here, whether or not the visit is planned.
            trx.PlannedDate = TaskDate;
            trx.Remarks = Remarks;
            // Null Photos gives a null Photos list in the payload rather than an empty one.
            trx.Photos = Photos?.Select(p => p.OnlineUrl).ToList();
            return trx;
        }

        public override UploadableObject GetUploadable()
        {
            var transaction = ToSynTransaction();
            var url = InstructionalUrl;
            return new UploadableObject(url, transaction);
        }
    }
}
