/*
 * Declares the remote API client. It covers sign-in and sign-out, the app version check, settings,
 * outlets, itineraries, outlet tasks, staff, feedback, stock requests, campaigns, adhoc tasks,
 * transaction history and related transaction kinds, KPIs, ratings, grade weightage, activation
 * scoring, and uploads. Every member except GetSpeedCheckUrl is asynchronous. Most results are
 * Syn-prefixed types, distinct from the local models returned by the other service interfaces.
 * Only four methods take a project id: the two activation-scoring calls, UploadPhotoAsync and
 * GetFeedbackTypes.
 */
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Replies;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Services
{
    public interface IFetchService : INotifyPropertyChanged
    {
        #region Authentication
        Task<LoginReply> SignIn(string username, string password);
        Task<bool> SignOut();
        #endregion

        #region App Version
        Task<SynVersionStatus> VerifyAppVersion(string currentVersion);
        #endregion

        #region SpeedCheck
        /// <summary>
        /// This is the only synchronous member, and it returns a URL string instead of fetching
        /// anything.
        /// </summary>
        string GetSpeedCheckUrl();
        #endregion

        #region Settings
        Task<List<SynRegistry>> GetSettings();
        #endregion

        #region ProjectOutlets
        Task<List<SynProjectOutlet>> GetProjectOutlets(long userId);
        /// <summary>
        /// This overload adds a date to the user id.
        /// </summary>
        Task<List<SynProjectOutlet>> GetProjectOutlets(long userId, DateTime date);
        #endregion

        #region Itineraries
        Task<List<SynGroupedItinerary>> GetItineraries(DateTime visitDate);
        #endregion

        #region Tasks 
        Task<List<SynOutletTask>> GetOutletTasks(int projectOutletId, DateTime visitDate);
        /// <summary>
        /// This overload adds an activation campaign id to the outlet and visit date.
        /// </summary>
        Task<List<SynOutletTask>> GetOutletTasks(int projectOutletId, DateTime visitDate, int activationCampaignId);
        #endregion

        #region Staffs
        Task<List<SynStaff>> GetSupervisorStaff();
        #endregion

        #region Feedbacks
        Task<List<SynFeedback>> GetFeedbacks(DateTime date);
        #endregion

        #region Stock Requests
        Task<List<SynTransactionStockRequests>> GetStockRequest(long staffId, DateTime date);
        #endregion

        #region Campaign Events
        /// <summary>
        /// forAdhoc defaults to false, so a call that omits it passes false.
        /// </summary>
        Task<List<SynCampaignEvent>> GetCampaignEvent(bool forAdhoc = false);
        #endregion

        #region Adhoc Tasks
        /// <summary>
        /// projectOutletId is nullable but has no default. reason and all are optional and default
        /// to null and false.
        /// </summary>
        Task<List<SynAdhocTask>> GetAdhocTasks(DateTime date, int? projectOutletId, string reason = null, bool all = false);
        #endregion

        #region InStore & MyStore
        Task<List<SynTransactionHistory>> GetTransactionHistory(int staffId, int outletId, DateTime date);
        /// <summary>
        /// Each GetRelated method takes one transaction id and returns one transaction kind, so
        /// collecting all seven kinds for a transaction takes seven calls.
        /// </summary>
        Task<List<SynTransactionPlanogram>> GetRelatedPlanogramTransactions(long transactionId);
        Task<List<SynTransactionPromotion>> GetRelatedPromotionTransactions(long transactionId);
        Task<List<SynTransactionOutOfStock>> GetRelatedOutOfStockTransactions(long transactionId);
        Task<List<SynTransactionPriceCheck>> GetRelatedPriceCheckTransactions(long transactionId);
        Task<List<SynTransactionInventory>> GetRelatedInventoryTransactions(long transactionId);
        Task<List<SynTransactionShareOfShelf>> GetRelatedShareOfShelfTransactions(long transactionId);
        Task<List<SynTransactionAging>> GetRelatedAgingTransactions(long transactionId);
        Task<List<SynTransactionHistory>> GetTransactionHistoryInOutletAsync(int outletId, DateTime date);

        Task<List<SynStaffGroupKPI>> GetSupervisorKpiAsync(long userId, DateTime date);

        /// <summary>
        /// activationCampaignId is nullable but has no default, so callers must pass it, even when
        /// passing null.
        /// </summary>
        Task<SynManPowerRating> GetManPowerRatingAsync(long userId, int limit, DateTime date, int? activationCampaignId);

        Task<SynStaffHistory> GetStaffHistory(DateTime date, long userId);

        Task<SynOutletStatus> GetOutletStaffStatus(int outletId, DateTime date);
        #endregion

        #region Grade Weightage
        Task<SynGradeWeightage> GetGradeWeightage();
        #endregion

        #region Activation Scoring
        Task<List<SynActivationScoringQuestion>> GetActivationScoringQuestions(long projectId);
        Task<List<SynActivationScoringSummary>> GetActivationScoringHistory(long projectId, int projectOutletId, DateTime date);
        #endregion

        #region Uploads
        /// <summary>
        /// Promoters are requested for a range bounded by an effective date and an expiry date.
        /// </summary>
        Task<List<SynStaff>> GetPromoter(DateTime effectiveDate, DateTime expiryDate);

        Task<List<int>> PostTransactionAsync(UploadableJson uploadable);
        /// <summary>
        /// projectTaskTypeId and projectOutletDetailId are optional and default to null.
        /// </summary>
        Task<string> UploadPhotoAsync(SynPhoto photo, long projectId, int? projectTaskTypeId = null, int? projectOutletDetailId = null);

        Task<SynPromoterProfile> GetGenerateNewPromoterPassword(long userId);

        Task<List<SynFeedbackType>> GetFeedbackTypes(long projectId);
        #endregion
    }
}
