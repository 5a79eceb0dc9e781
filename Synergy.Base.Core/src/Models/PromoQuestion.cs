/*
 * Maps promotion question records from SynPromoQuestion into PromoQuestion objects. It turns the
 * type text into a QuestionTypes value and converts the nested options through
 * PromoQuestionOption. Promotion calls the list converter for both of its question lists. Each
 * level keeps null as null and turns an empty list into a new empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class PromoQuestion
    {
        public int Id { get; set; }
        public int Sequence { get; set; }
        public QuestionTypes QuestionType { get; set; }
        public string Header { get; set; }
        public string Detail { get; set; }
        public string HiddenDetail { get; set; }
        public List<PromoQuestionOption> Options { get; set; }
        
        /// <summary>
        /// Compares the text case-insensitively with each QuestionTypes name in enum order and
        /// takes the first match. No match, including null or an empty string, leaves Label, and
        /// "label" also gives Label.
        /// </summary>
        public static QuestionTypes ConvertSynTaskTypeToTaskTypes(string questionTypeString)
        {
            var questionType = QuestionTypes.Label;
            foreach (var questionTypes in (QuestionTypes[]) Enum.GetValues(typeof(QuestionTypes)))
            {
                var name = Enum.GetName(typeof(QuestionTypes), questionTypes);

                if (string.Compare(questionTypeString, name, true) == 0)
                {
                    questionType = questionTypes;
                    break;
                }
            }

            return questionType;
        }

        /// <summary>
        /// Null in gives null out. HiddenDetail is not set by this conversion.
        /// </summary>
        public static PromoQuestion ConvertSynPromoQuestionToPromoQuestion(SynPromoQuestion question)
        {
            PromoQuestion endUserQuestion = null;
            if (question != null)
            {
                endUserQuestion = new PromoQuestion
                {
                    Id = question.Id,
                    Sequence = question.Sequence,
                    QuestionType = ConvertSynTaskTypeToTaskTypes(question.QuestionType),
                    Header = question.Header,
                    Detail = question.Detail,
                    Options = PromoQuestionOption.ConvertSynPromoQuestionOptionsToPromoQuestionOptions(question.Options)
                };
            }

            return endUserQuestion;
        }

        /// <summary>
        /// Each element goes through the single converter in order, so null elements become null
        /// entries in the result.
        /// </summary>
        public static List<PromoQuestion> ConvertSynPromoQuestionsToPromoQuestions(List<SynPromoQuestion> questions)
        {
            List<PromoQuestion> endUserTasks = null;
            if (questions != null)
            {
                endUserTasks = questions.Any()
                    ? questions.Select(q => ConvertSynPromoQuestionToPromoQuestion(q)).ToList()
                    : new List<PromoQuestion>();
            }

            return endUserTasks;
        }
    }
}
