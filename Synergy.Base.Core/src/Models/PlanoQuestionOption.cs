/*
 * Copies SynPlanoQuestionOption records field by field into PlanoQuestionOption objects, one at a
 * time or as a list; PlanoQuestion uses the list form to fill its Options.
 */
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class PlanoQuestionOption
    {
        public int Id { get; set; }
        public int Sequence { get; set; }
        public string Display { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Returns null for a null option; otherwise Id, Sequence, Display and Value are copied
        /// unchanged.
        /// </summary>
        public static PlanoQuestionOption ConvertSynPlanoQuestionOptionToPlanoQuestionOption(
            SynPlanoQuestionOption option)
        {
            PlanoQuestionOption endUserOption = null;
            if (option != null)
            {
                endUserOption = new PlanoQuestionOption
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
        /// Null stays null and an empty list becomes a new empty list, so no options and zero
        /// options stay distinguishable. Null elements map to null entries.
        /// </summary>
        public static List<PlanoQuestionOption> ConvertSynPlanoQuestionOptionsToPlanoQuestionOptions(List<SynPlanoQuestionOption> options)
        {
            List<PlanoQuestionOption> endUserOptions = null;
            if (options != null)
            {
                endUserOptions = options.Any()
                    ? options.Select(o => ConvertSynPlanoQuestionOptionToPlanoQuestionOption(o)).ToList()
                    : new List<PlanoQuestionOption>();
            }

            return endUserOptions;
        }
    }
}
