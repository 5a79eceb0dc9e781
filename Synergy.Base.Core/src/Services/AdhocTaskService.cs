/*
 * Downloads ad hoc tasks for one date, converts each to a local AdhocTask and replaces a project's
 * cached set in the database. It later reads that cache back, filtered by a date window, a reason
 * and an outlet. Both cache operations use the project id as a string for the database key, so
 * GetAdhocTasks only sees what an earlier fetch stored under that same key. The remaining methods
 * are small helpers: a fixed list of task types and the staff names on one task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Services
{
    public class AdhocTaskService : BaseService, IAdhocTaskService
    {
        private readonly IDatabaseService _database;
        private readonly IFetchService _fetch;

        public AdhocTaskService(IDatabaseService database, IFetchService fetch)
        {
            _database = database;
            _fetch = fetch;
        }

        /// <summary>
        /// Returns false and leaves the cache untouched when the fetch yields null. An empty but
        /// non-null result still goes to ReplaceBulk and returns true.
        /// </summary>
        public async Task<bool> FetchAndCacheAdhocTasksAsync(long projectId, DateTime date)
        {
            var syncTasks = await _fetch.GetAdhocTasks(
                date,
                null,
                null,
                true);

            if (syncTasks == null)
                return false;

            // Select is lazy, so each conversion runs only when ReplaceBulk enumerates the
            // sequence.
            var tasks = syncTasks?
                .Select(AdhocTask.ConvertSynAdhocTaskToNonUploadAdhocTask);

            _database.ReplaceBulk<AdhocTask>(projectId.ToString(), tasks);

            return true;
        }

        public List<string> GetAdHocTaskTypes(long projectId)
        {
            // A new list is built on every call, so a caller may change it without affecting other
            // callers.
            return new List<string>
            {
                "TASK",
                "MEETING",
                "TRAINING",
                "CLIENT REQUEST"
            };
        }

        /// <summary>
        /// A null Staffs collection gives an empty list. Otherwise names come back in Staffs order,
        /// one per staff, duplicates and nulls included.
        /// </summary>
        public List<string> GetStaffNames(AdhocTask adHocTask)
        {
            var staffNames = new List<string>();

            if (adHocTask.Staffs != null)
            {
                foreach (var staff in adHocTask.Staffs)
                {
                    staffNames.Add(staff.FullName);
                }
            }

            return staffNames;
        }

        public List<AdhocTask> GetAdhocTasks(long projectId, DateTime date, int? projectOutletId, string reason)
        {
            // A task matches when it has started by midnight after the given day and has not
            // expired before that day's midnight. For example, day D at 15:30 gives EffectiveDate
            // <= D+1 00:00 and ExpiryDate >= D 00:00, whatever the time of day.
            var query = LiteDbQueryBuilder.NewQuery()
                .LessThanOrEqual("EffectiveDate", date.Date.AddDays(1))
                .GreaterThanOrEqual("ExpiryDate", date.Date);

            // The literal "All" skips the reason filter; any other value, including null, is
            // compared for equality.
            if (reason != "All")
                query.Equals("Reason", reason);

            // A null outlet id leaves all outlets in the result.
            if (projectOutletId != null)
                query.Equals("ProjectOutletId", projectOutletId);

            return _database.Get<AdhocTask>(projectId.ToString(), query.ToQuery());
        }
    }
}
