/*
 * Declares per-project storage of EntryGeneric records. It covers plain upserts, a separate queue
 * read and cleared through its own methods, error entries, lookups by outlet, task, item, product,
 * mode and date, removal and age-based expiry, and attendance check-in handling. Project ids here
 * are long.
 */
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using System;
using System.Collections.Generic;

namespace Synergy.Base.Core.Services
{
    public interface IEntryService
    {
        #region Uploader Notification
        void NotifyUploader(long projectId);
        #endregion

        #region Upsert methods
        void UpsertEntry(long projectId, EntryGeneric entry);
        void UpsertEntries(long projectId, List<EntryGeneric> entry); 
        void UpsertEntryToQueue(long projectId, EntryGeneric entry);
        void UpsertEntriesToQueue(long projectId, List<EntryGeneric> entry);
        #endregion

        #region Fetch Methods
        List<EntryGeneric> GetAllEntriesFromQueue(long projectId);
        List<EntryGeneric> GetAllErrorEntries(long projectId);
        /// <summary>
        /// GetEntry overloads narrow by more keys as they grow. Mode is passed either as an
        /// OutletTasksMode or as a string depending on the overload, so a caller must pick the
        /// overload that matches the form it holds.
        /// </summary>
        EntryGeneric GetEntry(long projectId, TaskTypes task, OutletTasksMode mode);
        EntryGeneric GetEntry(long projectId, int projectOutletId, TaskTypes type, string mode, DateTime date);
        EntryGeneric GetEntry(long projectId, int projectOutletId, TaskTypes task, OutletTasksMode mode, DateTime date);
        EntryGeneric GetEntry(long projectId, int projectOutletId, int taskId, TaskTypes type, string mode, DateTime date);
        EntryGeneric GetEntry(long projectId, int projectOutletId, int taskId, int itemId, TaskTypes type, string mode, DateTime date);
        EntryGeneric GetEntry(long projectId, int projectOutletId, int taskId, int productId, TaskTypes task, OutletTasksMode mode, DateTime date);
        /// <summary>
        /// Adhoc entries are looked up by event id and date only, with no outlet, task or mode.
        /// </summary>
        EntryGeneric GetAdhocEntry(long projectId, int AdhocEventId, DateTime date);

        List<EntryGeneric> GetEntries(long projectId);
        List<EntryGeneric> GetEntries(long projectId, int taskId);
        List<EntryGeneric> GetEntries(long projectId, TaskTypes type, DateTime date);
        List<EntryGeneric> GetEntries(long projectId, int projectOutletId, string mode, DateTime date);
        List<EntryGeneric> GetEntries(long projectId, int projectOutletId, int productId, string mode, DateTime date);
        List<EntryGeneric> GetEntries(long projectId, int projectOutletId, int taskId, TaskTypes type, string mode, DateTime date);
        #endregion

        #region Remove Entries
        /// <summary>
        /// RemoveEntries is overloaded to remove either by task id or by an explicit list of
        /// entries.
        /// </summary>
        void RemoveEntries(long projectId, int taskId);
        void RemoveEntryFromQueue(long projectId, EntryGeneric entry);
        void RemoveEntriesFromQueue(long projectId, List<EntryGeneric> entries);
        void RemoveEntries(long projectId, List<EntryGeneric> entries);
        /// <summary>
        /// Expiry is given as an age in a TimeSpan rather than as a cutoff date.
        /// </summary>
        void DeleteExpiredEntries(long projectId, TimeSpan expiryDuration);
        #endregion

        #region Outlet Attendance ...
        AttendantEntryGeneric GetGlobalCheckInEntry(long projectId);
        /// <summary>
        /// IsCheckinAllowed is the only method here without a project id. It takes the attendance
        /// record, the work task and the mode as its inputs.
        /// </summary>
        bool IsCheckinAllowed(AttendantEntryGeneric attendance, WorkTask workTask, OutletTasksMode taskMode);
        void UpsertAttendanceToSingleCheckinTable(long projectId, AttendantEntryGeneric entry);
        void RemoveGlobalCheckInIfNeeded(long projectId, AttendantEntryGeneric checkOutEntry);
        #endregion
    }
}
