/*
 * Holds an average rating with the individual gradings behind it, built from the server's
 * SynManPowerRating.
 */
using System.Collections.Generic;
using System.Linq;

using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class ManPowerRating
    {
        public decimal RatingAverage { get; set; }

        public List<TransactionManPowerGrade> TransactionManPowerGradings { get; set; }

        /// <summary>
        /// Returns null for a null input. Each grading is converted in order by
        /// TransactionManPowerGrade.ConvertToTransactionManPowerGrade, and a null grading list
        /// stays null.
        /// </summary>
        public static ManPowerRating ConvertToManPowerRating(SynManPowerRating rating)
        {
            ManPowerRating result = null;

            if (rating != null)
            {
                result = new ManPowerRating()
                {
                    RatingAverage = rating.RatingAverage,
                    TransactionManPowerGradings =
                        rating.TransactionManPowerGradings?.Select(TransactionManPowerGrade.ConvertToTransactionManPowerGrade).ToList()
                };
            }

            return result;
        }
    }
}
