/*
 * Declares outlet and itinerary data in two layers. Async fetch methods return a bool, and
 * synchronous local methods read outlets, grouped itineraries and single itineraries by project,
 * outlet and visit date. The interface also has one async call that opens an outlet in a map app.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Services
{
    public interface IOutletService : INotifyPropertyChanged
    {
        #region Data Fetching Methods
        /// <summary>
        /// isForced defaults to false, so callers that omit it pass false.
        /// </summary>
        Task<bool> FetchAndCacheProjectOutletsIfNeeded(long projectId, long userId, bool isForced = false);
        Task<bool> FetchAndCacheItinerariesAsync(long projectId, DateTime visitDate);
        #endregion

        #region Local Caching Fetch Methods
        Outlet GetOutlet(long projectId, int outletId);
        /// <summary>
        /// filterText is optional and defaults to null, both here and in the GetItineraries
        /// overloads.
        /// </summary>
        List<Outlet> GetOutlets(long projectId, string filterText = null);
        List<GroupedItinerary> GetItineraries(long projectId, DateTime visitDate, string filterText = null);
        /// <summary>
        /// This overload adds a user id to the project and visit-date lookup.
        /// </summary>
        List<GroupedItinerary> GetItineraries(long projectId, DateTime visitDate, long userId, string filterText = null);
        /// <summary>
        /// A single itinerary is looked up by outlet and visit date. The grouped lists above are
        /// looked up by date alone.
        /// </summary>
        Itinerary GetItinerary(long projectId, int projectOutletId, DateTime visitDate);
        #endregion
        
        #region Others
        Task ShowOutletInMapApp(Outlet outlet);
        #endregion
    }
}
