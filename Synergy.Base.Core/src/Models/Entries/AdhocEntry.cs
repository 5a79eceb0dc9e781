/*
 * Models a field-force user's entry for an ad hoc event: free-text remarks plus a list of photos,
 * stored locally under three lookup indexes. The photo methods give the upload step one bundle
 * holding this entry's photo list, take back the list the upload returns, and report whether any
 * photo still has IsUploaded false. ToSynTransaction and GetUploadable then build the event
 * payload from whatever photo list is current at that moment.
 */
using LiteDB;
using Newtonsoft.Json;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Synergy.Base.Core.Models.Entries
{
    public class AdhocEntry : EntryGeneric, IPhotoUploadable
    {
        public long AdhocEventId { get; set; }
        public string Remarks { get; set; }
        public List<PhotoUrl> PhotoUrls { get; set; }
        public DateTime TransactionDate { get; set; }
        public int ProjectTaskTypeId { get; set; }

        /// <summary>
        /// Counts as done once there is any remark or at least one photo. A remark of only spaces
        /// still counts, because the check is IsNullOrEmpty.
        /// </summary>
        public bool IsAdhocTaskCompleted()
        {
            return !string.IsNullOrEmpty(Remarks) || (PhotoUrls != null && PhotoUrls.Any());
        }

        /// <summary>
        /// Returns three field names, AdhocEventId, TaskId and IsUploadedToServer, each passed with
        /// false as the second argument.
        /// </summary>
        public override LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("AdhocEventId", false),
                new LiteIndex("TaskId", false),
                new LiteIndex("IsUploadedToServer", false)
            };
        }

        public AdhocEntry() { }

        /// <summary>
        /// Builds the key from the event and the task date, for example event 42 gives "42_"
        /// followed by the text of TaskDate. Two entries for the same event on the same task date
        /// get the same Id.
        /// </summary>
        public override void GenerateId()
        {
            Id = $"{AdhocEventId}" + $"_{TaskDate}";
        }

        /// <summary>
        /// Sends UserId as the field-force id and reduces each photo to its OnlineUrl. A null photo
        /// list goes out as null, not as an empty list.
        /// </summary>
        public override object ToSynTransaction()
        {
            return new SynTransactionAdhocEventDetails
            {
                AdhocEventId = AdhocEventId,
                FieldForceId = UserId,
                ProjectOutletId = ProjectOutletId,
                Remarks = Remarks,
                PhotoUrls = PhotoUrls?.Select(p => p.OnlineUrl).ToList(),
                TransactionDate = TransactionDate
            };
        }

        public override UploadableObject GetUploadable()
        {
            var content = ToSynTransaction();
            return new UploadableObject(AdhocUrl, content);
        }

        /// <summary>
        /// Returns a single bundle labelled "Adhoc" that carries this entry's whole photo list,
        /// keyed by the event id.
        /// </summary>
        public List<PhotoUploadable> GetPhotoUploadables()
        {
            var photoUploadables = new List<PhotoUploadable>
            {
                new PhotoUploadable(AdhocEventId, "Adhoc", PhotoUrls, ProjectTaskTypeId, ProjectOutletDetailId)
            };

            return photoUploadables;
        }

        /// <summary>
        /// Replaces the photo list with the one carried back by the uploadable.
        /// </summary>
        public void UpdatePhotosSection(PhotoUploadable uploadable)
        {
            PhotoUrls = uploadable.PhotoUrls;
        }

        /// <summary>
        /// Null or empty photo lists report false. Any photo whose IsUploaded is false reports
        /// true.
        /// </summary>
        public bool HasPendingToUploadPhotos()
        {
            var pendingUploadPhotos = PhotoUrls?.Where(x => !x.IsUploaded).ToList();
            return (pendingUploadPhotos != null && pendingUploadPhotos.Any());
        }
    }
}
