/*
 * Holds one feedback entry as kept in the local LiteDB store and converts it to and from the
 * SynFeedback shape exchanged with the server. ToSynFeedback builds the outgoing record from the
 * fields the device fills in. The two static converters build local records from incoming ones and
 * add server-only display fields such as staff name, role and outlet name. Photos cross the
 * boundary as plain URL strings: outgoing ones take each PhotoUrl's OnlineUrl, and incoming ones
 * become PhotoUrl objects holding only that OnlineUrl. The indexes from GetIndexes let stored
 * records be queried by upload state and transaction time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LiteDB;
using Plugin.CrossFormattedText.Abstractions;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models
{
    public class Feedback : ILiteObject
    {
        /// <summary>
        /// TransactionId is the document key and is set by the code, not generated by LiteDB; GetId
        /// returns the same value.
        /// </summary>
        [BsonId(autoId: false)]
        public int? TransactionId { get; set; }

        public DateTime TransactionDateTime { get; set; }

        public long ProjectId { get; set; }
        public int? ProjectOutletId { get; set; }
        public int? ProjectOutletDetailId { get; set; }
        public int? ActivationCampaignId { get; set; }
        public int? ActivationEventId { get; set; }

        public long FieldForceId { get; set; }

        public string FeedbackType { get; set; }
        public string Remarks { get; set; }

        public List<PhotoUrl> PhotoUrls { get; set; }

        public DateTime? PlannedDate { get; set; }
        public DateTime? LastServerUpdated { get; set; }
        /// <summary>
        /// Stays false for records built locally or through ConvertSynFeedbackToFeedback; within
        /// this class only ConvertSynFeedbackToNonUploadFeedback sets it to true.
        /// </summary>
        public bool IsUploadedToServer { get; set; }


        #region From Server


        public string StaffImage { get; set; }
        public string FullName { get; set; }

        public string OutletName { get; set; }

        public string Role { get; set; }

        public string CampaignTitle { get; set; }

        public bool IsRead { get; set; }

        #endregion

        public object GetId()
        {
            return this.TransactionId;
        }

        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("TransactionId"),
                new LiteIndex("IsUploadedToServer"),
                new LiteIndex("TransactionDateTime"),
            };
        }

        /// <summary>
        /// Copies the device-entered fields into a SynFeedback; TransactionId, upload state and the
        /// server-only display fields are not sent. A null PhotoUrls gives null Photos rather than
        /// an empty list, and each photo contributes whatever its OnlineUrl holds at the time of
        /// the call.
        /// </summary>
        public SynFeedback ToSynFeedback()
        {

            var synFeedback = new SynFeedback()
            {
                ProjectId = this.ProjectId,
                ProjectOutletId = this.ProjectOutletId,
                ProjectOutletDetailId = this.ProjectOutletDetailId,
                ActivationCampaignId = this.ActivationCampaignId,
                ActivationEventId = this.ActivationEventId,
                FieldForceId = this.FieldForceId,
                FeedbackType = this.FeedbackType,
                Remarks = this.Remarks,
                Photos = this.PhotoUrls?.Select(p => p.OnlineUrl).ToList(),
                TransactionDate = this.TransactionDateTime,
                PlannedDate = this.PlannedDate
            };

            return synFeedback;
        }

        /// <summary>
        /// Returns null for a null input. StaffImage is resolved against baseUrl with
        /// DomainHelper.ToAbsoluteUrl, while photo URLs are stored exactly as received in
        /// OnlineUrl, leaving LocalUrl and DisplayUrl unset. The project outlet, outlet detail,
        /// campaign and event ids are not copied.
        /// </summary>
        public static Feedback ConvertSynFeedbackToFeedback(SynFeedback feedback, string baseUrl)
        {
            Feedback result = null;

            if (feedback != null)
            {
                result = new Feedback()
                {
                    ProjectId = feedback.ProjectId,
                    TransactionId = feedback.TransactionId,
                    PhotoUrls = feedback.Photos?.Select(p => new PhotoUrl()
                    {
                        OnlineUrl = p
                    }).ToList(),
                    Remarks = feedback.Remarks,

                    StaffImage = DomainHelper.ToAbsoluteUrl(baseUrl, feedback.StaffImage),
                    OutletName = feedback.OutletName,
                    FullName = feedback.FullName,
                    Role = feedback.Role,
                    CampaignTitle = feedback.CampaignTitle,
                    FieldForceId = feedback.FieldForceId,
                    FeedbackType = feedback.FeedbackType,
                    TransactionDateTime = feedback.TransactionDate,
                    PlannedDate = feedback.PlannedDate
                };
            }

            return result;
        }

        /// <summary>
        /// Runs the same conversion as ConvertSynFeedbackToFeedback, then sets IsUploadedToServer
        /// to true, marking the record as already held by the server.
        /// </summary>
        public static Feedback ConvertSynFeedbackToNonUploadFeedback(SynFeedback feedback, string baseUrl)
        {
            var result = ConvertSynFeedbackToFeedback(feedback, baseUrl);
            result.IsUploadedToServer = true;

            return result;
        }
    }
}
