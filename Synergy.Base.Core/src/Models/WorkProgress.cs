/*
 * Records a task's progress as current and total counts, stored in LiteDB under a caller-supplied
 * string id. IsCompleted and LastUpdate are set only by the full constructor, so changing the
 * counts afterwards leaves them unchanged.
 */
using System;
using LiteDB;

namespace Synergy.Base.Core.Models
{
    public class WorkProgress : ILiteObject
    {
        /// <summary>
        /// BsonId(false) turns off LiteDB auto-id, so Id must be set before the object is stored.
        /// </summary>
        [LiteDB.BsonId(false)] 
        public string Id { get; set; }
        
        public int ProjectOutletId { get; set; }
        
        public DateTime? LastUpdate { get; set; }

        public DateTime? TaskDate { get; set; }

        public int CurrentProgress { get; set; }

        public int TotalProgress { get; set; }

        public bool IsCompleted { get; set; }
        
        public WorkProgress() {}
        
        public object GetId()
        {
            return this.Id;
        }

        public LiteIndex[] GetIndexes()
        {
            return new[]
            {
                new LiteIndex("Id"),
                new LiteIndex("TaskDate")
            };
        }

        public WorkProgress(string id, int projectOutletId, int currentProgress, int totalProgress, DateTime? taskDate)
        {
            Id = id;
            ProjectOutletId = projectOutletId;
            CurrentProgress = currentProgress;
            TotalProgress = totalProgress;
            // Computed once here. For example, 3 of 3 gives true, 2 of 3 gives false, and 0 of 0
            // also gives true.
            IsCompleted = currentProgress>=totalProgress;
            TaskDate = taskDate;
            LastUpdate = DateTime.Now;
        }
    }
}
