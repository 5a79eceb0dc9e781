/*
 * Keeps the currently selected Project in memory and persists it as JSON through
 * IPreferenceService. Each getter loads the stored JSON only when the in-memory value is null,
 * then reads from it. SetCurrentProject writes both the field and the stored JSON, or clears the
 * stored value when given null.
 */
using Newtonsoft.Json;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Services
{
    public class ProjectService : BaseService, IProjectService
    {
        private readonly IPreferenceService _preference;

        public ProjectService(IPreferenceService preference)
        {
            _preference = preference;
        }

        /// <summary>
        /// In-memory copy of the stored project; null means not loaded yet or nothing usable
        /// stored, so every getter retries loading while it stays null.
        /// </summary>
        private Project WorkingProject { get; set; }

        /// <summary>
        /// A missing or unreadable stored value ends as null instead of throwing.
        /// </summary>
        private void LoadWorkingProject()
        {
            try
            {
                WorkingProject = JsonConvert.DeserializeObject<Project>(_preference.WorkingProject);
            }
            catch
            {
                WorkingProject = null;
            }
        }

        private void SaveWorkingProject(Project newProject)
        {
            WorkingProject = newProject;

            // A null project clears the stored value, so a later load also yields null.
            if (newProject != null)
            {
                _preference.WorkingProject = JsonConvert.SerializeObject(newProject);
            }
            else
            {
                _preference.WorkingProject = null;
            }
        }

        public void SetCurrentProject(Project project)
        {
            // Nothing is written when the argument equals the cached field under !=; with both
            // null, the stored JSON is left as it is.
            if (WorkingProject != project)
            {
                SaveWorkingProject(project);
            }
        }

        public long? GetCurrentProjectId()
        {
            if (WorkingProject == null)
            {
                LoadWorkingProject();
            }

            return WorkingProject?.Id;
        }

        public int? GetCurrentActivationEventId()
        {
            if (WorkingProject == null)
            {
                LoadWorkingProject();
            }

            return WorkingProject?.ActivationEventId;
        }

        public int? GetCurrentActivationCamaignId()
        {
            if (WorkingProject == null)
            {
                LoadWorkingProject();
            }

            return WorkingProject?.ActivationCampaignId;
        }

        public Project GetCurrentProject()
        {
            if (WorkingProject == null)
            {
                LoadWorkingProject();
            }

            return WorkingProject;
        }
    }
}
