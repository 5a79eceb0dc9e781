/*
 * Keeps per-project local copies of staff, transaction history, supervisor KPIs, staff history,
 * man-power ratings, outlet staff status, campaigns and promoters, using the project id as text to
 * select the store. Get methods build a LiteDbQueryBuilder query and read only the local database.
 * FetchAndCache methods call the fetch service, convert its items to local models and write them
 * with ReplaceBulk, UpsertBulk, Delete, Cache or Upsert. A null response from the fetch service
 * leaves the store untouched and is reported as false or FetchStatus.Error. Staff and outlet
 * status conversions take the image base URL from the setting service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using LiteDB;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Services
{
    public class StaffService : BaseService, IStaffService, INotifyPropertyChanged
    {
        private readonly IDatabaseService _database;
        private readonly IFetchService _fetch;
        private readonly ISettingService _setting;

        public StaffService(IDatabaseService database, IFetchService fetch, ISettingService setting)
        {
            _database = database;
            _fetch = fetch;
            _setting = setting;
        }

        /// <summary>
        /// Each whitespace-separated word of the lower-cased filter adds a Contains condition on
        /// the lower-cased staff name. A null or empty filter adds none.
        /// </summary>
        public List<Staff> GetStaffs(long projectId, string filterText = null)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            if (!string.IsNullOrEmpty(filterText))
            {
                var texts = filterText.ToLower().SplitByWhitespace();
                foreach (var text in texts)
                {
                    query.Contains(Staff.StaffNameLowerExpression, text);
                }
            }

            return _database.Get<Staff>(projectId.ToString(), query.ToQuery());
        }

        /// <summary>
        /// Returns NoUpdate without calling the server when staff are already stored and isForced
        /// is false. An empty local store forces the fetch.
        /// </summary>
        public async Task<FetchStatus> FetchAndCacheStaffIfNeeded(long projectId, bool isForced = false)
        {
            var status = FetchStatus.NoUpdate;
            var queryBuilder = LiteDbQueryBuilder.NewQuery();
            var existingStaff = _database.Get<Staff>(projectId.ToString(), queryBuilder.ToQuery());
            if (existingStaff == null || !existingStaff.Any())
            {
                isForced = true;
            }

            if (isForced)
            {
                var response = await _fetch.GetSupervisorStaff();
                if (response != null)
                {
                    if (response.Any())
                    {
                        // ImageBaseUrl is read from the setting service once per fetched item.
                        var staff = response.Select(i => Staff.ConvertSynStaffToStaff(i, _setting.ImageBaseUrl)).ToList();

                        // Example: stored ids 1, 2, 3 and fetched 2, 3, 4 delete 1 and upsert 2,
                        // 3, 4. Staff are matched by FieldForceId.
                        if (existingStaff != null && existingStaff.Any())
                        {
                            status = FetchStatus.Updated;
                            //Remove all current staff that not appear in the list.
                            var toBeRemovedStaff = existingStaff.Where(ei => !staff.Any(fi => fi.FieldForceId == ei.FieldForceId)).ToList();
                            if (toBeRemovedStaff != null && toBeRemovedStaff.Any())
                            {
                                _database.Delete(projectId.ToString(), toBeRemovedStaff);
                            }
                            _database.UpsertBulk(projectId.ToString(), staff);
                        }
                        else
                        {
                            status = FetchStatus.Updated;
                            _database.UpsertBulk(projectId.ToString(), staff);
                        }
                    }
                    else
                    {
                        // An empty but non-null response means the server has no staff, so every
                        // stored one is deleted and the result is Updated.
                        if (existingStaff != null && existingStaff.Any())
                        {
                            status = FetchStatus.Updated;
                            _database.Delete(projectId.ToString(), existingStaff);
                        }
                        else
                        {
                            status = FetchStatus.NoUpdate;
                        }
                    }
                }
                else
                {
                    // A null response means the fetch failed, and stored staff are kept.
                    status = FetchStatus.Error;
                }
            }

            return status;
        }

        public Staff GetStaff(long projectId, int staffId)
        {
            return _database.GetById<Staff>(projectId.ToString(), staffId);
        }

        /// <summary>
        /// The window runs from date up to, but not including, the same time one day later, so a
        /// date carrying a time of day shifts the window.
        /// </summary>
        public List<TransactionHistory> GetTransactionHistory(long projectId, int staffId, int outletId, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("StaffId", staffId);
            query.Equals("OutletId", outletId);
            query.GreaterThanOrEqual("TaskDate", date);
            query.LessThan("TaskDate", date.AddDays(1));

            return _database.Get<TransactionHistory>(projectId.ToString(), query.ToQuery());
        }

        public async Task<bool> FetchAndCacheTransactionHistoryInOutletAsync(long projectId, int outletId, DateTime date)
        {
            // A null result returns false and keeps the stored history. An empty one is still
            // passed to ReplaceBulk and returns true.
            var synItems = await _fetch.GetTransactionHistoryInOutletAsync(outletId, date);
            if (synItems == null)
            {
                return false;
            }

            var localItems = synItems?.Select(i => TransactionHistory.ConvertSynTransactionHistoryToTransactionHistory(i, outletId));
            _database.ReplaceBulk(projectId.ToString(), localItems);
            return true;
        }

        /// <summary>
        /// Same one-day window as GetTransactionHistory, but for every staff member in the outlet.
        /// </summary>
        public List<TransactionHistory> GeTransactionHistoryInOutlet(long projectId, int outletId, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("OutletId", outletId);
            query.GreaterThanOrEqual("TaskDate", date);
            query.LessThan("TaskDate", date.AddDays(1));

            return _database.Get<TransactionHistory>(projectId.ToString(), query.ToQuery());
        }

        /// <summary>
        /// The fetched KPIs replace the supervisor's stored ones. The cache check uses only
        /// supervisor.Id, so KPIs already stored for another date stop the automatic forced fetch.
        /// </summary>
        public async Task<FetchStatus> FetchAndCacheSupervisorKpiAsync(long projectId, Profile supervisor, DateTime date, bool isForced = false)
        {
            var status = FetchStatus.NoUpdate;
            var existingKpis = GetLocalSupervisorKpi(projectId, supervisor.Id, date);
            if (existingKpis == null || !existingKpis.Any())
            {
                isForced = true;
            }

            // Same status rules as FetchAndCacheStaffIfNeeded: a null response gives Error and an
            // empty one deletes any stored KPIs. Otherwise the fetched set is upserted and the
            // result is Updated.
            if (isForced)
            {
                var response = await _fetch.GetSupervisorKpiAsync(supervisor.Id, date);
                if (response != null)
                {
                    if (response.Any())
                    {
                        var localKpis = response.Select(x => StaffGroupKPI.ConvertSynStaffGroupKPIToStaffGroupKPI(x)).ToList();
                        if (existingKpis != null && existingKpis.Any())
                        {
                            // The fetched KPIs get their keys on insert, so they replace every stored one.
                            _database.Delete(projectId.ToString(), existingKpis);
                            status = FetchStatus.Updated;
                            _database.UpsertBulk(projectId.ToString(), localKpis);
                        }
                        else
                        {
                            status = FetchStatus.Updated;
                            _database.UpsertBulk(projectId.ToString(), localKpis);
                        }
                    }
                    else
                    {
                        if (existingKpis != null && existingKpis.Any())
                        {
                            status = FetchStatus.Updated;
                            _database.Delete(projectId.ToString(), existingKpis);
                        }
                        else
                        {
                            status = FetchStatus.NoUpdate;
                        }
                    }
                }
                else
                {
                    status = FetchStatus.Error;
                }
            }

            return status;
        }

        /// <summary>
        /// Every stored KPI whose FieldForceId equals userId is returned.
        /// </summary>
        public List<StaffGroupKPI> GetLocalSupervisorKpi(long projectId, long userId, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("FieldForceId", userId);

            return _database.Get<StaffGroupKPI>(projectId.ToString(), query.ToQuery());
        }

        /// <summary>
        /// Reads the stored records for that user and day before the fetch, then hands them to
        /// Cache along with the single converted record. A null response returns false before
        /// anything is written.
        /// </summary>
        public async Task<bool> FetchAndCacheStaffHistoryAsync(long projectId, DateTime date, long userId)
        {
            var localItems = GetStaffHistory(projectId, date, userId);
            var synItem = await _fetch.GetStaffHistory(date, userId);
            if(synItem == null)
            {
                return false;
            }

            var localItem = StaffHistory.ConvertToStaffHistory(synItem, date);
            _database.Cache(projectId.ToString(), localItems, new List<StaffHistory>() { localItem });
            return true;
        }

        /// <summary>
        /// Records whose Date falls in the one-day window starting at date.
        /// </summary>
        public List<StaffHistory> GetStaffHistory(long projectId, DateTime date, long userId)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("FieldForceId", userId);
            query.GreaterThanOrEqual("Date", date);
            query.LessThan("Date", date.AddDays(1));

            return _database.Get<StaffHistory>(projectId.ToString(), query.ToQuery());
        }

        public async Task<bool> FetchAndCacheManPowerRatingAsync(long projectId, long userId, int limit, DateTime date, int? activationCampaignId = null)
        {
            var synItem = await _fetch.GetManPowerRatingAsync(userId, limit, date, activationCampaignId);
            if (synItem == null)
            {
                return false;
            }

            // Only the TransactionManPowerGradings list of the converted rating is stored.
            var localItems = Models.ManPowerRating.ConvertToManPowerRating(synItem).TransactionManPowerGradings;
            _database.ReplaceBulk(projectId.ToString(), localItems);
            return true;
        }

        /// <summary>
        /// Ratings are selected by FieldForceId alone.
        /// </summary>
        public List<TransactionManPowerGrade> GetManPowerRatings(long projectId, long userId)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("FieldForceId", userId);

            return _database.Get<TransactionManPowerGrade>(projectId.ToString(), query.ToQuery());
        }

        public TransactionManPowerGrade GetManPowerRating(long projectId, int id)
        {
            return _database.GetById<TransactionManPowerGrade>(projectId.ToString(), id);
        }

        /// <summary>
        /// The record is looked up by the day alone, formatted as the eight digits yyyyMMdd. No
        /// outlet id is part of the key.
        /// </summary>
        public OutletStatus GetOutletStaffStatus(long projectId, DateTime date)
        {
            return _database.GetById<OutletStatus>(projectId.ToString(), date.ToString("yyyyMMdd"));
        }

        public async Task<bool> FetchOutletStaffStatusAsync(long projectId, int outletId, DateTime date)
        {
            var synItems = await _fetch.GetOutletStaffStatus(outletId, date);
            if (synItems == null)
            {
                return false;
            }

            // The converted status is upserted as a single record, replacing any record with the
            // same key.
            var localItems = OutletStatus.ConvertToOutletStatus(synItems, _setting.ImageBaseUrl);
            _database.Upsert(projectId.ToString(), localItems);
            return true;
        }

        /// <summary>
        /// Nothing is stored locally, and a null response from the server gives null.
        /// </summary>
        public async Task<PromoterProfile> GenerateAndFetchNewPromoterPassword(long userId)
        {
            var synItem = await _fetch.GetGenerateNewPromoterPassword(userId);
            return synItem != null ? PromoterProfile.ConvertSynPromoterPasswordToPromoterPassword(synItem) : null;
        }

        /// <summary>
        /// forAdhoc is only passed through to GetCampaignEvent. A null result returns false;
        /// otherwise the converted events go to ReplaceBulk.
        /// </summary>
        public async Task<bool> FetchAndCacheCampaignsAsync(long projectId, bool forAdhoc = false)
        {
            var synItems = await _fetch.GetCampaignEvent(forAdhoc);
            if (synItems == null)
            {
                return false;
            }

            var items = synItems?.Select(CampaignEvent.ToCampaignEvent);
            _database.ReplaceBulk(projectId.ToString(), items);
            return true;
        }
        
        /// <summary>
        /// The effective and expiry dates only bound the server request, and the converted
        /// promoters go to ReplaceBulk.
        /// </summary>
        public async Task<bool> FetchAndCachePromotersAsync(long projectId, DateTime effectiveDate, DateTime expiryDate)
        {
            var synItem = await _fetch.GetPromoter(effectiveDate, expiryDate);
            if (synItem == null)
            {
                return false;
            }

            var localItems = synItem?.Select(AssignPromoter.SynPromoterToPromoter);
            _database.ReplaceBulk(projectId.ToString(), localItems);
            return true;
        }

        /// <summary>
        /// No conditions are added, so the query is not narrowed by any field.
        /// </summary>
        public List<AssignPromoter> GetAssignPromoters(long projectId)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            return _database.Get<AssignPromoter>(projectId.ToString(), query.ToQuery());
        }

        /// <summary>
        /// As in GetAssignPromoters, the query has no conditions.
        /// </summary>
        public List<CampaignEvent> GetCampaignEvents(long projectId)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            return _database.Get<CampaignEvent>(projectId.ToString(), query.ToQuery());
        }
    }
}
