/*
 * Declares feedback access as fetch-then-read pairs. The async FetchAndCache methods return a
 * bool, and the synchronous Get methods with matching keys return lists.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;

namespace Synergy.Base.Core.Services
{
    public interface IFeedbackService
    {
        /// <summary>
        /// Feedback types are keyed by two ids, a global project id and a task project id.
        /// </summary>
        List<FeedbackType> GetFeedbackTypes(long globalProjectId, long taskProjectId);
        Task<bool> FetchAndCacheFeedbackTypesAsync(long globalProjectId, long taskProjectId);
        Task<bool> FetchAndCacheFeedbacksAsync(long projectId, DateTime date);
        List<Feedback> GetFeedbacks(long projectId, DateTime date);
        void UpsertFeedback(long projectId, Feedback feedback);
    }
}
