/*
 * Groups the promoters and merchandisers recorded for one transaction date; promoters arrive as
 * campaign entries and merchandisers as staff records.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Generic;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynOutletStatus
    {
        [JsonProperty("Trx_Date")]
        public DateTime Date { get; set; }

        [JsonProperty("PromoterDetails")]
        public List<SynPromoterEvent> PromoterDetails { get; set; }

        [JsonProperty("MerchandiserDetails")]
        public List<SynStaff> MerchandiserDetails { get; set; }
    }
}
