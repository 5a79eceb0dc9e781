/*
 * One task transaction in an outlet's history, converted from SynTaskHistoryItem. Null input gives
 * null.
 */
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class TaskHistoryItem
    {
        public int TransactionId { get; set; }
        public int OutletTaskId { get; set; }
        public System.DateTime TransactionDate { get; set; }
        public ProjectTaskType ProjectTaskType { get; set; }

        /// <summary>
        /// The nested task type goes through ProjectTaskType.ConvertToProjectTaskType, so the item
        /// holds the local type rather than the synced one. Whatever that converter returns for a
        /// null source type is stored unchanged.
        /// </summary>
        public static TaskHistoryItem ConvertToTaskHistoryItem(SynTaskHistoryItem taskHistoryItem)
        {
            TaskHistoryItem item = null;

            if (taskHistoryItem != null)
            {
                item = new TaskHistoryItem
                {
                    TransactionId = taskHistoryItem.TransactionId,
                    OutletTaskId = taskHistoryItem.OutletTaskId,
                    TransactionDate = taskHistoryItem.TransactionDate,
                    ProjectTaskType = ProjectTaskType.ConvertToProjectTaskType(taskHistoryItem.ProjectTaskType)
                };
            }

            return item;
        }
    }
}
