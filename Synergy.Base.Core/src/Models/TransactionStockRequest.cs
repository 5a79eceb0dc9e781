/*
 * Stores stock requests in LiteDB and builds them from the JSON-side SynTransactionStockRequests.
 * ConvertToTransactionStockRequest first converts the detail lines through
 * ConvertSynTransactionStockRequestDetailsToStockRequestDetails, which turns each image path into
 * an absolute URL, and then sets the header fields. The ILiteObject members supply the document id
 * and the fields to index. IsUploadedToServer and IsRead are not filled by the converter and start
 * false.
 */
using System;
using System.Collections.Generic;
using LiteDB;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models
{
    public class TransactionStockRequest : ILiteObject
    {
        /// <summary>
        /// BsonId(true) lets LiteDB assign an auto-incremented id on insert when TransactionId is
        /// null. A converted request keeps whatever id its source carried.
        /// </summary>
        [BsonId(true)]
        public int? TransactionId { get; set; }
        public long ProjectId { get; set; }
        public int ProjectOutletId { get; set; }
        public int ProjectOutletDetailId { get; set; }
        public Int64 FieldForceId { get; set; }
        public Nullable<int> ActivationEventId { get; set; }
        public int OutletTaskId { get; set; }
        public int ListId { get; set; }
        public Nullable<int> ActivationCampaignId { get; set; }
        public string FullName { get; set; }
        public string ProjectOutletCode { get; set; }
        public string OutletName { get; set; }
        public DateTime LastServerUpdated { get; set; }
        public bool IsUploadedToServer { get; set; }
        public bool IsRead { get; set; }
        public DateTime TransactionDate { get; set; }
        public List<TransactionStockRequestDetails> StockRequestDetails { get; set; }
        public Nullable<DateTime> PlannedDate { get; set; }
    
        public object GetId()
        {
            return this.TransactionId;
        }

        /// <summary>
        /// Declares the two fields to index, by property name: ProjectOutletId and TransactionId.
        /// </summary>
        public LiteIndex[] GetIndexes()
        {
            return new[]
            {
                new LiteIndex("ProjectOutletId"),
                new LiteIndex("TransactionId")
            };
        }

        /// <summary>
        /// Returns null when transaction is null, and in that case the details call is skipped,
        /// since it would throw on a null list. The details are converted before the header so they
        /// can go straight into the initializer. LastServerUpdated, IsUploadedToServer and IsRead
        /// keep their defaults: DateTime.MinValue, false and false.
        /// </summary>
        public static TransactionStockRequest ConvertToTransactionStockRequest(SynTransactionStockRequests transaction, string imageBaseUrl)
        {
            List<TransactionStockRequestDetails> stockRequestDetails = transaction != null
                ? ConvertSynTransactionStockRequestDetailsToStockRequestDetails(transaction.StockRequestDetails, imageBaseUrl)
                : null;
            TransactionStockRequest result = null;

            if (transaction != null)
            {
                result = new TransactionStockRequest
                {
                    TransactionId = transaction.TransactionId,
                    OutletTaskId = transaction.OutletTaskId,
                    ListId = transaction.ListId,
                    ProjectId = transaction.ProjectId,
                    ProjectOutletId = transaction.ProjectOutletId,
                    ProjectOutletDetailId = transaction.ProjectOutletDetailId,
                    ProjectOutletCode = transaction.ProjectOutletCode,
                    OutletName = transaction.OutletName,
                    FullName = transaction.FullName,
                    ActivationCampaignId = transaction.ActivationCampaignId,
                    ActivationEventId = transaction.ActivationEventId,
                    FieldForceId = transaction.FieldForceId,
                    TransactionDate = transaction.TransactionDate,
                    PlannedDate = transaction.PlannedDate,
                    StockRequestDetails = stockRequestDetails
                };
            }
            return result;
        }

        /// <summary>
        /// Precondition: stockRequestDetails must not be null, because foreach over null throws
        /// NullReferenceException. An empty list gives an empty result. Entries keep their order,
        /// and each ImageUrl is passed through DomainHelper.ToAbsoluteUrl with imageBaseUrl.
        /// </summary>
        public static List<TransactionStockRequestDetails> ConvertSynTransactionStockRequestDetailsToStockRequestDetails(List<SynTransactionStockRequestDetails> stockRequestDetails, string imageBaseUrl)
        {
            List<TransactionStockRequestDetails> result = new List<TransactionStockRequestDetails>();
            foreach (SynTransactionStockRequestDetails srd in stockRequestDetails)
            {
                var d = new TransactionStockRequestDetails
                {
                    MLItemId = srd.MLItemId,
                    ItemId = srd.ItemId,
                    ItemName = srd.ItemName,
                    RequestQuantity = srd.RequestQuantity,
                    ImageUrl = DomainHelper.ToAbsoluteUrl(imageBaseUrl, srd.ImageUrl)
                };
                result.Add(d);
            }
            return result;
        }
    }

    public class TransactionStockRequestDetails
    {
        public int MLItemId { get; set; }
        public int ItemId { get; set; }
        public int RequestQuantity { get; set; }
        public string ItemName { get; set; }
        public string ImageUrl { get; set; }
    }
}
