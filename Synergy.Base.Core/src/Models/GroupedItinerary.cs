/*
 * Stores one outlet visit entry in the local LiteDB store, built from the server's
 * SynGroupedItinerary, with Type telling whether it comes from an itinerary or an activation
 * event. Convert nests an Outlet built by Outlet.ConvertSynProjectOutletTaskToOutlet and stamps
 * the caller's visit date and today's date. It keys the record by its itinerary event and
 * activation event ids. The index expressions reach into the nested Outlet, so outlet lookups and
 * case-insensitive name matches run against the embedded document.
 */
using System;
using LiteDB;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class GroupedItinerary : ILiteObject
    {
        /// <summary>
        /// Outlet.Id carries the BsonId attribute and is stored as _id, so this path indexes the
        /// nested outlet's project outlet id.
        /// </summary>
        public const string ProjectOutletIdExpression = "$.Outlet._id";
        /// <summary>
        /// LOWER lets name lookups ignore case, provided queries lower their input the same way.
        /// </summary>
        public const string OutletNameLowerExpression = "LOWER($.Outlet.Name)";

       

        [BsonId(autoId: false)]
        public string Id { get; set; }

        public int? ActivationEventId { get; set; }
        public string ActivationEventTitle { get; set; }
        public int? ActivationCampaignId { get; set; }
        public int? ItineraryId { get; set; }
        public int? ItineraryEventId { get; set; }
        public string CampaignTitle { get; set; }

        public long ProjectId { get; set; }
        public long FieldForceId { get; set; } //@session.UserId

        public string Type { get; set; } //ActivationEvent vs Itinerary
        public Outlet Outlet { get; set; }
        public DateTime EffectiveDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public DateTime VisitDate { get; set; }
        public DateTime CachedDate { get; set; }

        public bool IsRoutePlan { get; set; } //false means it is Ad Hoc where outlet id does not exist in any planned activation event


        /// <summary>
        /// Returns null when the input or its ProjectOutlet is null. The key joins ItineraryEventId
        /// and ActivationEventId with an underscore, and a null part becomes empty text, so event
        /// 45 with no activation event gives "45_". CachedDate is today's local date at midnight,
        /// kept apart from visitDateTime, which the caller supplies. Outlet can still be null when
        /// the project outlet carries no Outlet.
        /// </summary>
        public static GroupedItinerary Convert(SynGroupedItinerary synItinerary, DateTime visitDateTime)
        {
            GroupedItinerary groupedItinerary = null;

            if (synItinerary != null)
            {

                if (synItinerary.ProjectOutlet != null)
                {

                    groupedItinerary = new GroupedItinerary()
                    {
                        Id = $"{synItinerary.ItineraryEventId}_{synItinerary.ActivationEventId}",
                        ActivationEventId = synItinerary.ActivationEventId,
                        ActivationCampaignId = synItinerary.ActivationCampaignId,
                        ItineraryId = synItinerary.ItineraryId,
                        ItineraryEventId = synItinerary.ItineraryEventId,
                        ProjectId = synItinerary.ProjectId,
                        FieldForceId = synItinerary.FieldForceId,
                        CampaignTitle = synItinerary.CampaignTitle,
                        ActivationEventTitle = synItinerary.ActivationEventTitle,
                        Type = synItinerary.Type,
                        Outlet = Outlet.ConvertSynProjectOutletTaskToOutlet(synItinerary.ProjectOutlet),
                        EffectiveDate = synItinerary.EffectiveDate,
                        ExpiryDate = synItinerary.ExpiryDate,
                        VisitDate = visitDateTime,
                        IsRoutePlan = synItinerary.IsRoutePlan,
                        CachedDate = DateTime.Today
                    };
                }

            }

            return groupedItinerary;
        }

        public object GetId()
        {
            return this.Id;
        }

        /// <summary>
        /// The first two entries use the constant names as index names and their values as
        /// expressions; the last two index plain fields.
        /// </summary>
        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("ProjectOutletIdExpression", ProjectOutletIdExpression),
                new LiteIndex("OutletNameLowerExpression", OutletNameLowerExpression),
                new LiteIndex("VisitDate"),
                new LiteIndex("IsRoutePlan"),
            };
        }
    }
}
