/*
 * Declares staff-related data for a project. It covers staff lists and lookups, outlet staff
 * status, transaction history, supervisor KPIs, staff history, manpower ratings, promoter password
 * generation, campaigns and assigned promoters. Most areas pair an async FetchAndCache method with
 * synchronous local getters keyed by project id, so a fetch is expected before the matching read.
 * Project ids are long.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Services
{
    public interface IStaffService : INotifyPropertyChanged
    {
        #region Local Caching Data Access Methods
        Staff GetStaff(long projectId, int staffId);
        List<Staff> GetStaffs(long projectId, string filterText = null);
        #endregion

        #region Data Fetching Methods
        /// <summary>
        /// This method and FetchAndCacheSupervisorKpiAsync return a FetchStatus. The other
        /// FetchAndCache and Fetch methods return a bool.
        /// </summary>
        Task<FetchStatus> FetchAndCacheStaffIfNeeded(long projectId, bool isForced = false);

        /// <summary>
        /// The getter has no outlet id, unlike FetchOutletStaffStatusAsync, so the read is keyed by
        /// project and date only.
        /// </summary>
        OutletStatus GetOutletStaffStatus(long projectId, DateTime date);
        Task<bool> FetchOutletStaffStatusAsync(long projectId, int outletId, DateTime date);

        List<TransactionHistory> GetTransactionHistory(long projectId, int staffId, int outletId, DateTime date);
        List<TransactionHistory> GeTransactionHistoryInOutlet(long projectId, int outletId, DateTime date);
        Task<bool> FetchAndCacheTransactionHistoryInOutletAsync(long projectId, int outletId, DateTime date);
        /// <summary>
        /// The fetch takes a Profile for the supervisor, while GetLocalSupervisorKpi reads back by
        /// user id.
        /// </summary>
        Task<FetchStatus> FetchAndCacheSupervisorKpiAsync(long projectId, Profile supervisor, DateTime date, bool isForced = false);
        List<StaffGroupKPI> GetLocalSupervisorKpi(long projectId, long userId, DateTime date);

        Task<bool> FetchAndCacheStaffHistoryAsync(long projectId, DateTime date, long userId);
        List<StaffHistory> GetStaffHistory(long projectId, DateTime date, long userId);

        Task<bool> FetchAndCacheManPowerRatingAsync(long projectId, long userId, int limit, DateTime date, int? activationCampaignId = null);
        /// <summary>
        /// Ratings are read by project and user without the limit, date or campaign id used to
        /// fetch them, and a single rating is read by its own int id.
        /// </summary>
        List<TransactionManPowerGrade> GetManPowerRatings(long projectId, long userId);
        TransactionManPowerGrade GetManPowerRating(long projectId, int id);

        /// <summary>
        /// This is the one method here that returns its fetched data directly instead of a status.
        /// </summary>
        Task<PromoterProfile> GenerateAndFetchNewPromoterPassword(long manPowerId);

        Task<bool> FetchAndCacheCampaignsAsync(long projectId, bool forAdhoc = false);
        Task<bool> FetchAndCachePromotersAsync(long projectId, DateTime effectiveDate, DateTime expiryDate);
        List<AssignPromoter> GetAssignPromoters(long projectId);
        List<CampaignEvent> GetCampaignEvents(long projectId);
        #endregion
    }
}
