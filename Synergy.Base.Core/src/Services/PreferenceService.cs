/*
 * Stores a few user settings in Xamarin.Essentials Preferences, each property reading and writing
 * the key that matches its own name. Values never set come back as null for strings and false for
 * IsDevApi.
 */
using Xamarin.Essentials;

namespace Synergy.Base.Core.Services
{
    public class PreferenceService : BaseService, IPreferenceService
    {
        public string Profile
        {
            get => Preferences.Get(nameof(Profile), default(string));
            set => Preferences.Set(nameof(Profile), value);
        }

        public string CachedUsername
        {
            get => Preferences.Get(nameof(CachedUsername), default(string));
            set => Preferences.Set(nameof(CachedUsername), value);
        }

        public string WorkingProject
        {
            get => Preferences.Get(nameof(WorkingProject), default(string));
            set => Preferences.Set(nameof(WorkingProject), value);
        }

        public bool IsDevApi
        {
            get => Preferences.Get(nameof(IsDevApi), default(bool));
            set => Preferences.Set(nameof(IsDevApi), value);
        }

        public PreferenceService()
        {
        }
    }
}
