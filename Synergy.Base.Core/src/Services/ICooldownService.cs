/*
 * Runs an action or async function keyed by project and unique id under a cooldown period, with a
 * flag to force it, and clears a project's cooldown records.
 */
using System;
using System.Threading.Tasks;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Services
{
    public interface ICooldownService
    {
        void Run(long projectId, string uniqueId, TimeSpan cooldownTimeSpan, Action action, bool isForce = false);
        Task Run(long projectId, string uniqueId, TimeSpan cooldownTimeSpan, Func<Task> function, bool isForce = false);
        void ClearCooldownRecords(long projectId);
    }
}
