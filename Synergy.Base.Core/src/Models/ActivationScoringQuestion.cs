/*
 * Holds one activation-scoring question as a LiteDB document and converts it in both directions:
 * ConvertToActivationScoringQuestion builds it from the sync model SynActivationScoringQuestion,
 * and ToPromoQuestion reshapes it into a PromoQuestion.
 */
using System.Collections.Generic;
using LiteDB;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class ActivationScoringQuestion : ILiteObject
    {
        /// <summary>
        /// BsonId(false) turns off LiteDB id generation, so QuestionId must already be set from the
        /// source data before the object is stored.
        /// </summary>
        [BsonId(false)]
        public int QuestionId { get; set; }
        public int Sequence { get; set; } 
        public QuestionTypes QuestionType { get; set; }
        public string Header { get; set; }
        public string Detail { get; set; }
        public string HiddenDetail { get; set; }
        public List<PromoQuestionOption> Options { get; set; }

        public object GetId()
        {
            return QuestionId;
        }

        public LiteIndex[] GetIndexes()
        {
            return new[]
            {
                new LiteIndex("QuestionId", false)
            };
        }

        public ActivationScoringQuestion()
        {
        }

        /// <summary>
        /// Returns null for null input. Otherwise it copies the fields and converts QuestionType
        /// and Options through the PromoQuestion and PromoQuestionOption helpers.
        /// </summary>
        public static ActivationScoringQuestion ConvertToActivationScoringQuestion(SynActivationScoringQuestion question)
        {
            ActivationScoringQuestion activationScoringQuestion = null;
            if (question != null)
            {
                activationScoringQuestion = new ActivationScoringQuestion
                {
                    QuestionId = question.QuestionId,
                    Sequence = question.Sequence,
                    QuestionType = PromoQuestion.ConvertSynTaskTypeToTaskTypes(question.QuestionType),
                    Header = question.Header,
                    Detail = question.Detail,
                    Options = PromoQuestionOption.ConvertSynPromoQuestionOptionsToPromoQuestionOptions(question.Options)
                };
            }
            return activationScoringQuestion;
        }

        /// <summary>
        /// QuestionId becomes PromoQuestion.Id. The Options list is assigned by reference, so
        /// changes made through either object show in both.
        /// </summary>
        public PromoQuestion ToPromoQuestion()
        {
            return new PromoQuestion()
            {
                Id = QuestionId,
                Sequence = Sequence,
                QuestionType = QuestionType,
                Header = Header,
                Detail = Detail,
                HiddenDetail = HiddenDetail,
                Options = Options
            };
        }
    }
}
