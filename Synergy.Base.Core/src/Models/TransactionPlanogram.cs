/*
 * A planogram transaction for one item at a project outlet, with a list of question answers, built
 * from SynTransactionPlanogram. The header converter first converts every detail through the
 * detail converter in this class and then builds the header around that list.
 */
using Synergy.Base.Core.Models.Syn;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Synergy.Base.Core.Models
{
    public class TransactionPlanogram
    {
        public long? TransactionId { get; set; }

        public long ProjectId { get; set; }

        public int ProjectOutletId { get; set; }

        public int ProjectOutletDetailId { get; set; }

        public long FieldForceId { get; set; }

        public int OutletTaskId { get; set; }

        public int MasterItemId { get; set; }

        public int ItemId { get; set; }

        public DateTime TransactionDate { get; set; }

        public DateTime PlannedDate { get; set; }

        public List<TransactionPlanogramDetail> Details { get; set; }

        /// <summary>
        /// There is no null check here: the argument and its Details list must both be non-null.
        /// syn.Details is dereferenced at once, and a null would throw NullReferenceException.
        /// </summary>
        public static TransactionPlanogram ConvertSynTransactionPlanogramToTransactionPlanogram(SynTransactionPlanogram syn)
        {
            var details = syn.Details.Select(item => {
                return ConvertSynTransactionPlanogramDetailToTransactionPlanogramDetail(item);
            }).ToList();

            return new TransactionPlanogram
            {
                TransactionId = syn.TransactionId,
                ProjectId = syn.ProjectId,
                ProjectOutletId = syn.ProjectOutletId,
                ProjectOutletDetailId = syn.ProjectOutletDetailId,
                FieldForceId = syn.FieldForceId,
                OutletTaskId = syn.OutletTaskId,
                MasterItemId = syn.MasterItemId,
                ItemId = syn.ItemId,
                TransactionDate = syn.TransactionDate,
                PlannedDate = syn.PlannedDate,
                Details = details
            };
        }

        /// <summary>
        /// Copies one answer: the question, the optional option, the photo, the text and the
        /// checkbox. There is no null check, so every element of the source list must be non-null.
        /// </summary>
        public static TransactionPlanogramDetail ConvertSynTransactionPlanogramDetailToTransactionPlanogramDetail(SynTransactionPlanogramDetail syn)
        {
            return new TransactionPlanogramDetail
            {
                QuestionId = syn.QuestionId,
                OptionId = syn.OptionId,
                Photo = syn.Photo,
                TextBox = syn.TextBox,
                CheckBox = syn.CheckBox
            };
        }
    }
}
