/*
 * Stores one planned itinerary visit in the local LiteDB store, built from the server's
 * SynItinerary with its outlet nested as an Outlet. It is keyed by ItineraryEventId and indexed on
 * the nested outlet's id, the lowercased outlet name, the visit date and the field force id.
 */
using System;
using LiteDB;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class Itinerary : ILiteObject
    {
        public const string ProjectOutletIdExpression = "$.Outlet._id";
        public const string OutletNameLowerExpression = "LOWER($.Outlet.Name)";

      

        /// <summary>
        /// Set straight from the server's itinerary event id rather than generated by LiteDB.
        /// </summary>
        [BsonId(autoId: false)]
        public long ItineraryEventId { get; set; }

        public bool IsItineraryForToday { get; set; }
        public int ItineraryId { get; set; }

        public string IntineraryName { get; set; }

        public long FieldForceId { get; set; } //@session.UserId

        public Outlet Outlet { get; set; }
        public DateTime EffectiveDate { get; set; }
        public DateTime ExpiryDate { get; set; }

        public DateTime VisitDate { get; set; }
        public DateTime CachedDate { get; set; }

        /// <summary>
        /// Returns null when the input or its ProjectOutlet is null. FieldForceId comes from the
        /// server's StaffId, VisitDate is the caller's value, and CachedDate is today's local date
        /// at midnight. Outlet can still be null when the project outlet has no Outlet.
        /// </summary>
        public static Itinerary ConvertSynItineraryToItinerary(SynItinerary itinerary, DateTime visitDateTime)
        {
            Itinerary result = null;

            if(itinerary != null)
            {

                if (itinerary.ProjectOutlet != null)
                {

                    result = new Itinerary()
                    {
                        IsItineraryForToday = itinerary.IsItineraryForToday,
                        ItineraryId = itinerary.ItineraryId,
                        ItineraryEventId = itinerary.ItineraryEventId,

                        FieldForceId = itinerary.StaffId,

                        Outlet = Outlet.ConvertSynProjectOutletTaskToOutlet(itinerary.ProjectOutlet),
                        EffectiveDate = itinerary.EffectiveDate,
                        ExpiryDate = itinerary.ExpiryDate,
                        VisitDate = visitDateTime,
                        CachedDate = DateTime.Today
                    };
                }
                
            }

            return result;
        }

        public object GetId()
        {
            return this.ItineraryEventId;
        }

        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("ProjectOutletIdExpression", ProjectOutletIdExpression),
                new LiteIndex("OutletNameLowerExpression", OutletNameLowerExpression),
                new LiteIndex("VisitDate"),
                new LiteIndex("FieldForceId"),
            };
        }
    }
}
