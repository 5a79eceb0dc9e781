/*
 * Copies SynPromoQuestionOption records into PromoQuestionOption objects singly or as a list;
 * PromoQuestion uses the list form to fill its Options.
 */
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class PromoQuestionOption
    {
        public int Id { get; set; }
        public int Sequence { get; set; }
        public string Display { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Returns null for a null option; otherwise the four fields are copied unchanged.
        /// </summary>
        public static PromoQuestionOption ConvertSynPromoQuestionOptionToPromoQuestionOption(
            SynPromoQuestionOption option)
        {
            PromoQuestionOption endUserOption = null;
            if (option != null)
            {
                endUserOption = new PromoQuestionOption
                {
                    Id = option.Id,
                    Sequence = option.Sequence,
                    Display = option.Display,
                    Value = option.Value
                };
            }

            return endUserOption;
        }

        /// <summary>
        /// A null list gives null and an empty list gives a new empty list, so the two cases stay
        /// distinguishable. Each element is converted in order.
        /// </summary>
        public static List<PromoQuestionOption> ConvertSynPromoQuestionOptionsToPromoQuestionOptions(List<SynPromoQuestionOption> options)
        {
            List<PromoQuestionOption> endUserOptions = null;
            if (options != null)
            {
                endUserOptions = options.Any()
                    ? options.Select(o => ConvertSynPromoQuestionOptionToPromoQuestionOption(o)).ToList()
                    : new List<PromoQuestionOption>();
            }

            return endUserOptions;
        }
    }
}
