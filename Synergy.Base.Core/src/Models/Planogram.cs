/*
 * Gathers a task's planogram, built from the server's SynOutletTask: the master list id and items
 * plus two question lists.
 */
using System.Collections.Generic;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class Planogram
    {
        public int ListId { get; set; }
        public List<PlanogramItem> Items { get; set; }
        public List<PlanoQuestion> PlanoQuestions { get; set; }
        public List<PlanoQuestion> PlanogramAuditQuestion { get; set; }

        /// <summary>
        /// Returns null for a null task. When the task has no List, ListId becomes 0 and a null
        /// item list is passed to the item converter together with imageBaseUrl. The planogram
        /// questions and the audit questions go through the same question converter separately.
        /// </summary>
        public static Planogram ConvertSynOutletTaskToPlanogram(SynOutletTask task, string imageBaseUrl)
        {
            Planogram result = null;

            if (task != null)
            {
                result = new Planogram()
                {
                    ListId = task.List?.Id ?? 0,
                    Items = PlanogramItem.ConvertSynMasterListItemsToPlanogramItems(task.List?.Items, imageBaseUrl),
                    PlanoQuestions = PlanoQuestion.ConvertSynPlanoQuestionsToPlanoQuestions(task.PlanogramQuestions),
                    PlanogramAuditQuestion = PlanoQuestion.ConvertSynPlanoQuestionsToPlanoQuestions(task.PlanogramAuditQuestion)
                };
            }

            return result;
        }
    }
}
