/*
 * Declares the current-project holder. SetCurrentProject takes a Project, and the getters return
 * it or its ids. Every id getter returns a nullable type, so callers must handle null.
 */
using System.ComponentModel;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Services
{
    public interface IProjectService : INotifyPropertyChanged
    {
        void SetCurrentProject(Project project);
        long? GetCurrentProjectId();
        int? GetCurrentActivationEventId();
        int? GetCurrentActivationCamaignId();
        Project GetCurrentProject();
    }
}
