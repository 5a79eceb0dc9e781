/*
 * Copies a SynProjectTaskType into a ProjectTaskType, keeping its id, project id, display name and
 * mode number.
 */
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class ProjectTaskType
    {
        public int Id { get; set; }
        public long ProjectId { get; set; }
        public string TaskDisplayName { get; set; }
        public int ProjectTaskTypeMode { get; set; }

        /// <summary>
        /// Returns null for null input. ProjectTaskTypeMode stays a plain int and is not mapped to
        /// named modes.
        /// </summary>
        public static ProjectTaskType ConvertToProjectTaskType(SynProjectTaskType taskType)
        {
            ProjectTaskType projectTaskType = null;
            if (taskType != null)
            {
                projectTaskType = new ProjectTaskType
                {
                    Id = taskType.Id,
                    ProjectId = taskType.ProjectId,
                    TaskDisplayName = taskType.TaskDisplayName,
                    ProjectTaskTypeMode = taskType.ProjectTaskTypeMode,
                };
            }
            return projectTaskType;
        }
    }
}
