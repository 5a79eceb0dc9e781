/*
 * Holds a grade weightage row: an id, three decimal weightages labelled A, B and C, and a maximum
 * rating. No scoring is computed here.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynGradeWeightage
    {
        [JsonProperty("Grade_Weightage_Id")]
        public int GradeWeightageId { get; set; }

        [JsonProperty("Weightage_A")]
        public decimal WeightageA { get; set; }

        [JsonProperty("Weightage_B")]
        public decimal WeightageB { get; set; }

        [JsonProperty("Weightage_C")]
        public decimal WeightageC { get; set; }

        [JsonProperty("Max_Rating")]
        public decimal MaxRating { get; set; }
    }
}
