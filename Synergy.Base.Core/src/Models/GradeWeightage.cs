/*
 * Holds grade weightage settings for the local store and copies them from the server's
 * SynGradeWeightage.
 */
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class GradeWeightage : ILiteObject
    {
        public int GradeWeightageId { get; set; }
        public decimal WeightageA { get; set; }
        public decimal WeightageB { get; set; }
        public decimal WeightageC { get; set; }
        public decimal MaxRating { get; set; }

        /// <summary>
        /// Returns null for a null input; otherwise copies every field one to one, with no scaling
        /// or checks on the weightages or MaxRating.
        /// </summary>
        public static GradeWeightage ConvertToGradeWeightage(SynGradeWeightage syn)
        {
            GradeWeightage result = null;

            if (syn != null)
            {
                result = new GradeWeightage()
                {
                    GradeWeightageId = syn.GradeWeightageId,
                    WeightageA = syn.WeightageA,
                    WeightageB = syn.WeightageB,
                    WeightageC = syn.WeightageC,
                    MaxRating = syn.MaxRating
                };
            }

            return result;
        }

        /// <summary>
        /// GradeWeightageId serves as the record key here even though it carries no BsonId
        /// attribute.
        /// </summary>
        public object GetId()
        {
            return this.GradeWeightageId;
        }

        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("GradeWeightageId"),
            };
        }
    }
}
