/*
 * Declares work-task data per project. It covers outlet tasks, supervisor stock requests, work
 * progress, related transactions, grade weightage with manpower grades, and activation scoring.
 * Fetch methods are async, and local getters, upserts and expiry deletes are synchronous. Local
 * reads are keyed by a string key, while writes take a mode as a string or as an OutletTasksMode
 * depending on the method, so callers must keep the two forms consistent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Services
{
    public interface IWorkTaskService : INotifyPropertyChanged
    {
        #region Data Retrieval through Fetching
        /// <summary>
        /// The fetched tasks are returned directly as a list rather than as a status.
        /// activationCampaignId is optional and defaults to null.
        /// </summary>
        Task<List<WorkTask>> FetchAndCacheTasksAsync(long projectId, int projectOutletId, DateTime visitDate, OutletTasksMode mode, int? activationCampaignId = null);
        #endregion

        #region WorkTask(s)
        /// <summary>
        /// A single work task is looked up by a string id within a key.
        /// </summary>
        WorkTask GetLocalWorkTask(long projectId, string key, string workTaskId);
        List<WorkTask> GetLocalWorkTasks(long projectId, int projectOutletId, string key, DateTime visitDate);
        /// <summary>
        /// The promoter variant adds an activation campaign id to the outlet, key and date lookup.
        /// </summary>
        List<WorkTask> GetLocalWorkTasksPromoter(long projectId, int projectOutletId, int activationCampaignId, string key, DateTime visitDate);
        /// <summary>
        /// Expiry is given as an age in a TimeSpan, here and for work progress.
        /// </summary>
        void DeleteExpiredWorkTasks(long projectId, string key, TimeSpan expiryDuration);
        /// <summary>
        /// UpsertWorkTasks takes the mode as a string, while FetchAndCacheTasksAsync takes an
        /// OutletTasksMode.
        /// </summary>
        void UpsertWorkTasks(long projectId, string mode, List<WorkTask> tasks);
        List<WorkTask> GetAllWorkTasks(long projectId, string key);
        #endregion

        #region TransactionStockRequest(s)
        Task<bool> FetchAndCacheStockRequestsAsync(long projectId, long userId, DateTime date);
        /// <summary>
        /// The stock-request getter takes no user id, although the fetch does.
        /// </summary>
        List<TransactionStockRequest> GetSupervisorStockRequest(long projectId, DateTime taskDate);
        void UpsertSupervisorStockRequest(long projectId, List<TransactionStockRequest> stockRequests);
        #endregion

        #region WorkProgress(s)
        List<WorkProgress> GetAllWorkProgresses(long projectId, int projectOutletId, string key, DateTime visitDate);
        /// <summary>
        /// This overload drops the outlet id to read progress across all outlets for the key and
        /// date.
        /// </summary>
        List<WorkProgress> GetAllWorkProgresses(long projectId, string key, DateTime visitDate);
        /// <summary>
        /// UpsertWorkProgress takes an OutletTasksMode, while the progress getters take a string
        /// key.
        /// </summary>
        void UpsertWorkProgress(long projectId, OutletTasksMode mode, WorkProgress progress);
        void DeleteExpiredWorkProgress(long projectId, string key, TimeSpan expiryDuration);
        #endregion

        #region Transaction Retrieval
        /// <summary>
        /// None of the related-transaction fetches takes a project id, and each returns its list
        /// directly.
        /// </summary>
        Task<List<TransactionOutOfStock>> FetchRelatedOutOfStockTransactionsAsync(long transactionId);
        Task<List<TransactionPriceCheck>> FetchRelatedPriceCheckTransactionsAsync(long transactionId);
        Task<List<TransactionAging>> FetchRelatedAgingTransactionsAsync(long transactionId);
        Task<List<TransactionInventory>> FetchRelatedInventoryTransactionsAsync(long transactionId);
        Task<List<TransactionShareOfShelf>> FetchRelatedShelfShareTransactionsAsync(long transactionId);
        Task<List<TransactionPromotion>> FetchRelatedPromotionTransactionsAsync(long transactionId);
        Task<List<TransactionPlanogram>> FetchRelatedPlanogramTransactionsAsync(long transactionId);
        #endregion

        #region Grade Weightage
        Task<bool> FetchAndCacheGradeWeightageAsync(long projectId);
        GradeWeightage GetGradeWeightage(long projectId);
        /// <summary>
        /// Manpower grades are written here beside grade weightage, while ratings are read through
        /// the staff service.
        /// </summary>
        void UpsertManPowerGrade(long projectId, TransactionManPowerGrade grades);
        #endregion

        #region Activation Scoring
        Task<bool> FetchAndCacheScoringQuestionsAsync(long projectId);
        /// <summary>
        /// Scoring history is fetched and read with the same project, outlet and date keys.
        /// </summary>
        Task<bool> FetchAndCacheScoringHistoryAsync(long projectId, int projectOutletId, DateTime date);
        List<ActivationScoringSummary> GetScoringHistory(long projectId, int projectOutletId, DateTime date);
        /// <summary>
        /// Scoring questions are read by project id alone, matching their fetch.
        /// </summary>
        List<ActivationScoringQuestion> GetScoringQuestions(long projectId);
        #endregion
    }
}
