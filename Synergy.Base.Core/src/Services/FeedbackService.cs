/*
 * Caches feedback types and feedbacks from the fetch service in the local database and reads them
 * back. Feedback types of many task projects share the database named by the global project id and
 * are told apart by their FeedbackProjectId field, so a refresh replaces only one task project's
 * rows. Feedbacks are fetched for a date, converted with the image base URL from settings, and
 * merged so that locally stored items with the same TransactionId are kept as they are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Services
{
    public class FeedbackService : BaseService, IFeedbackService
    {
        private readonly IDatabaseService _database;
        private readonly IFetchService _fetch;
        private readonly ISettingService _settings;

        public FeedbackService(IDatabaseService database, IFetchService fetch, ISettingService settings)
        {
            _database = database;
            _fetch = fetch;
            _settings = settings;
        }

        /// <summary>
        /// Read from settings on each access, so a changed setting applies to the next fetch.
        /// </summary>
        private string ImageBaseUrl => _settings.ImageBaseUrl;

        /// <summary>
        /// Queries the global project's database and keeps only types tagged with this task
        /// project's id.
        /// </summary>
        public List<FeedbackType> GetFeedbackTypes(long globalProjectId, long taskProjectId)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("FeedbackProjectId", taskProjectId);

            return _database.Get<FeedbackType>(globalProjectId.ToString(), query.ToQuery());
        }

        /// <summary>
        /// A null fetch result returns false and leaves the cache untouched; Convert stamps each
        /// item with taskProjectId so GetFeedbackTypes finds it later.
        /// </summary>
        public async Task<bool> FetchAndCacheFeedbackTypesAsync(long globalProjectId, long taskProjectId)
        {
            var items = await _fetch.GetFeedbackTypes(taskProjectId);
            
            if(items == null)
                return false;

            var convertedItems = items.Select(x => FeedbackType.Convert(x, taskProjectId)).ToList();

            // Replaces this task project's stored types with the fetched ones, keeping other task
            // projects' types.
            _database.ReplaceBulk(globalProjectId.ToString(), GetFeedbackTypes(globalProjectId, taskProjectId), convertedItems);

            return true;
        }

        public void UpsertFeedback(long projectId, Feedback feedback)
        {
            _database.Upsert(projectId.ToString(), feedback);
        }

        /// <summary>
        /// A null fetch result returns false without writing; otherwise the method returns true,
        /// even when every fetched item was already cached.
        /// </summary>
        public async Task<bool> FetchAndCacheFeedbacksAsync(long projectId, DateTime date)
        {
            var items = await _fetch.GetFeedbacks(date);

            if(items == null)
                return false;

            var convertedItems = items.Select(x => Feedback.ConvertSynFeedbackToNonUploadFeedback(x, ImageBaseUrl)).ToList();

            //Skip items that already exist locally so they are not overwritten
            var cachedItems = GetFeedbacks(projectId, date);
            if (cachedItems != null && cachedItems.Any())
            {
                // Keeps fetched items whose TransactionId matches no cached one. For example,
                // fetching A, B and C with B cached writes only A and C.
                var itemsToCache = convertedItems.Where(x => cachedItems.All(y => x.TransactionId != y.TransactionId)).ToList();
                _database.UpsertBulk(projectId.ToString(), itemsToCache);
                return true;
            }

            _database.UpsertBulk(projectId.ToString(), convertedItems);

            return true;
        }

        /// <summary>
        /// The window is [date, date + 1 day): a midnight date covers that calendar day, but a
        /// 15:00 date covers 15:00 to 15:00 the next day.
        /// </summary>
        public List<Feedback> GetFeedbacks(long projectId, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.GreaterThanOrEqual("TransactionDateTime", date);
            query.LessThan("TransactionDateTime", date.AddDays(1));

            return _database.Get<Feedback>(projectId.ToString(), query.ToQuery());
        }
    }
}
