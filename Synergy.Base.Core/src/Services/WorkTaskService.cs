/*
 * Pulls work tasks and related transaction data through the fetch service, converts them to local
 * models and caches them in the database service, partitioned by project id and, for tasks and
 * progress, a mode string. FetchAndCacheTasksAsync is the main path: it fetches by user role,
 * converts the tasks, wraps them with check-in, check-out and feedback presets, purges entries of
 * tasks that vanished or changed list, and then writes the new list. The other methods read cached
 * tasks, progress, stock requests, grade weightage and scoring data through LiteDbQueryBuilder
 * queries, or delete rows older than an expiry window. A null result from a fetch call is reported
 * as null or false; an empty one is kept apart from null.
 */
using LiteDB;
using Newtonsoft.Json;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Replies;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Synergy.Base.Core.Services
{
    public class WorkTaskService : BaseService, IWorkTaskService, INotifyPropertyChanged
    {
        private readonly IDatabaseService _database;
        private readonly IFetchService _fetch;
        private readonly ISettingService _setting;
		private readonly IAuthenticationService _auth;
        private readonly IEntryService _entry;

        public WorkTaskService(IDatabaseService database,
            IFetchService fetch,
            ISettingService setting,
            IEntryService entry,
            IAuthenticationService auth)
        {
            _database = database;
            _fetch = fetch;
            _setting = setting;
            _auth = auth;
            _entry = entry;
        } 

        /// <summary>
        /// Read from the signed-in profile on every access, so the fetch branch follows whoever is
        /// signed in at call time.
        /// </summary>
        private UserRoles CurrentUserRole => _auth.GetSignedInProfile().Role;

        public async Task<List<WorkTask>> FetchAndCacheTasksAsync
            (long projectId, int projectOutletId, DateTime visitDate, OutletTasksMode mode, int? activatonCampaignId = null)
        {
            List<SynOutletTask> fetchedSynOutletTasks;
            // In the promoter role the campaign filter is required: a null activatonCampaignId
            // makes .Value throw InvalidOperationException.
            if (CurrentUserRole == UserRoles.Promoter)
            {
                fetchedSynOutletTasks = await _fetch.GetOutletTasks(projectOutletId, visitDate, activatonCampaignId.Value);
            }
            else
            {
                fetchedSynOutletTasks = await _fetch.GetOutletTasks(projectOutletId, visitDate);
            }

            
            
            // Null ends the call before anything is cleaned or cached, so existing entries and the
            // cache stay as they were.
            if (fetchedSynOutletTasks == null)
            {
                return null;
            }

            // An empty result also skips caching; it must stop here because AddPresetWorkTasks
            // reads fields off the first task and would hit a null reference on an empty list.
            if (!fetchedSynOutletTasks.Any())
            {
                return new List<WorkTask>();
            }

            // Each server task becomes a WorkTask stamped with the requested visit date and the
            // configured image base URL.
            var fetchedTasks = fetchedSynOutletTasks
                .Select(t => WorkTask.ConvertOutletTaskToWorkTask(t,visitDate,_setting.ImageBaseUrl))
                .ToList();

            // Presets go in before annotation, cleanup and caching, so all three see the full
            // list, for example 4 fetched tasks become 7.
            AddPresetWorkTasks(fetchedTasks, projectOutletId, visitDate);
            WorkTask.OneTimeAnnotateTasks(fetchedTasks);

            // Cleanup must run before ReplaceBulk because it compares against the previously
            // cached tasks; once they are replaced, removed or relisted tasks can no longer be
            // detected.
            CleanupEntryCache(projectId, projectOutletId, visitDate, mode.ToString(), fetchedTasks);

            // The mode name is the same key GetLocalWorkTasks used during cleanup, so the next
            // fetch compares against this list.
            _database.ReplaceBulk(projectId.ToString(), mode.ToString(), fetchedTasks);
            
            return fetchedTasks;
        }

        /// <summary>
        /// Local tasks are read for the same outlet, visit day and mode key but without a campaign
        /// filter, so a promoter's comparison includes cached tasks of other campaigns at that
        /// outlet.
        /// </summary>
        private void CleanupEntryCache(long projectId, int projectOutletId, DateTime visitDate, string mode, 
            List<WorkTask> fetchedItems)
        {
            var localItems = GetLocalWorkTasks(projectId, projectOutletId, mode, visitDate);
            RemovedTaskEntriesCleanup(projectId, localItems, fetchedItems);
            ModifiedMasterListCleanup(projectId, localItems, fetchedItems);
        }

        /// <summary>
        /// Tasks are paired by TaskId in a nested scan; a pair whose ListId differs has its entries
        /// dropped. For example, local task 7 with ListId 3 against fetched task 7 with ListId 4
        /// calls RemoveEntries(projectId, 7).
        /// </summary>
        private void ModifiedMasterListCleanup(long projectId, List<WorkTask> localItems, List<WorkTask> fetchedItems)
        {
            foreach (var localItem in localItems)
            {
                foreach (var fetchedItem in fetchedItems)
                {
                    if (localItem.TaskId == fetchedItem.TaskId)
                    {
                        if (localItem.ListId != fetchedItem.ListId)
                        {
                            _entry.RemoveEntries(projectId, localItem.TaskId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any local task whose TaskId appears nowhere in the fetched list loses its entries: local
        /// {1, 2, 5} against fetched {1, 2} removes the entries of task 5 only.
        /// </summary>
        private void RemovedTaskEntriesCleanup(long projectId, List<WorkTask> localItems, List<WorkTask> fetchedItems)
        {
            var itemsToBeRemoved = localItems
                .Where(x => fetchedItems.All(y => y.TaskId != x.TaskId))
                .ToList();

            foreach (var item in itemsToBeRemoved)
            {
                _entry.RemoveEntries(projectId, item.TaskId);
            }
        }

        /// <summary>
        /// Requires at least one task, because the campaign and project ids come from the first
        /// fetched task rather than from the caller's projectId. The result order is Check In, the
        /// fetched tasks, Check Out, then Feedback.
        /// </summary>
        private void AddPresetWorkTasks(List<WorkTask> fetchedTasks, int projectOutletId, DateTime visitDate)
        {
            var firstFetchedTask = fetchedTasks.FirstOrDefault();
            var activationCampaignId = firstFetchedTask.ActivationCampaignId;
            var projectId = firstFetchedTask.ProjectId;

            // The presets carry the full visitDate as passed, time part included.
            fetchedTasks.Insert(0, new WorkTask
            {
                Name = "Check In",
                TaskType = TaskTypes.CheckIn,
                ProjectOutletId = projectOutletId,
                ActivationCampaignId = activationCampaignId,
                ProjectId = projectId,
                VisitDate = visitDate
            });

            fetchedTasks.Add(new WorkTask
            {
                Name = "Check Out",
                TaskType = TaskTypes.CheckOut,
                ProjectOutletId = projectOutletId,
                ActivationCampaignId = activationCampaignId,
                ProjectId = projectId,
                VisitDate = visitDate
            });

            fetchedTasks.Add(new WorkTask
            {
                Name = "Feedback",
                TaskType = TaskTypes.Feedback,
                ProjectOutletId = projectOutletId,
                ActivationCampaignId = activationCampaignId,
                ProjectId = projectId,
                VisitDate = visitDate
            });
        }

        /// <summary>
        /// Matches on visitDate.Date, so only rows whose stored VisitDate equals midnight of that
        /// day are returned; the key picks the mode partition within the project.
        /// </summary>
        public List<WorkTask> GetLocalWorkTasks(long projectId, int projectOutletId, string key, DateTime visitDate)
        {

            var queryBuilder = LiteDbQueryBuilder.NewQuery();
            queryBuilder.Equals(nameof(WorkTask.ProjectOutletId), projectOutletId);
            queryBuilder.Equals(nameof(WorkTask.VisitDate), visitDate.Date);

            var localWorkTasks = _database.Get<WorkTask>(projectId.ToString(), key, queryBuilder.ToQuery());
            return localWorkTasks;
        }

        /// <summary>
        /// Same as GetLocalWorkTasks, narrowed further to one activation campaign.
        /// </summary>
        public List<WorkTask> GetLocalWorkTasksPromoter(long projectId, int projectOutletId, int activationCampaignId, string key, DateTime visitDate)
        {

            var queryBuilder = LiteDbQueryBuilder.NewQuery();
            queryBuilder.Equals(nameof(WorkTask.ProjectOutletId), projectOutletId);
            queryBuilder.Equals(nameof(WorkTask.VisitDate), visitDate.Date);
            queryBuilder.Equals(nameof(WorkTask.ActivationCampaignId), activationCampaignId);
            
            var localWorkTasks = _database.Get<WorkTask>(projectId.ToString(), key, queryBuilder.ToQuery());
            return localWorkTasks;
        }

        /// <summary>
        /// Looks up a single task by its id string inside the project and key partition.
        /// </summary>
        public WorkTask GetLocalWorkTask(long projectId, string key, string workTaskId)
        {
            var localWorkTask = _database.GetById<WorkTask>(projectId.ToString(), key, workTaskId);
            return localWorkTask;
        }

        /// <summary>
        /// Removes tasks whose CachedDateTime is at or before local now minus the expiry, so with a
        /// two-day expiry at 10:00 everything cached up to 10:00 two days earlier goes.
        /// </summary>
        public void DeleteExpiredWorkTasks(long projectId, string key, TimeSpan expiryDuration)
        {
            var expiryDateTime = DateTime.Now.Subtract(expiryDuration);
            var queryBuilder = LiteDbQueryBuilder.NewQuery();
            queryBuilder.LessThanOrEqual(nameof(WorkTask.CachedDateTime), expiryDateTime);
            
            _database.Delete<WorkTask>(projectId.ToString(), key, queryBuilder.ToQuery());
        }

        /// <summary>
        /// Here mode is already a string, so ToString returns it unchanged; the key must match the
        /// one the getters are called with.
        /// </summary>
        public void UpsertWorkTasks(long projectId, string mode, List<WorkTask> tasks)
        {
            _database.UpsertBulk(projectId.ToString(), mode.ToString(), tasks);
        }

        /// <summary>
        /// An empty query applies no filter, so every task under the key is returned.
        /// </summary>
        public List<WorkTask> GetAllWorkTasks(long projectId, string key)
        {
            var queryBuilder = LiteDbQueryBuilder.NewQuery();
            var localWorkTasks = _database.Get<WorkTask>(projectId.ToString(), key, queryBuilder.ToQuery());
            return localWorkTasks;
        }

        /// <summary>
        /// The six related-transaction fetchers share one contract: null from the fetch service
        /// gives null, otherwise every server item is converted into a new list; nothing is cached.
        /// </summary>
        public async Task<List<TransactionPlanogram>> FetchRelatedPlanogramTransactionsAsync(long transactionId)
        {
            List<TransactionPlanogram> plano = null;
            var fetchedResults = await _fetch.GetRelatedPlanogramTransactions(transactionId);

            if (fetchedResults != null)
            {
                var fetchedTransaction = fetchedResults.Select(x=> TransactionPlanogram.ConvertSynTransactionPlanogramToTransactionPlanogram(x)).ToList();
                plano = fetchedTransaction;
            }

            return plano;
        }

        /// <summary>
        /// Same contract for promotion transactions; the local name plano is reused from the
        /// planogram variant.
        /// </summary>
        public async Task<List<TransactionPromotion>> FetchRelatedPromotionTransactionsAsync(long transactionId)
        {
            List<TransactionPromotion> plano = null;
            var fetchedResults = await _fetch.GetRelatedPromotionTransactions(transactionId);

            if (fetchedResults != null)
            {
                var fetchedTransaction = fetchedResults.Select(x => TransactionPromotion.ConvertSynTransactionPromotionToTransactionPromotion(x)).ToList();
                plano = fetchedTransaction;
            }

            return plano;
        }

        /// <summary>
        /// Same null-or-converted contract for share-of-shelf transactions.
        /// </summary>
        public async Task<List<TransactionShareOfShelf>> FetchRelatedShelfShareTransactionsAsync(long transactionId)
        {
            List<TransactionShareOfShelf> transaction = null;
            var fetchedResults = await _fetch.GetRelatedShareOfShelfTransactions(transactionId);

            if (fetchedResults != null)
            {
                var fetchedTransaction = fetchedResults.Select(x => TransactionShareOfShelf.ConvertSynTransactionShareOfShelfToTransactionShareOfShelf(x)).ToList();
                transaction = fetchedTransaction;
            }

            return transaction;
        }

        /// <summary>
        /// Same null-or-converted contract for out-of-stock transactions.
        /// </summary>
        public async Task<List<TransactionOutOfStock>> FetchRelatedOutOfStockTransactionsAsync(long transactionId)
        {
            List<TransactionOutOfStock> transaction = null;
            var fetchedResults = await _fetch.GetRelatedOutOfStockTransactions(transactionId);

            if (fetchedResults != null)
            {
                var fetchedTransaction = fetchedResults.Select(x => TransactionOutOfStock.ConvertSynTransactionOutOfStockToTransactionOutOfStock(x)).ToList();
                transaction = fetchedTransaction;
            }

            return transaction;
        }

        /// <summary>
        /// Same null-or-converted contract for price-check transactions.
        /// </summary>
        public async Task<List<TransactionPriceCheck>> FetchRelatedPriceCheckTransactionsAsync(long transactionId)
        {
            List<TransactionPriceCheck> transaction = null;
            var fetchedResults = await _fetch.GetRelatedPriceCheckTransactions(transactionId);

            if (fetchedResults != null)
            {
                var fetchedTransaction = fetchedResults.Select(x => TransactionPriceCheck.ConvertSynTransactionPriceCheckToTransactionPriceCheck(x)).ToList();
                transaction = fetchedTransaction;
            }

            return transaction;
        }

        /// <summary>
        /// Same null-or-converted contract for aging transactions.
        /// </summary>
        public async Task<List<TransactionAging>> FetchRelatedAgingTransactionsAsync(long transactionId)
        {
            List<TransactionAging> transaction = null;
            var fetchedResults = await _fetch.GetRelatedAgingTransactions(transactionId);

            if (fetchedResults != null)
            {
                var fetchedTransaction = fetchedResults.Select(x => TransactionAging.ConvertSynTransactionAgingToTransactionAging(x)).ToList();
                transaction = fetchedTransaction;
            }

            return transaction;
        }

        /// <summary>
        /// Same null-or-converted contract for inventory transactions.
        /// </summary>
        public async Task<List<TransactionInventory>> FetchRelatedInventoryTransactionsAsync(long transactionId)
        {
            List<TransactionInventory> transaction = null;
            var fetchedResults = await _fetch.GetRelatedInventoryTransactions(transactionId);

            if (fetchedResults != null)
            {
                var fetchedTransaction = fetchedResults.Select(x => TransactionInventory.ConvertSynTransactionInventoryToTransactionInventory(x)).ToList();
                transaction = fetchedTransaction;
            }

            return transaction;
        }

        /// <summary>
        /// Stock requests live at project level with no mode key, unlike work tasks.
        /// </summary>
        public void UpsertSupervisorStockRequest(long projectId, List<TransactionStockRequest> stockRequests)
        {
            _database.UpsertBulk(projectId.ToString(),stockRequests);
        }

        /// <summary>
        /// PlannedDate is compared exactly with taskDate, time part included, so a caller passing a
        /// time other than the stored one gets nothing back.
        /// </summary>
        public List<TransactionStockRequest> GetSupervisorStockRequest(long projectId, DateTime taskDate)
        {
            var queryBuilder = LiteDbQueryBuilder.NewQuery();
            queryBuilder.Equals(nameof(TransactionStockRequest.PlannedDate), taskDate);

            var localStockRequests = _database.Get<TransactionStockRequest>(projectId.ToString(), queryBuilder.ToQuery());
            return localStockRequests;
        }

        /// <summary>
        /// Returns false only when the fetch gives null; it returns true even when nothing new was
        /// stored.
        /// </summary>
        public async Task<bool> FetchAndCacheStockRequestsAsync(long projectId, long userId, DateTime date)
        {
            var requests = await _fetch.GetStockRequest(userId, date);

            if (requests == null)
            {
                return false;
            }

            var fetchedItems = requests?.Select(x => TransactionStockRequest.ConvertToTransactionStockRequest(x,_setting.ImageBaseUrl)).ToList();
            // The comparison set comes from an exact PlannedDate match on the same date, so
            // requests cached under other dates are not seen as duplicates.
            var cachedItems = GetSupervisorStockRequest(projectId, date);

            // Only requests whose TransactionId is not cached yet are written, and cached copies
            // keep their local state: server {10, 11, 12} against cache {11} upserts 10 and 12.
            var unCachedRequests = fetchedItems
                .Where(x => cachedItems.All(y => y.TransactionId != x.TransactionId))
                .ToList();

            _database.UpsertBulk(projectId.ToString(), unCachedRequests);
            return true;
        }

        /// <summary>
        /// Null from the fetch gives false; otherwise the whole server result becomes one
        /// GradeWeightage upserted under the project.
        /// </summary>
        public async Task<bool> FetchAndCacheGradeWeightageAsync(long projectId)
        {
            var gradeWeightage = await _fetch.GetGradeWeightage();

            if (gradeWeightage == null)
            {
                return false;
            }

            var converted = GradeWeightage.ConvertToGradeWeightage(gradeWeightage);
            
            _database.Upsert(projectId.ToString(), converted);
            return true;
        }

        public void UpsertManPowerGrade(long projectId, TransactionManPowerGrade grades)
        {
            _database.Upsert(projectId.ToString(), grades);
        }

        /// <summary>
        /// The empty query means the record returned is whichever single GradeWeightage the
        /// database service yields for the project.
        /// </summary>
        public GradeWeightage GetGradeWeightage(long projectId)
        {
            var queryBuilder = LiteDbQueryBuilder.NewQuery();

            var grades = _database.GetOne<GradeWeightage>(projectId.ToString(), queryBuilder.ToQuery());
            return grades;
        }

        /// <summary>
        /// The Select is deferred, so each question is converted only when ReplaceBulk enumerates
        /// the sequence.
        /// </summary>
        public async Task<bool> FetchAndCacheScoringQuestionsAsync(long projectId)
        {
            var questions = await _fetch.GetActivationScoringQuestions(projectId);

            if (questions == null)
            {
                return false;
            }

            var input = questions?.Select(x => ActivationScoringQuestion.ConvertToActivationScoringQuestion(x));
            
            _database.ReplaceBulk(projectId.ToString(), input);
            return true;
        }

        /// <summary>
        /// Same pattern as the scoring questions, but the server call is scoped to one outlet and
        /// date, while ReplaceBulk still targets the project's whole summary store.
        /// </summary>
        public async Task<bool> FetchAndCacheScoringHistoryAsync(long projectId, int projectOutletId, DateTime date)
        {
            var summaries = await _fetch.GetActivationScoringHistory(projectId, projectOutletId, date);
            if (summaries == null)
            {
                return false;
            }

            var input = summaries?.Select(x => ActivationScoringSummary.Convert(x));

            _database.ReplaceBulk(projectId.ToString(), input);
            return true;
        }

        /// <summary>
        /// Half-open window [date, date plus one day): a date at midnight of day D matches D 00:00
        /// up to but excluding D+1 00:00, and a date at 15:00 shifts the window to 15:00 the next
        /// day.
        /// </summary>
        public List<ActivationScoringSummary> GetScoringHistory(long projectId, int projectOutletId, DateTime date)
        {
            var queryBuilder = LiteDbQueryBuilder.NewQuery();
            queryBuilder.Equals(nameof(ActivationScoringSummary.ProjectOutletId), projectOutletId);
            queryBuilder.GreaterThanOrEqual(nameof(ActivationScoringSummary.Date), date);
            queryBuilder.LessThan(nameof(ActivationScoringSummary.Date), date.AddDays(1));

            var summaries = _database.Get<ActivationScoringSummary>(projectId.ToString(), queryBuilder.ToQuery());
            return summaries;
        }

        /// <summary>
        /// The empty query returns every cached scoring question for the project.
        /// </summary>
        public List<ActivationScoringQuestion> GetScoringQuestions(long projectId)
        {
            var queryBuilder = LiteDbQueryBuilder.NewQuery();

            var questions = _database.Get<ActivationScoringQuestion>(projectId.ToString(), queryBuilder.ToQuery());
            return questions;
        }

        /// <summary>
        /// Filters on TaskDate at midnight of the visit day across all outlets under the key.
        /// </summary>
        public List<WorkProgress> GetAllWorkProgresses(long projectId, string key, DateTime visitDate)
        {
            var queryBuilder = LiteDbQueryBuilder.NewQuery();
            queryBuilder.Equals(nameof(WorkProgress.TaskDate), visitDate.Date);
            
            var workProgresses = _database.Get<WorkProgress>(projectId.ToString(), key, queryBuilder.ToQuery());
            return workProgresses;
        }

        /// <summary>
        /// Overload that also narrows to one outlet.
        /// </summary>
        public List<WorkProgress> GetAllWorkProgresses(long projectId, int projectOutletId, string key, DateTime visitDate)
        {
            var queryBuilder = LiteDbQueryBuilder.NewQuery();
            queryBuilder.Equals(nameof(WorkProgress.ProjectOutletId), projectOutletId);
            queryBuilder.Equals(nameof(WorkProgress.TaskDate), visitDate.Date);

            var workProgresses = _database.Get<WorkProgress>(projectId.ToString(), key, queryBuilder.ToQuery());
            return workProgresses;
        }

        /// <summary>
        /// The enum's name becomes the string key, so it lines up with getters called with
        /// mode.ToString().
        /// </summary>
        public void UpsertWorkProgress(long projectId, OutletTasksMode mode, WorkProgress progress)
        {
            _database.Upsert(projectId.ToString(), mode.ToString(), progress);
        }

        /// <summary>
        /// Same expiry rule as DeleteExpiredWorkTasks, applied to LastUpdate instead of
        /// CachedDateTime.
        /// </summary>
        public void DeleteExpiredWorkProgress(long projectId, string key, TimeSpan expiryDuration)
        {
            var expiryDateTime = DateTime.Now.Subtract(expiryDuration);
            var queryBuilder = LiteDbQueryBuilder.NewQuery();
            queryBuilder.LessThanOrEqual(nameof(WorkProgress.LastUpdate), expiryDateTime);

            _database.Delete<WorkProgress>(projectId.ToString(), key, queryBuilder.ToQuery());
        }
    }
}
