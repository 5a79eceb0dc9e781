/*
 * Converts SynAgingPeriod records into ProductAging values, keeping the header as the condition
 * text and turning the day count into a TimeSpan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class ProductAging
    {
        public int Id { get; set; }
        public string Condition { get; set; }
        public TimeSpan Duration { get; set; }

        /// <summary>
        /// Null in gives null out. AgingDays of 7 becomes a Duration of 7 days.
        /// </summary>
        public static ProductAging ConvertSynAgingPeriodToProductAging(SynAgingPeriod agingPeriod)
        {
            ProductAging productAging = null;
            if (agingPeriod != null)
            {
                productAging = new ProductAging
                {
                    Id = agingPeriod.Id,
                    Condition = agingPeriod.Header,
                    Duration = TimeSpan.FromDays(agingPeriod.AgingDays)
                };
            }

            return productAging;
        }
        
        /// <summary>
        /// Unlike the other list converters here, both a null list and an empty list give null
        /// rather than an empty list. Null elements map to null entries.
        /// </summary>
        public static List<ProductAging> ConvertSynAgingPeriodsToProductAgings(List<SynAgingPeriod> agingPeriods)
        {
            List<ProductAging> productAgings = null;
            if (agingPeriods != null && agingPeriods.Any())
            {
                productAgings = agingPeriods.Select(q => ConvertSynAgingPeriodToProductAging(q)).ToList();
            }

            return productAgings;
        }
    }
}
