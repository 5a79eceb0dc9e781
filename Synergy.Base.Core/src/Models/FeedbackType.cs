/*
 * Stores a feedback type name per project, built from the server's SynFeedbackType and keyed by
 * project and name together.
 */
using LiteDB;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class FeedbackType : ILiteObject
    {
        [BsonId(autoId: false)]
        public string Id { get; set; }

        public string FeedbackTypeName { get; set; }
        public long FeedbackProjectId { get; set; }

        public object GetId()
        {
            return this.Id;
        }

        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("FeedbackProjectId"),
                new LiteIndex("FeedbackTypeName"),
            };
        }

        /// <summary>
        /// The key joins project id and type name, so project 12 with the name Complaint gives
        /// "12_Complaint". The same name under another project gets its own record, while a repeat
        /// within one project produces the same key.
        /// </summary>
        public static FeedbackType Convert(SynFeedbackType synItinerary, long taskProjectId)
        {
            FeedbackType feedbackType = new FeedbackType
            {
                Id = $"{taskProjectId}_{synItinerary.FeedbackTypeName}",
                FeedbackProjectId = taskProjectId,
                FeedbackTypeName = synItinerary.FeedbackTypeName,
            };
            return feedbackType;
        }
    }
}
