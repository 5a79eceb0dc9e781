/*
 * Contract for ad hoc tasks: fetching and caching them for a project and date, then reading task
 * types, staff names and tasks filtered by outlet and reason, with property change notifications.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Synergy.Base.Core.Models;
using System;
using System.ComponentModel;

namespace Synergy.Base.Core.Services
{
    public interface IAdhocTaskService : INotifyPropertyChanged
    {
        Task<bool> FetchAndCacheAdhocTasksAsync(long projectId, DateTime date);
        List<string> GetAdHocTaskTypes(long projectId);
        List<string> GetStaffNames(AdhocTask adHocTask);
        List<AdhocTask> GetAdhocTasks(long projectId, DateTime date, int? projectOutletId, string reason);
    }
}
