/*
 * Declares four read-write preferences, three strings and one bool, with change notification
 * through INotifyPropertyChanged.
 */
using System.ComponentModel;

namespace Synergy.Base.Core.Services
{
    public interface IPreferenceService : INotifyPropertyChanged
    {
        string Profile { get; set; }
        string CachedUsername { get; set; }
        string WorkingProject { get; set; }
        bool IsDevApi { get; set; }
    }
}
