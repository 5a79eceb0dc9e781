/*
 * Bundles an average rating with the grading records it covers; the average is read as sent, not
 * computed from the list here.
 */
using Newtonsoft.Json;

using System.Collections.Generic;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynManPowerRating
    {
        [JsonProperty("Rating_Average")]
        public decimal RatingAverage { get; set; }

        [JsonProperty("Trx_ManPower_Gradings")]
        public List<SynTransactionManPowerGrade> TransactionManPowerGradings { get; set; }
    }
}
