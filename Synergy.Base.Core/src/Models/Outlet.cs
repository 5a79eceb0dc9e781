/*
 * Stores one project outlet in the local LiteDB store and builds it from the server's
 * SynProjectOutlet, flattening the nested outlet, project outlet detail and state records into one
 * object. The record is keyed by the project outlet id, while OutletId keeps the underlying
 * outlet's own id. Itineraries embed this type, which is why their index expressions address
 * "$.Outlet._id" and the outlet's Name. Code and name are indexed in lowercase for
 * case-insensitive lookups.
 */
using LiteDB;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class Outlet : ILiteObject
    {
        public const string CodeLowerExpression = "LOWER($.Code)";
        public const string NameLowerExpression = "LOWER($.Name)";

        /// <summary>
        /// Stored as _id; it holds the project outlet id, not the underlying outlet id.
        /// </summary>
        [BsonId(autoId: false)]
        public int Id { get; set; }

        public int OutletId { get; set; }
        public int ProjectOutletDetailId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string ImageUrl { get; set; }

        public double? Latitude { get; set; }
        public double? Longitude { get; set; }

        public string LocationAddress { get; set; }

        public string AddressTown { get; set; }
        public string AddressPostcode { get; set; }

        public string AddressState { get; set; }
        public string AddressCountry { get; set; }

        public object GetId()
        {
            return this.Id;
        }

        public bool IsPlannedOutlet { get; set; }

        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("CodeLowerExpression", CodeLowerExpression),
                new LiteIndex("NameLowerExpression", NameLowerExpression),
            };
        }

        /// <summary>
        /// Returns null when the input or its Outlet is null. Name and ImageUrl come from
        /// ProjectOutletDetail, while code, coordinates and address come from Outlet. A missing
        /// state leaves both AddressState and AddressCountry null, and a state without a country
        /// leaves only the country null.
        /// </summary>
        public static Outlet ConvertSynProjectOutletTaskToOutlet(SynProjectOutlet projectOutlet)
        {
            Outlet result = null;

            if (projectOutlet != null)
            {
                if (projectOutlet.Outlet != null)
                {
                    result = new Outlet()
                    {
                        Id = projectOutlet.Id,
                        IsPlannedOutlet = projectOutlet.IsOutletForToday,
                        OutletId = projectOutlet.Outlet.Id,
                        ProjectOutletDetailId = projectOutlet.ProjectOutletDetail.ProjectOutletDetailId,
                        Code = projectOutlet.Outlet.Code,
                        Name = projectOutlet.ProjectOutletDetail.ProjectOutletName,
                        ImageUrl = projectOutlet.ProjectOutletDetail.ProjectOutletImageUrl,
                        Latitude = projectOutlet.Outlet.Latitude,
                        Longitude = projectOutlet.Outlet.Longitude,
                        LocationAddress = projectOutlet.Outlet.LocationAddres,
                        AddressTown = projectOutlet.Outlet.AddressTown,
                        AddressPostcode = projectOutlet.Outlet.AddressPostcode,
                        AddressState = projectOutlet.Outlet.AddressState?.Name,
                        AddressCountry = projectOutlet.Outlet.AddressState?.Country?.Name
                    };
                }
            }

            return result;
        }
    }
}
