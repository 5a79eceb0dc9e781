/*
 * Stores a free-text feedback with photos for a project outlet and uploads it to the feedback URL.
 * GetPhotoUploadables hands the photo list out for upload, and UpdatePhotosSection takes the
 * updated list back. HasPendingToUploadPhotos tells whether any photo is still not uploaded, and
 * ToSynTransaction sends each photo's OnlineUrl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models.Entries
{
    public class FeedbackEntry : EntryGeneric, IUploadAndForget, IPhotoUploadable
    {
        /// <summary>
        /// These nullable properties hide the base class's int ProjectOutletId and
        /// ProjectOutletDetailId. Code in this class and in FeedbackPromoterEntry reads the
        /// nullable ones.
        /// </summary>
        public int? ProjectOutletId { get; set; }
        public DateTime TransactionDateTime { get; set; }
        public int? ProjectOutletDetailId { get; set; }
        public string FeedbackType { get; set; }
        public string Remarks { get; set; }
        public List<PhotoUrl> PhotoUrls { get; set; }
        public DateTime? PlannedDate { get; set; }

        public override LiteIndex[] GetIndexes()
        {
            return new[]
                   {
                       new LiteIndex("TransactionDateTime",false)
                   };
        }

        public FeedbackEntry()
        {
        }

        /// <summary>
        /// The key is only the transaction time text, so two feedbacks with the same
        /// TransactionDateTime share an Id.
        /// </summary>
        public override void GenerateId()
        {
            Id = $"{TransactionDateTime}";
        }

        public override object ToSynTransaction()
        {
            return new SynFeedback()
                   {
                       ProjectId = TaskProjectId,
                       ProjectOutletId = ProjectOutletId,
                       ProjectOutletDetailId = ProjectOutletDetailId,
                       FieldForceId = UserId,
                       FeedbackType = FeedbackType,
                       Remarks = Remarks,
                       Photos = PhotoUrls?.Select(p => p.OnlineUrl).ToList(),
                       TransactionDate = TransactionDateTime,
                       PlannedDate = PlannedDate
                   };
        }

        public override UploadableObject GetUploadable()
        {
            var trx = ToSynTransaction();
            return new UploadableObject(FeedbackUrl, trx);
        }

        public List<PhotoUploadable> GetPhotoUploadables()
        {
            return new List<PhotoUploadable>()
                   {
                       new PhotoUploadable(1,
                                           "Feedback",
                                           PhotoUrls,
                                           null,
                                           ProjectOutletDetailId)
                   };
        }

        public void UpdatePhotosSection(PhotoUploadable uploadable)
        {
            PhotoUrls = uploadable.PhotoUrls;
        }

        /// <summary>
        /// A null list gives false; otherwise the result is true while any photo has IsUploaded
        /// false.
        /// </summary>
        public bool HasPendingToUploadPhotos()
        {
            var ppList = PhotoUrls?.Where(x => x.IsUploaded == false).ToList();
            return ppList != null && ppList.Any();
        }
    }
}
