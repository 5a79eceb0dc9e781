/*
 * Holds one answer to a promotion question, with a separate field for each kind of answer, and
 * converts a list of answers into SynTransactionPromotionDetail rows. IsAnswered checks only the
 * field that matches the question type. The static converter reads fields the same way and can
 * emit zero, one or several rows per question, depending on the type and the data.
 */
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Syn;
using System.Collections.Generic;
using System.Linq;

namespace Synergy.Base.Core.Models.Entries
{
    public class PromoQuestionEntry
    {
        public int QuestionId { get; set; }
        public QuestionTypes QuestionType { get; set; }
        public bool? BooleanAnswer { get; set; }
        public string TextAnswer { get; set; }
        public decimal? NumericAnswer { get; set; }
        public int? SelectionId { get; set; }
        /// <summary>
        /// Read only for TakePhoto questions, where each photo becomes its own detail row.
        /// </summary>
        public List<PhotoUrl> PhotoUrls { get; set; }
        /// <summary>
        /// Read only for Listing questions, where each product becomes its own detail row.
        /// </summary>
        public List<Product> Products { get; set; }

        /// <summary>
        /// Optional numeric, optional text and Listing questions count as answered even when empty.
        /// Any type not listed in the switch returns false.
        /// </summary>
        public bool IsAnswered()
        {
            bool result = false;
            switch (QuestionType)
            {
                case QuestionTypes.CheckBox:
                    result = BooleanAnswer.HasValue;
                    break;
                case QuestionTypes.TextBox:
                    result = !string.IsNullOrEmpty(TextAnswer);
                    break;
                case QuestionTypes.Numeric:
                    result = NumericAnswer.HasValue;
                    break;
                case QuestionTypes.OptionalNumeric:
                case QuestionTypes.OptionalTextBox:
                    result = true;
                    break;
                case QuestionTypes.Dropdown:
                    result = SelectionId.HasValue;
                    break;
                case QuestionTypes.TakePhoto:
                    // A non-null but empty photo list still counts as unanswered.
                    result = PhotoUrls != null && PhotoUrls.Any();
                    break;
                case QuestionTypes.Listing:
                    result = true;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns null rather than an empty list when given a null or empty input. Question types
        /// not covered by the switch add no row.
        /// </summary>
        public static List<SynTransactionPromotionDetail> ConvertPromoQuestionEntriesToSynTransactionPromotionDetails(List<PromoQuestionEntry> entries)
        {
            List<SynTransactionPromotionDetail> details = null;
            if (entries != null && entries.Any())
            {
                details = new List<SynTransactionPromotionDetail>();
                foreach (var answer in entries)
                {
                    switch (answer.QuestionType)
                    {
                        case QuestionTypes.CheckBox:
                            // A missing checkbox answer is sent as false.
                            SynTransactionPromotionDetail detailCheckBox = new SynTransactionPromotionDetail()
                            {
                                QuestionId = answer.QuestionId,
                                CheckBox = answer.BooleanAnswer.GetValueOrDefault()
                            };
                            details.Add(detailCheckBox);
                            break;
                        case QuestionTypes.TextBox:
                        case QuestionTypes.OptionalTextBox:
                            SynTransactionPromotionDetail detailTextBox = new SynTransactionPromotionDetail()
                            {
                                QuestionId = answer.QuestionId,
                                TextBox = answer.TextAnswer,
                            };
                            details.Add(detailTextBox);
                            break;
                        case QuestionTypes.Numeric:
                        case QuestionTypes.OptionalNumeric:
                            // The number is sent as text in TextBox. A null NumericAnswer becomes
                            // an empty string, and 3.5m gives "3.5" under a culture with a dot
                            // separator.
                            SynTransactionPromotionDetail detailNumeric = new SynTransactionPromotionDetail()
                            {
                                QuestionId = answer.QuestionId,
                                TextBox = answer.NumericAnswer.ToString(),
                            };
                            details.Add(detailNumeric);
                            break;
                        case QuestionTypes.Dropdown:
                            SynTransactionPromotionDetail detailDropdown = new SynTransactionPromotionDetail()
                            {
                                QuestionId = answer.QuestionId,
                                OptionId = answer.SelectionId,
                            };
                            details.Add(detailDropdown);
                            break;
                        // Adds one row per photo, carrying its OnlineUrl. A question with no
                        // photos adds nothing.
                        case QuestionTypes.TakePhoto:
                            {
                                if (answer.PhotoUrls != null && answer.PhotoUrls.Any())
                                {
                                    foreach (var photo in answer.PhotoUrls)
                                    {
                                        SynTransactionPromotionDetail detailPhoto = new SynTransactionPromotionDetail()
                                        {
                                            QuestionId = answer.QuestionId,
                                            Photo = photo.OnlineUrl
                                        };
                                        details.Add(detailPhoto);
                                    }
                                }
                                break;
                            }
                        // Adds one row per listed product with its master and item ids. With no
                        // products, a single row with MasterItemId null still records the
                        // question.
                        case QuestionTypes.Listing:
                            {
                                    if (answer.Products != null && answer.Products.Any())
                                    {
                                        foreach (var product in answer.Products)
                                        {
                                            SynTransactionPromotionDetail detailListing = new SynTransactionPromotionDetail()
                                            {
                                                QuestionId = answer.QuestionId,
                                                MasterItemId = product.MasterItemId,
                                                ItemId = product.ItemId,
                                            };
                                            details.Add(detailListing);
                                        }
                                    } else
                                    {
                                        SynTransactionPromotionDetail detailListing = new SynTransactionPromotionDetail()
                                        {
                                            QuestionId = answer.QuestionId,
                                            MasterItemId = null
                                        };
                                        details.Add(detailListing);
                                    }
                                    break;
                            }
                    }
                }
            }
            return details;
        }
    }
}
