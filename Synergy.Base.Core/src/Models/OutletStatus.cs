/*
 * Records the promoter and merchandiser details for one day, built from the server's
 * SynOutletStatus. It is keyed by the date as text and indexed on Date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LiteDB;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class OutletStatus : ILiteObject
    {
        [BsonId(autoId: true)]
        public string Id { get; set; }
        public DateTime Date { get; set; }
        public List<PromoterEvent> PromoterDetails { get; set; }
        public List<Staff> MerchandiserDetails { get; set; }
        /// <summary>
        /// Returns null for a null input. The key is the date as yyyyMMdd text, so statuses for the
        /// same calendar day share one key and the time of day is dropped. baseUrl is passed to
        /// each promoter and staff converter, and a null detail list stays null.
        /// </summary>
        public static OutletStatus ConvertToOutletStatus(SynOutletStatus syn, string baseUrl = "")
        {
            OutletStatus result = null;

            if (syn != null)
            {
                var promoterList = syn.PromoterDetails?.Select(x => PromoterEvent.ConvertToPromoterEvent(x, baseUrl)).ToList();
                var merchandiserList = syn.MerchandiserDetails?.Select(x => Staff.ConvertSynStaffToStaff(x, baseUrl)).ToList();

                result = new OutletStatus()
                {
                    Id = syn.Date.ToString("yyyyMMdd"),
                    Date = syn.Date,
                    PromoterDetails = promoterList,
                    MerchandiserDetails = merchandiserList
                };
            }

            return result;
        }

        public object GetId()
        {
            return this.Id;
        }

        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("Date"),
            };
        }
    }
}
