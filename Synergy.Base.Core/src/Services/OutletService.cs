/*
 * Keeps a per-project local cache of outlets and itineraries and answers queries from it. The
 * fetch methods pull data through IFetchService, convert it to local models and write it to the
 * database collection named after the project id. The query methods build LiteDbQueryBuilder
 * filters from a date, a user id and optional search words and read from that collection.
 * ShowOutletInMapApp turns an outlet into coordinates and opens the device map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;
using Xamarin.Essentials;

namespace Synergy.Base.Core.Services
{
    public class OutletService : BaseService, IOutletService
    {
        /// <summary>
        /// The local store; every call passes projectId.ToString() as the collection name, so each
        /// project's data stays separate.
        /// </summary>
        private readonly IDatabaseService _database;
        private readonly IFetchService _fetch;

        public OutletService(IDatabaseService database, IFetchService fetch)
        {
            _database = database;
            _fetch = fetch;
        }

        /// <summary>
        /// Fetches and caches or re-caches all project outlets
        /// </summary>
        public async Task<bool> FetchAndCacheProjectOutletsIfNeeded(long projectId, long userId, bool isForced = false)
        {
            var isRefreshNeeded = false;

            // The fetch uses userId only; projectId decides where the result is stored.
            var synOutlets = await _fetch.GetProjectOutlets(userId);

            // A null fetch result leaves the cache untouched and returns false; any non-null
            // result, even an empty list, replaces the cached outlets and returns true.
            if (synOutlets != null)
            {
                var converted = synOutlets.Select(po => Outlet.ConvertSynProjectOutletTaskToOutlet(po))?.ToList();

                isRefreshNeeded = true;
                _database.ReplaceBulk(projectId.ToString(), converted);
            }

            return isRefreshNeeded;
        }

        /// <summary>
        /// Fetches the itineraries for the specified date, re-caches them for the project
        /// and caches their outlets
        /// </summary>
        public async Task<bool> FetchAndCacheItinerariesAsync(long projectId, DateTime visitDate)
        {
            var synGroupedItineraries = await _fetch.GetItineraries(visitDate);

            // On a null fetch nothing is written and false is returned.
            if (synGroupedItineraries == null)
            {
                return false;
            }

            var groupedItineraries = synGroupedItineraries.Select(i => GroupedItinerary.Convert(i, visitDate))?.ToList();

            // Itineraries are stored with ReplaceBulk while their outlets go through UpsertBulk
            // into the same project collection name.
            _database.ReplaceBulk(projectId.ToString(), groupedItineraries);

            var outlets = groupedItineraries?.Select(ov => ov.Outlet)?.ToList();

            _database.UpsertBulk(projectId.ToString(), outlets);

            return true;
        }

        public Outlet GetOutlet(long projectId, int outletId)
        {
            return _database.GetById<Outlet>(projectId.ToString(), outletId);
        }

        public List<Outlet> GetOutlets(long projectId, string filterText = null)
        {
            var queryBuilder = LiteDbQueryBuilder.NewQuery();

            // The filter is lowercased and split on whitespace, and each word adds its own
            // Contains condition, so "big store" matches only names holding both words, in any
            // order.
            if (!string.IsNullOrEmpty(filterText))
            {
                var splittedFilterText = filterText.ToLower().SplitByWhitespace();

                foreach (var text in splittedFilterText)
                {
                    queryBuilder.Contains(Outlet.NameLowerExpression, text);
                }
            }

            // With no filter text the builder has no conditions, so every outlet of the project is
            // returned.
            var outlets = _database.Get<Outlet>(projectId.ToString(), queryBuilder.ToQuery());

            return outlets;
        }

        public List<GroupedItinerary> GetItineraries(long projectId, DateTime visitDate, string filterText = null)
        {
            // visitDate.Date drops the time of day, so a call made at 14:30 still matches the
            // value stored for that day's midnight.
            var queryBuilder = LiteDbQueryBuilder.NewQuery()
                .Equals("VisitDate", visitDate.Date);

            if (!string.IsNullOrEmpty(filterText))
            {
                var splittedFilterText = filterText.ToLower().SplitByWhitespace();

                foreach (var text in splittedFilterText)
                {
                    queryBuilder.Contains(GroupedItinerary.OutletNameLowerExpression, text);
                }
            }

            var query = queryBuilder.ToQuery();

            List<GroupedItinerary> outlets = _database.Get<GroupedItinerary>(projectId.ToString(), query);

            return outlets;
        }
        
        /// <summary>
        /// Same search as the overload above plus a FieldForceId match on the user; the conditions
        /// are ANDed, so their order does not change the result.
        /// </summary>
        public List<GroupedItinerary> GetItineraries(long projectId, DateTime visitDate, long userId, string filterText = null)
        {
            var queryBuilder = LiteDbQueryBuilder.NewQuery();

            if (!string.IsNullOrEmpty(filterText))
            {
                var splittedFilterText = filterText.ToLower().SplitByWhitespace();

                foreach (var text in splittedFilterText)
                {
                    queryBuilder.Contains(GroupedItinerary.OutletNameLowerExpression, text);
                }
            }

            queryBuilder
                .Equals("FieldForceId", userId)
                .Equals("VisitDate", visitDate.Date);


            var query = queryBuilder.ToQuery();

            List<GroupedItinerary> outlets = _database.Get<GroupedItinerary>(projectId.ToString(), query);

            return outlets;
        }

        public Itinerary GetItinerary(long projectId, int projectOutletId, DateTime visitDate)
        {
            var queryBuilder = LiteDbQueryBuilder.NewQuery()
                .Equals(Itinerary.ProjectOutletIdExpression, projectOutletId)
                .Equals("VisitDate", visitDate.Date);

            // Matches on project outlet id and the date part of visitDate together, and GetOne
            // yields a single itinerary.
            var itinerary = _database.GetOne<Itinerary>(projectId.ToString(), queryBuilder.ToQuery());

            return itinerary;
        }

        public async Task ShowOutletInMapApp(Outlet outlet)
        {
            string name = string.Empty;
            double latitude = 0;
            double longitude = 0;

            // A null outlet leaves both coordinates at zero, so no map is opened.
            if (outlet != null)
            {
                name = outlet.Name;

                // Stored coordinates are used only when both are present; otherwise the address,
                // if any, is geocoded and its first match is taken.
                if (outlet.Latitude.HasValue && outlet.Longitude.HasValue)
                {
                    latitude = outlet.Latitude.Value;
                    longitude = outlet.Longitude.Value;
                }
                else if (!string.IsNullOrEmpty(outlet.LocationAddress))
                {
                    // Geocoding has no try block, so its exceptions reach the caller.
                    var geoCodingLocations = await Geocoding.GetLocationsAsync(outlet.LocationAddress);
                    var location = geoCodingLocations?.FirstOrDefault();

                    if (location != null)
                    {
                        latitude = location.Latitude;
                        longitude = location.Longitude;
                    }
                }
            }

            // Coordinates of zero are treated as missing, so no map opens then. Negative values,
            // for example in the southern or western hemisphere, are valid locations.
            if (latitude != 0 && longitude != 0)
            {
                var loc = new Location(latitude, longitude);
                var mapLaunchOptions = new MapLaunchOptions { Name = name };
                
                await Map.OpenAsync(loc, mapLaunchOptions);
            }
        }
    }
}
