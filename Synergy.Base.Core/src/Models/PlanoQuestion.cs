/*
 * Maps question records received as SynPlanoQuestion into PlanoQuestion objects. It turns the
 * question type text into a QuestionTypes value and converts the nested options through
 * PlanoQuestionOption. The list converter calls the single converter for each element, and that
 * converter calls the type parser and the option list converter. Null and empty input are handled
 * the same way at each level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class PlanoQuestion
    {
        public int Id { get; set; }
        public int Sequence { get; set; }
        public QuestionTypes QuestionType { get; set; }
        public string Header { get; set; }
        public string Detail { get; set; }
        public string HiddenDetail { get; set; }
        public List<PlanoQuestionOption> Options { get; set; }
        
        /// <summary>
        /// Compares the text case-insensitively with each QuestionTypes name in enum order and
        /// returns the first match. Text that matches nothing, including null, falls back to Label,
        /// so "LABEL" gives Label and "xyz" also gives Label.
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
        /// Returns null for a null question. HiddenDetail and IsReadOnly are left at their defaults
        /// by this conversion.
        /// </summary>
        public static PlanoQuestion ConvertSynPlanoQuestionToPlanoQuestion(SynPlanoQuestion question)
        {
            PlanoQuestion endUserQuestion = null;
            if (question != null)
            {
                endUserQuestion = new PlanoQuestion
                {
                    Id = question.Id,
                    Sequence = question.Sequence,
                    QuestionType = ConvertSynTaskTypeToTaskTypes(question.QuestionType),
                    Header = question.Header,
                    Detail = question.Detail,
                    Options = PlanoQuestionOption.ConvertSynPlanoQuestionOptionsToPlanoQuestionOptions(question.Options)
                };
            }

            return endUserQuestion;
        }

        /// <summary>
        /// Null input gives null and an empty list gives a new empty list, so callers can tell "no
        /// list" from "zero questions". Otherwise each element is converted in order, and null
        /// elements become null entries.
        /// </summary>
        public static List<PlanoQuestion> ConvertSynPlanoQuestionsToPlanoQuestions(List<SynPlanoQuestion> questions)
        {
            List<PlanoQuestion> endUserTasks = null;
            if (questions != null)
            {
                endUserTasks = questions.Any()
                    ? questions.Select(q => ConvertSynPlanoQuestionToPlanoQuestion(q)).ToList()
                    : new List<PlanoQuestion>();
            }

            return endUserTasks;
        }

        public bool IsReadOnly { get; set; }
    }
}
