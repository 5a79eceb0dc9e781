/*
 * Persists EntryGeneric records per project, using the project id as the database name, across a
 * main table and a queue table. It also keeps a separate single-slot table that holds one check-in
 * attendance record. Lookups build a LiteDbQueryBuilder query from equality conditions on entry
 * fields and pass it to the database service, with enum arguments written as their ToString()
 * names. In the check-in flow, GetGlobalCheckInEntry reads the slot, IsCheckinAllowed tests a new
 * check-in against it, UpsertAttendanceToSingleCheckinTable fills it, and
 * RemoveGlobalCheckInIfNeeded clears it when a matching check-out arrives. NotifyUploader touches
 * no table and only publishes a messenger event.
 */
using System;
using System.Collections.Generic;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Parameters;
using MvvmCross.Plugin.Messenger;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Services
{
    public class EntryService : IEntryService
    {
        /// <summary>
        /// Every method passes projectId.ToString() as the database name, so each project's entries
        /// are read and written under their own database name.
        /// </summary>
        private readonly IDatabaseService _database;
        /// <summary>
        /// Used only by NotifyUploader.
        /// </summary>
        private readonly IMvxMessenger _messenger;

        public EntryService(IDatabaseService database, IMvxMessenger messenger)
        {
            _database = database;
            _messenger = messenger;
        }

        /// <summary>
        /// Publishes an EntryMessage carrying this service as sender and the project id; no table
        /// is read or written here.
        /// </summary>
        public void NotifyUploader(long projectId)
        {
            _messenger.Publish(new EntryMessage(this, projectId));
        }

        /// <summary>
        /// Writes only to the main table; queue copies go through UpsertEntryToQueue.
        /// </summary>
        public void UpsertEntry(long projectId, EntryGeneric entry)
        {
            _database.Upsert(projectId.ToString(), ValueConfigHelper.EntryMainTable, entry);
        }

        /// <summary>
        /// Bulk form of UpsertEntry, handing the whole list to a single UpsertBulk call on the main
        /// table.
        /// </summary>
        public void UpsertEntries(long projectId, List<EntryGeneric> entry)
        {
            _database.UpsertBulk(projectId.ToString(), ValueConfigHelper.EntryMainTable, entry);
        }

        /// <summary>
        /// Same as UpsertEntry but targets the queue table, which GetAllEntriesFromQueue and
        /// GetAllErrorEntries read and the queue removal methods clear.
        /// </summary>
        public void UpsertEntryToQueue(long projectId, EntryGeneric entry)
        {
            _database.Upsert(projectId.ToString(), ValueConfigHelper.EntryQueueTable, entry);
        }

        public void UpsertEntriesToQueue(long projectId, List<EntryGeneric> entry)
        {
            _database.UpsertBulk(projectId.ToString(), ValueConfigHelper.EntryQueueTable, entry);
        }

        /// <summary>
        /// No condition is added to the query, so every entry in the project's queue table is
        /// returned.
        /// </summary>
        public List<EntryGeneric> GetAllEntriesFromQueue(long projectId)
        {
            var query = LiteDbQueryBuilder.NewQuery();

            return _database.Get<EntryGeneric>(projectId.ToString(),
                                               ValueConfigHelper.EntryQueueTable,
                                               query.ToQuery());
        }

        /// <summary>
        /// Looks only in the queue table, for entries whose FailedToUpload field equals true;
        /// main-table entries are not considered.
        /// </summary>
        public List<EntryGeneric> GetAllErrorEntries(long projectId)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("FailedToUpload", true);

            return _database.Get<EntryGeneric>(projectId.ToString(),
                                               ValueConfigHelper.EntryQueueTable,
                                               query.ToQuery());
        }

        /// <summary>
        /// TaskDate is compared for equality against the full DateTime, so a stored 09:00 value
        /// does not match a midnight argument for the same day. Enums are compared by name, with
        /// TaskMode against mode.ToString() and EntryTaskType against task.ToString().
        /// </summary>
        public EntryGeneric GetEntry(long projectId, int projectOutletId, TaskTypes task, OutletTasksMode mode, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("ProjectOutletId", projectOutletId);
            query.Equals("EntryTaskType", task.ToString());
            query.Equals("TaskMode", mode.ToString());
            query.Equals("TaskDate", date);

            return _database.GetOne<EntryGeneric>(projectId.ToString(),
                                                  ValueConfigHelper.EntryMainTable,
                                                  query.ToQuery());
        }
        /// <summary>
        /// Same as the overload above except TaskMode is taken as a raw string, so it finds only
        /// entries whose stored mode text equals that string exactly, such as a name produced by
        /// OutletTasksMode.ToString().
        /// </summary>
        [Obsolete("Will change to GetEntry with OutletTasksMode")]
        public EntryGeneric GetEntry(long projectId, int projectOutletId, TaskTypes task, string mode, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("ProjectOutletId", projectOutletId);
            query.Equals("EntryTaskType", task.ToString());
            query.Equals("TaskMode", mode);
            query.Equals("TaskDate", date);

            return _database.GetOne<EntryGeneric>(projectId.ToString(),
                                                  ValueConfigHelper.EntryMainTable,
                                                  query.ToQuery());
        }

        /// <summary>
        /// Fixes EntryTaskType to the AdhocTask name and keys the entry by AdhocEventId instead of
        /// outlet or task ids.
        /// </summary>
        public EntryGeneric GetAdhocEntry(long projectId, int adhocEventId, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("EntryTaskType", TaskTypes.AdhocTask.ToString());
            query.Equals("AdhocEventId", adhocEventId);
            query.Equals("TaskDate", date);

            return _database.GetOne<EntryGeneric>(projectId.ToString(),
                                                  ValueConfigHelper.EntryMainTable,
                                                  query.ToQuery());
        }

        /// <summary>
        /// Has no outlet, task or date condition, so any main-table entry of that task type and
        /// mode in the project can satisfy it.
        /// </summary>
        public EntryGeneric GetEntry(long projectId, TaskTypes task, OutletTasksMode mode)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("EntryTaskType", task.ToString());
            query.Equals("TaskMode", mode.ToString());

            return _database.GetOne<EntryGeneric>(projectId.ToString(),
                                                  ValueConfigHelper.EntryMainTable,
                                                  query.ToQuery());
        }

        /// <summary>
        /// Narrowest lookup, adding TaskId and ProductId to the outlet, type, mode and date
        /// conditions.
        /// </summary>
        public EntryGeneric GetEntry(long projectId, int projectOutletId, int taskId, int productId, TaskTypes task, OutletTasksMode mode, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("ProjectOutletId", projectOutletId);
            query.Equals("TaskId", taskId);
            query.Equals("ProductId", productId);
            query.Equals("EntryTaskType", task.ToString());
            query.Equals("TaskMode", mode.ToString());
            query.Equals("TaskDate", date);

            return _database.GetOne<EntryGeneric>(projectId.ToString(),
                                                  ValueConfigHelper.EntryMainTable,
                                                  query.ToQuery());
        }
        /// <summary>
        /// String-mode counterpart of the type-and-mode lookup; the string must equal the stored
        /// TaskMode text.
        /// </summary>
        [Obsolete("Will change to GetEntry with OutletTasksMode")]
        public EntryGeneric GetEntry(long projectId, TaskTypes task, string mode)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("EntryTaskType", task.ToString());
            query.Equals("TaskMode", mode);

            return _database.GetOne<EntryGeneric>(projectId.ToString(),
                                                  ValueConfigHelper.EntryMainTable,
                                                  query.ToQuery());
        }

        /// <summary>
        /// Takes the mode as a string without the obsolete mark, with conditions on outlet, task,
        /// mode, date and type.
        /// </summary>
        public EntryGeneric GetEntry(long projectId, int projectOutletId, int taskId, TaskTypes type, string mode, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();

            query.Equals("ProjectOutletId", projectOutletId);
            query.Equals("TaskId", taskId);
            query.Equals("TaskMode", mode);
            query.Equals("TaskDate", date);
            query.Equals("EntryTaskType", type.ToString());

            return _database.GetOne<EntryGeneric>(projectId.ToString(),
                                                  ValueConfigHelper.EntryMainTable,
                                                  query.ToQuery());
        }

        /// <summary>
        /// Like the previous overload, with an extra ItemId condition.
        /// </summary>
        public EntryGeneric GetEntry(long projectId, int projectOutletId, int taskId, int itemId, TaskTypes type, string mode, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();

            query.Equals("ProjectOutletId", projectOutletId);
            query.Equals("TaskId", taskId);
            query.Equals("ItemId", itemId);
            query.Equals("TaskMode", mode);
            query.Equals("TaskDate", date);
            query.Equals("EntryTaskType", type.ToString());

            return _database.GetOne<EntryGeneric>(projectId.ToString(),
                                                  ValueConfigHelper.EntryMainTable,
                                                  query.ToQuery());
        }

        /// <summary>
        /// No condition is added, so all main-table entries of the project are returned.
        /// </summary>
        public List<EntryGeneric> GetEntries(long projectId)
        {
            var query = LiteDbQueryBuilder.NewQuery();

            return _database.Get<EntryGeneric>(projectId.ToString(),
                                               ValueConfigHelper.EntryMainTable,
                                               query.ToQuery());
        }

        public List<EntryGeneric> GetEntries(long projectId, int taskId)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("TaskId", taskId);

            return _database.Get<EntryGeneric>(projectId.ToString(),
                                               ValueConfigHelper.EntryMainTable,
                                               query.ToQuery());
        }

        /// <summary>
        /// TaskDate is matched exactly, not by day range, so only entries stored with that same
        /// DateTime value are returned.
        /// </summary>
        public List<EntryGeneric> GetEntries(long projectId, TaskTypes type, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("EntryTaskType", type.ToString());
            query.Equals("TaskDate", date);

            return _database.Get<EntryGeneric>(projectId.ToString(),
                                               ValueConfigHelper.EntryMainTable,
                                               query.ToQuery());
        }

        /// <summary>
        /// Same conditions as the six-argument GetEntry overload, but returns every match as a
        /// list.
        /// </summary>
        public List<EntryGeneric> GetEntries(long projectId, int projectOutletId, int taskId, TaskTypes type, string mode, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();

            query.Equals("ProjectOutletId", projectOutletId);
            query.Equals("TaskId", taskId);
            query.Equals("TaskMode", mode);
            query.Equals("TaskDate", date);
            query.Equals("EntryTaskType", type.ToString());

            return _database.Get<EntryGeneric>(projectId.ToString(),
                                               ValueConfigHelper.EntryMainTable,
                                               query.ToQuery());
        }

        /// <summary>
        /// Has no EntryTaskType condition, so entries of any task type for that outlet and product
        /// are returned.
        /// </summary>
        public List<EntryGeneric> GetEntries(long projectId, int projectOutletId, int productId, string mode, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();

            query.Equals("ProjectOutletId", projectOutletId);
            query.Equals("ProductId", productId);
            query.Equals("TaskMode", mode);
            query.Equals("TaskDate", date);

            return _database.Get<EntryGeneric>(projectId.ToString(),
                                               ValueConfigHelper.EntryMainTable,
                                               query.ToQuery());
        }



        /// <summary>
        /// Filters by outlet, mode and date only, returning entries across all tasks and task
        /// types.
        /// </summary>
        public List<EntryGeneric> GetEntries(long projectId, int projectOutletId, string mode, DateTime date)
        {
            var query = LiteDbQueryBuilder.NewQuery();

            query.Equals("ProjectOutletId", projectOutletId);
            query.Equals("TaskMode", mode);
            query.Equals("TaskDate", date);

            return _database.Get<EntryGeneric>(projectId.ToString(),
                                               ValueConfigHelper.EntryMainTable,
                                               query.ToQuery());
        }

        /// <summary>
        /// Deletes by query from the main table only; queued entries with that TaskId stay in the
        /// queue table.
        /// </summary>
        public void RemoveEntries(long projectId, int taskId)
        {
            var query = LiteDbQueryBuilder.NewQuery();
            query.Equals("TaskId", taskId);

            _database.Delete<EntryGeneric>(projectId.ToString(),
                                           ValueConfigHelper.EntryMainTable,
                                           query.ToQuery());
        }

        /// <summary>
        /// Wraps the single entry in a list so it goes through the same list-based Delete as
        /// RemoveEntriesFromQueue.
        /// </summary>
        public void RemoveEntryFromQueue(long projectId, EntryGeneric entry)
        {
            _database.Delete<EntryGeneric>(projectId.ToString(),
                                           ValueConfigHelper.EntryQueueTable,
                                           new List<EntryGeneric> { entry });
        }

        public void RemoveEntriesFromQueue(long projectId, List<EntryGeneric> entries)
        {
            _database.Delete<EntryGeneric>(projectId.ToString(),
                                           ValueConfigHelper.EntryQueueTable,
                                           entries);
        }

        /// <summary>
        /// Removes the given entries from the main table, leaving any queue-table copies in place.
        /// </summary>
        public void RemoveEntries(long projectId, List<EntryGeneric> entries)
        {
            _database.Delete<EntryGeneric>(projectId.ToString(),
                                           ValueConfigHelper.EntryMainTable,
                                           entries);
        }

        /// <summary>
        /// Deletes main-table entries whose LastServerUpdated is at or before now minus
        /// expiryDuration.
        /// </summary>
        public void DeleteExpiredEntries(long projectId, TimeSpan expiryDuration)
        {
            // The cutoff uses local DateTime.Now. For example, at 12:00 on the 10th a 7-day
            // duration gives a cutoff of 12:00 on the 3rd, while a zero duration sets the cutoff
            // to now.
            var expiryDatetime = DateTime.Now.Subtract(expiryDuration);

            var query = LiteDbQueryBuilder.NewQuery();
            query.LessThanOrEqual("LastServerUpdated", expiryDatetime);

            _database.Delete<EntryGeneric>(projectId.ToString(),
                                           ValueConfigHelper.EntryMainTable,
                                           query.ToQuery());
        }

        /// <summary>
        /// Match rule used by IsCheckinAllowed: the stored attendance belongs to the work task when
        /// project, outlet, date and mode all agree, and the date check is exact DateTime equality.
        /// </summary>
        private bool IsCheckInEntrySameWithWorkTask(AttendantEntryGeneric attendance, WorkTask workTask, OutletTasksMode taskMode)
        {
            return attendance.TaskProjectId == workTask.ProjectId
                   && attendance.ProjectOutletId == workTask.ProjectOutletId
                   && attendance.TaskDate == workTask.VisitDate
                   && attendance.TaskMode == taskMode;
        }

        /// <summary>
        /// Reads the slot record by the fixed SingleCheckinEntryId; RemoveGlobalCheckInIfNeeded
        /// treats a null result as nothing to clear.
        /// </summary>
        public AttendantEntryGeneric GetGlobalCheckInEntry(long projectId)
        {
            return _database.GetById<AttendantEntryGeneric>(projectId.ToString(), 
                                                            ValueConfigHelper.SingleCheckinTable, 
                                                            ValueConfigHelper.SingleCheckinEntryId);
        }

        /// <summary>
        /// Clears the slot only when the check-out refers to the same project, outlet, date and
        /// mode as the stored check-in; a non-matching check-out leaves the slot in place.
        /// </summary>
        public void RemoveGlobalCheckInIfNeeded(long projectId, AttendantEntryGeneric checkOutEntry)
        {
            var checkInEntry = GetGlobalCheckInEntry(projectId);
            if (checkInEntry == null)
                return;

            // Repeats the four-field test of IsCheckInEntrySameWithWorkTask, but against another
            // attendance entry rather than a WorkTask.
            if(checkInEntry.TaskProjectId == checkOutEntry.TaskProjectId 
                && checkInEntry.ProjectOutletId == checkOutEntry.ProjectOutletId 
                && checkInEntry.TaskDate == checkOutEntry.TaskDate
                && checkInEntry.TaskMode == checkOutEntry.TaskMode)
                DeleteAttendanceFromSingleCheckinTable(projectId);
        }

        /// <summary>
        /// Decides whether a check-in may proceed given the stored attendance, which may be null.
        /// </summary>
        public bool IsCheckinAllowed(AttendantEntryGeneric attendance, WorkTask workTask, OutletTasksMode taskMode)
        {
            // This guard runs before the null check, so a non-check-in task throws even when no
            // attendance is stored.
            if(workTask.TaskType != TaskTypes.CheckIn)
                throw new Exception("Only supports checkin work tasks.");

            if (attendance == null)
                return true;
            
            // An existing check-in allows only the same task again. For example, a stored check-in
            // at outlet 5 blocks a check-in task for outlet 6 on the same date.
            if(IsCheckInEntrySameWithWorkTask(attendance, workTask, taskMode))
                return true;

            return false;
        }

        public void UpsertAttendanceToSingleCheckinTable(long projectId, AttendantEntryGeneric entry)
        {
            // Forcing the fixed id makes each call through this method overwrite the same slot
            // record. It also changes the Id on the caller's entry object.
            entry.Id = ValueConfigHelper.SingleCheckinEntryId;
            _database.Upsert(projectId.ToString(), ValueConfigHelper.SingleCheckinTable, entry);
        }

        /// <summary>
        /// Deletes every record in the slot table, not only the fixed-id one.
        /// </summary>
        public void DeleteAttendanceFromSingleCheckinTable(long projectId)
        {
            _database.DeleteAll<AttendantEntryGeneric>(projectId.ToString(),
                                                       ValueConfigHelper.SingleCheckinTable);
        }
    }
}
