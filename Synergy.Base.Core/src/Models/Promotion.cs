/*
 * Builds a Promotion from a SynOutletTask, taking the list id, display count and type, image and
 * schema urls, and two question lists converted through PromoQuestion.
 */
using System.Collections.Generic;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models
{
    public class Promotion
    {
        public int ListId { get; set; }
        public int? DisplayCount { get; set; }
        public string DisplayType { get; set; }
        public string ImageUrl { get; set; }
        public string SchemaImageUrl { get; set; }
        public List<PromoQuestion> PromoQuestions { get; set; }
        public List<PromoQuestion> PromoAuditQuestions { get; set; }

        /// <summary>
        /// Returns null for a null task. PromoQuestions and PromoAuditQuestions go through the same
        /// list converter, so each stays null when its source is null and becomes an empty list
        /// when its source is empty. The urls are copied without DomainHelper.ToAbsoluteUrl.
        /// </summary>
        public static Promotion ConvertSynOutletTaskToPromotion(SynOutletTask task)
        {
            Promotion promotion = null;
            if (task != null)
            {
                promotion = new Promotion
                {
                    ListId = task.List.Id,
                    DisplayCount = task.PromoDisplayCount,
                    DisplayType = task.PromoDisplayType,
                    ImageUrl = task.PromoImageUrl,
                    SchemaImageUrl = task.PromoSchemaUrl,
                    PromoQuestions = PromoQuestion.ConvertSynPromoQuestionsToPromoQuestions(task.PromoQuestions),
                    PromoAuditQuestions = PromoQuestion.ConvertSynPromoQuestionsToPromoQuestions(task.PromoAuditQuestion)
                };
            }

            return promotion;
        }
    }
}
