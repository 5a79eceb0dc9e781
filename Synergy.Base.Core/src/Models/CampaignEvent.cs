/*
 * Stores an activation campaign in LiteDB with its assigned outlets and each outlet's time slots.
 * ToCampaignEvent calls ToAssignOutlets, which calls ToAssignAssignDateTimes for each outlet. One
 * call therefore maps the whole three-level tree from the sync model.
 */
using System.Collections.Generic;
using LiteDB;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class CampaignEvent : ILiteObject
    {
        /// <summary>
        /// The key comes from the sync data; LiteDB does not generate it.
        /// </summary>
        [BsonId(false)]
        public int ActivationCampaignId { get; set; }
        public string CampaignTitle { get; set; }
        public List<AssignOutlet> AssignOutlets { get; set; }

        public object GetId()
        {
            return ActivationCampaignId;
        }

        public LiteIndex[] GetIndexes()
        {
            return new[]
            {
                new LiteIndex("ActivationCampaignId", false)
            };
        }

        public CampaignEvent()
        {
        }

        /// <summary>
        /// A null input gives an empty CampaignEvent rather than null, with id 0 and null title and
        /// AssignOutlets. When input is given, its AssignOutlets must be non-null, or
        /// ToAssignOutlets throws.
        /// </summary>
        public static CampaignEvent ToCampaignEvent(SynCampaignEvent campaignEvent)
        {
            CampaignEvent campaign = new CampaignEvent();
            if (campaignEvent != null)
            {
                var AssignOutlet = ToAssignOutlets(campaignEvent.AssignOutlets);
                campaign = new CampaignEvent()
                {
                    ActivationCampaignId = campaignEvent.ActivationCampaignId,
                    CampaignTitle = campaignEvent.CampaignTitle,
                    AssignOutlets = AssignOutlet
                };
            }
            return campaign;
        }

        /// <summary>
        /// Builds a new list even when the input is empty, so zero outlets give an empty list. Each
        /// outlet's AssignDateTime must be non-null.
        /// </summary>
        public static List<AssignOutlet> ToAssignOutlets(List<SynAssignOutlet> assignOutlets)
        {
            var assignOutletList = new List<AssignOutlet>();
            foreach (var outlet in assignOutlets)
            {
                var assignDateTime = ToAssignAssignDateTimes(outlet.AssignDateTime);
                var assignOutlet = new AssignOutlet
                {
                    AssignDateTime = assignDateTime,
                    ProjectOutletCode = outlet.ProjectOutletCode,
                    ProjectOutletId = outlet.ProjectOutletId,
                    ProjectOutletName = outlet.ProjectOutletName
                };

                assignOutletList.Add(assignOutlet);
            }

            return assignOutletList;
        }

        /// <summary>
        /// Produces one AssignTimeSlot per entry, in input order. A null list throws in the
        /// foreach.
        /// </summary>
        public static List<AssignTimeSlot> ToAssignAssignDateTimes(List<SynAssignDateTime> dateTimes)
        {
            var assignDateTimeList = new List<AssignTimeSlot>();

            foreach (var dateTime in dateTimes)
            {
                var assignDateTime = new AssignTimeSlot
                {
                    ActivationEventId = dateTime.ActivationEventId,
                    ActivationEventTitle = dateTime.ActivationEventTitle,
                    EffectiveDate = dateTime.EffectiveDate,
                    ExpiryDate = dateTime.ExpiryDate
                };

                assignDateTimeList.Add(assignDateTime);
            }

            return assignDateTimeList;
        }
    }
}
