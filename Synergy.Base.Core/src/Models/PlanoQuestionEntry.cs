/*
 * Holds the answer to one planogram question, decides whether it counts as answered, and turns a
 * list of entries into the SynTransactionPlanogramDetail rows sent to the server. IsAnswered and
 * the converter both branch on QuestionType and read the field that type uses: BooleanAnswer for
 * check boxes, TextAnswer for text boxes, NumericAnswer for numeric questions and PhotoUrls for
 * photo questions. The required and optional variants of text and numeric questions are judged and
 * sent the same way.
 */
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class PlanoQuestionEntry
    {
        public int QuestionId { get; set; }
        public QuestionTypes QuestionType { get; set; }
        public decimal? NumericAnswer { get; set; }
        public bool? BooleanAnswer { get; set; }
        public string TextAnswer { get; set; }

        public List<PhotoUrl> PhotoUrls { get; set; }

        /// <summary>
        /// Question types outside the six listed cases never count as answered. A check box counts
        /// once it holds either true or false. A numeric answer must be above zero, so 0 or a
        /// negative value counts as unanswered while 3 counts as answered. A photo question needs
        /// at least one photo.
        /// </summary>
        public bool IsAnswered()
        {
            var isAnswered = false;
            switch (QuestionType)
            {
                case QuestionTypes.CheckBox:
                    isAnswered = BooleanAnswer != null;
                    break;
                case QuestionTypes.TextBox:
                    isAnswered = !string.IsNullOrEmpty(TextAnswer);
                    break;
                case QuestionTypes.Numeric:
                    isAnswered = NumericAnswer != null && NumericAnswer > (decimal) 0;
                    break;
                case QuestionTypes.OptionalTextBox:
                    isAnswered = !string.IsNullOrEmpty(TextAnswer);
                    break;
                case QuestionTypes.OptionalNumeric:
                    isAnswered = NumericAnswer != null && NumericAnswer > (decimal)0;
                    break;
                case QuestionTypes.TakePhoto:
                    isAnswered = PhotoUrls != null && PhotoUrls.Any();
                    break;
            }

            return isAnswered;
        }

        /// <summary>
        /// Returns null, not an empty list, when the entries are null or empty. Entries keep their
        /// order. Each check box, text or numeric entry yields one row, and a photo entry yields
        /// one row per photo, so two photos give two rows sharing the QuestionId. Types outside
        /// these cases add nothing.
        /// </summary>
        public static List<SynTransactionPlanogramDetail> ConvertPlanoQuestionEntriesToSynTransactionPlanogramDetails(List<PlanoQuestionEntry> entries)
        {
            List<SynTransactionPlanogramDetail> results = null;

            if (entries != null && entries.Any())
            {
                results = new List<SynTransactionPlanogramDetail>();
                foreach (var entry in entries)
                {
                    switch (entry.QuestionType)
                    {
                        case QuestionTypes.CheckBox:
                            // A check box left unset is sent as false.
                            var aSynTransactionPlanogramDetail = new SynTransactionPlanogramDetail()
                            {
                                QuestionId = entry.QuestionId,
                                CheckBox = entry.BooleanAnswer.GetValueOrDefault()
                            };
                            results.Add(aSynTransactionPlanogramDetail);
                            break;
                        case QuestionTypes.TextBox:
                        case QuestionTypes.OptionalTextBox:

                            var textSynTransactionPlanogramDetail = new SynTransactionPlanogramDetail()
                            {
                                QuestionId = entry.QuestionId,
                                TextBox = entry.TextAnswer
                            };
                            results.Add(textSynTransactionPlanogramDetail);
                            break;
                        case QuestionTypes.Numeric:
                        case QuestionTypes.OptionalNumeric:
                            // A null numeric answer is sent as a null TextBox, like an empty text
                            // answer.
                            var numericSynTransactionPlanogramDetail = new SynTransactionPlanogramDetail()
                            {
                                QuestionId = entry.QuestionId,
                                TextBox = entry.NumericAnswer?.ToString()
                            };
                            results.Add(numericSynTransactionPlanogramDetail);
                            break;
                        case QuestionTypes.TakePhoto:
                            // A photo question with no photos adds no row.
                            if (entry.PhotoUrls != null && entry.PhotoUrls.Any())
                            {
                                foreach (var photoUrl in entry.PhotoUrls)
                                {
                                    // Each row carries the photo's server URL from OnlineUrl, not
                                    // its local path.
                                    var photoSynTransactionPlanogramDetail = new SynTransactionPlanogramDetail()
                                    {
                                        QuestionId = entry.QuestionId,
                                        Photo = photoUrl.OnlineUrl
                                    };
                                    results.Add(photoSynTransactionPlanogramDetail);
                                }
                            }
                            break;
                    }
                }
            }

            return results;
        }
    }
}
