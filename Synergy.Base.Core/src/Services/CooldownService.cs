/*
 * Throttles actions per project. Each run is keyed by a unique id, and its last run time is kept
 * as a CoolDownRecord in that project's database. An action runs again only once more than the
 * cooldown has passed since that time, or when forced.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Services
{
    public class CooldownService : ICooldownService
    {
        private readonly IDatabaseService _database;

        public CooldownService(IDatabaseService database)
        {
            _database = database;
        }

        public void Run(long projectId, string uniqueId, TimeSpan cooldownTimeSpan, Action action, bool isForce = false)
        {
            // A missing record starts a new one under uniqueId; the stored time decides whether
            // the action is due.
            var runRecord = GetLastRunRecord(projectId, uniqueId) ?? new CoolDownRecord(uniqueId);
            if (!ShouldRun(runRecord.LastRunDateTime, cooldownTimeSpan) && !isForce)
            {
                return;
            }

            // If the action throws, the time is not advanced but the record is still saved, so the
            // next call runs it again at once; the exception still propagates to the caller.
            try
            {
                action();
                runRecord.LastRunDateTime = DateTime.Now;
            }
            finally
            {
                UpsertCoolDownRecord(projectId, runRecord);
            }
        }

        public async Task Run(long projectId, string uniqueId, TimeSpan cooldownTimeSpan, Func<Task> function, bool isForce = false)
        {
            var runRecord = GetLastRunRecord(projectId, uniqueId) ?? new CoolDownRecord(uniqueId);
            if (!ShouldRun(runRecord.LastRunDateTime, cooldownTimeSpan) && !isForce)
            {
                return;
            }

            try
            {
                await function();
                runRecord.LastRunDateTime = DateTime.Now;
            }
            finally
            {
                UpsertCoolDownRecord(projectId, runRecord);
            }
        }

        public void ClearCooldownRecords(long projectId)
        {
            // Deletes every cooldown record of the project, so each action is due on its next
            // call.
            _database.DeleteAll<CoolDownRecord>(projectId.ToString());
        }

        private CoolDownRecord GetLastRunRecord(long projectId, string key)
        {
            return _database.GetById<CoolDownRecord>(projectId.ToString(), key);
        }

        private void UpsertCoolDownRecord(long projectId, CoolDownRecord record)
        {
            _database.Upsert(projectId.ToString(), record);
        }

        private static bool ShouldRun(DateTime lastRunTime, TimeSpan cooldownSpan)
        {
            // The test is strictly greater. With a 30-minute cooldown and a last run 20 minutes
            // ago, 20 > 30 is false and the call is skipped; at 31 minutes it runs.
            return (DateTime.Now - lastRunTime).TotalMinutes > cooldownSpan.TotalMinutes;
        }
    }
}
