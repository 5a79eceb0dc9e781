/*
 * Serves project-scoped settings stored as Registry records in the local database. Settings are
 * looked up by lower-cased key, and a default is used when there is no current project, no record
 * or an unparsable value. The integer and date readers remember what they read from the database,
 * defaults included, in an in-memory dictionary until ClearMemoryCache empties it. FetchAndCache
 * pulls the settings from the fetch service at most once per 24 hours unless forced. It then
 * replaces the stored set, clears that dictionary and stores the new fetch time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Services
{
    public class SettingService : ISettingService
    {
        private readonly IDatabaseService _database;
        private readonly IProjectService _project;
        private readonly IFetchService _fetch;
        /// <summary>
        /// Lower-cased key to the setting's text, shared by all readers and emptied by
        /// ClearMemoryCache. A value cached by the integer or date reader, even a default, is
        /// returned until the next clear.
        /// </summary>
        private Dictionary<string, string> _cachedRegistries;

        public SettingService(IDatabaseService database, IProjectService project, IFetchService fetch)
        {
            _database = database;
            _project = project;
            _fetch = fetch;
            _cachedRegistries = new Dictionary<string, string>();
        }

        /// <summary>
        /// Read through the date reader. With no stored time it is DateTime.MinValue, so the
        /// 24-hour check in FetchAndCache passes on the first run.
        /// </summary>
        DateTime LastFetchDateTime => GetDateTimeValue("LastFetchDateTime", DateTime.MinValue);

        public string ImageBaseUrl => GetStringValue("MOB_BASE_URL", "https://media-portal.example");

        /// <summary>
        /// Falls back to 1 when there is no project or record, or the stored value is not an
        /// integer.
        /// </summary>
        public int AgingDateTimeSetting => GetAgingSetting("MOB_AGING_DATE");

        public async System.Threading.Tasks.Task<bool> FetchAndCache(bool isForce = false)
        {
            var isSuccessful = false;
            var projectId = _project.GetCurrentProjectId();
            if (projectId.HasValue)
            {
                var now = DateTime.Now;
                // Example: last fetch at 08:00 and now 07:30 the next day gives 23.5 hours, so
                // nothing is fetched unless isForce is set.
                if (isForce || now.Subtract(LastFetchDateTime).TotalHours >= 24)
                {
                    var response = await _fetch.GetSettings();
                    // A null or empty response leaves the stored settings untouched and the method
                    // returns false.
                    if (response != null && response.Any())
                    {
                        var registries = response.Select(r => Registry.ConvertSynRegistryToRegistry(r)).ToList();
                        _database.ReplaceBulk(projectId.Value.ToString(), registries);
                        // Cleared after the replacement so later reads go to the new records
                        // instead of stale cached values. This also drops the cached
                        // LastFetchDateTime.
                        ClearMemoryCache();
                        // Written last, so the 24-hour window restarts only after a non-empty
                        // fetch has been stored.
                        _database.Upsert(projectId.Value.ToString(), new Registry("LastFetchDateTime", now.ToString()));
                        isSuccessful = true;
                    }
                }
            }
            return isSuccessful;
        }

        public void ClearMemoryCache()
        {
            _cachedRegistries.Clear();
        }

        private int GetAgingSetting(string key)
        {
            var value = 1;
            var isSaveToMemory = true;
            // A null key reaches Dictionary.ContainsKey, which throws ArgumentNullException.
            key = key?.ToLower();
            if (_cachedRegistries.ContainsKey(key))
            {
                if (int.TryParse(_cachedRegistries[key], out var valueParsed))
                {
                    value = valueParsed;
                    isSaveToMemory = false;
                }
            }
            else
            {
                var projectId = _project.GetCurrentProjectId();
                if (projectId.HasValue)
                {
                    var registry = _database.GetById<Registry>(projectId.Value.ToString(), key);
                    if (registry != null && int.TryParse(registry.Value, out var valueParsed))
                    {
                        value = valueParsed;
                    }
                }
            }
            // After a database lookup the result is cached, including the default 1, so a later
            // database change is not seen until ClearMemoryCache.
            if(isSaveToMemory)
            {
                _cachedRegistries.Add(key, value.ToString());
            }
            return value;
        }

        private DateTime GetDateTimeValue(string key, DateTime defaultValue)
        {
            var value = defaultValue;
            var isSaveInMemory = true;
            key = key?.ToLower();
            if (_cachedRegistries.ContainsKey(key))
            {
                if (DateTime.TryParse(_cachedRegistries[key], out var valueParsed))
                {
                    value = valueParsed;
                    isSaveInMemory = false;
                }
            }
            else
            {
                var projectId = _project.GetCurrentProjectId();
                if (projectId.HasValue)
                {
                    var registry = _database.GetById<Registry>(projectId.Value.ToString(), key);
                    if (registry != null && DateTime.TryParse(registry.Value, out var valueParsed))
                    {
                        value = valueParsed;
                    }
                }
            }
            if (isSaveInMemory)
            {
                // The date is cached as text via ToString and parsed again by DateTime.TryParse on
                // the next read.
                _cachedRegistries.Add(key, value.ToString());
            }
            return value;
        }

        private string GetStringValue(string key, string defaultValue)
        {
            var value = defaultValue;
            var isSaveInMemory = true;
            key = key?.ToLower();
            if (_cachedRegistries.ContainsKey(key))
            {
                value = _cachedRegistries[key];
                isSaveInMemory = false;
            }
            else
            {
                var projectId = _project.GetCurrentProjectId();
                if (projectId.HasValue)
                {
                    var registry = _database.GetById<Registry>(projectId.Value.ToString(), key);
                    if (registry != null)
                    {
                        value = registry.Value;
                    }
                }
            }
            if (isSaveInMemory && _cachedRegistries.ContainsKey(key))
            {
                _cachedRegistries.Add(key, value);
            }
            return value;
        }
    }
}
