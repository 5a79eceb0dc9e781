/*
 * Declares settings access: two read-only values, an async FetchAndCache with an optional force
 * flag that defaults to false, and a synchronous ClearMemoryCache.
 */
using System.Threading.Tasks;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Services
{
    public interface ISettingService
    {
        #region Properties
        string ImageBaseUrl { get; }
        int AgingDateTimeSetting { get; }
        #endregion

        #region Methods
        Task<bool> FetchAndCache(bool isForce = false);
        void ClearMemoryCache();
        #endregion
    }
}
