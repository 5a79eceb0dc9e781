/*
 * A promotion transaction for a list at a project outlet, with detail rows per question, built
 * from SynTransactionPromotion. The header converter returns null for null input and converts each
 * detail through the detail converter in this class. That detail converter also maps null to null.
 */
using Synergy.Base.Core.Models.Syn;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Synergy.Base.Core.Models
{
    public class TransactionPromotion
    {
        public long? TransactionId { get; set; }

        public long ProjectId { get; set; }

        public int ProjectOutletId { get; set; }

        public int ProjectOutletDetailId { get; set; }

        public long FieldForceId { get; set; }

        public int OutletTaskId { get; set; }

        public int ListId { get; set; }

        public DateTime TransactionDate { get; set; }

        public DateTime PlannedDate { get; set; }

        public List<TransactionPromotionDetail> Details { get; set; }

        /// <summary>
        /// The converter does not set this, so converted records hold null here until other code
        /// assigns it.
        /// </summary>
        public string StatusCode { get; set; }

        /// <summary>
        /// Null input is checked, but promotion.Details is not: a null Details list makes Select
        /// throw ArgumentNullException. Null elements within the list become null entries.
        /// </summary>
        public static TransactionPromotion ConvertSynTransactionPromotionToTransactionPromotion(SynTransactionPromotion promotion)
        {
            if (promotion == null)
            {
                return null;
            }
            return new TransactionPromotion
            {
                TransactionId = promotion.TransactionId,
                ProjectId = promotion.ProjectId,
                ProjectOutletId = promotion.ProjectOutletId,
                ProjectOutletDetailId = promotion.ProjectOutletDetailId,
                FieldForceId = promotion.FieldForceId,
                OutletTaskId = promotion.OutletTaskId,
                ListId = promotion.ListId,
                TransactionDate = promotion.TransactionDate,
                PlannedDate = promotion.PlannedDate,
                Details = promotion.Details.Select(x => ConvertSynTransactionPromotionDetailToTransactionPromotionDetail(x)).ToList()
            };
        }

        /// <summary>
        /// Copies the item ids, quantity and price along with the answer fields. MasterItemId and
        /// ItemId are nullable in the result type.
        /// </summary>
        public static TransactionPromotionDetail ConvertSynTransactionPromotionDetailToTransactionPromotionDetail(SynTransactionPromotionDetail detail)
        {
            if (detail == null)
            {
                return null;
            }
            return new TransactionPromotionDetail
            {
                QuestionId = detail.QuestionId,
                OptionId = detail.OptionId,
                MasterItemId = detail.MasterItemId,
                ItemId = detail.ItemId,
                ItemQuantity = detail.ItemQuantity,
                ItemPrice = detail.ItemPrice,
                Photo = detail.Photo,
                TextBox = detail.TextBox,
                CheckBox = detail.CheckBox
            };
        }
    }
}
