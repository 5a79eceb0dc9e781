/*
 * A price check transaction for one item at a project outlet, pairing a recorded price with a
 * reference price, built from SynTransactionPriceCheck. The Newtonsoft.Json attributes give each
 * property a snake-case wire name. JSON written or read through Newtonsoft therefore uses those
 * names rather than the C# property names.
 */
using Newtonsoft.Json;
using Synergy.Base.Core.Models.Syn;
using System;

namespace Synergy.Base.Core.Models
{
    public class TransactionPriceCheck
    {
        /// <summary>
        /// JsonProperty overrides the serialized name, so changing any of these strings changes the
        /// JSON contract for every reader of this payload.
        /// </summary>
        [JsonProperty("Trx_Id")]
        public long? TransactionId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        [JsonProperty("Project_Outlet_Det_Id")]
        public int ProjectOutletDetailId { get; set; }

        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        [JsonProperty("ML_Item_Id")]
        public int MasterItemId { get; set; }

        [JsonProperty("Item_Id")]
        public int ItemId { get; set; }

        /// <summary>
        /// Typed as a string, unlike the decimal Price, so the reference price is carried as text
        /// exactly as the source gives it.
        /// </summary>
        [JsonProperty("Item_RRP")]
        public string ReferencePrice { get; set; }

        [JsonProperty("Price")]
        public decimal Price { get; set; }

        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }

        [JsonProperty("Trx_Planned_Date")]
        public DateTime PlannedDate { get; set; }

        /// <summary>
        /// Returns null for null input. Otherwise it copies all twelve properties one to one.
        /// </summary>
        public static TransactionPriceCheck ConvertSynTransactionPriceCheckToTransactionPriceCheck(SynTransactionPriceCheck transaction)
        {
            TransactionPriceCheck transactionPriceCheck = null;

            if(transaction != null)
            {
                transactionPriceCheck = new TransactionPriceCheck
                {
                    TransactionId = transaction.TransactionId,
                    ProjectId = transaction.ProjectId,
                    ProjectOutletId = transaction.ProjectOutletId,
                    ProjectOutletDetailId = transaction.ProjectOutletDetailId,
                    FieldForceId = transaction.FieldForceId,
                    OutletTaskId = transaction.OutletTaskId,
                    MasterItemId = transaction.MasterItemId,
                    ItemId = transaction.ItemId,
                    ReferencePrice = transaction.ReferencePrice,
                    Price = transaction.Price,
                    TransactionDate = transaction.TransactionDate,
                    PlannedDate = transaction.PlannedDate
                };
            }

            return transactionPriceCheck;
        }
    }
}
