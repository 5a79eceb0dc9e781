/*
 * Builds PlanogramItem objects from SynMasterListItem records. Identity and name come from the
 * nested Item, and its image and attachment paths go through DomainHelper.ToAbsoluteUrl together
 * with a base url supplied by the caller.
 */
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models
{
    public class PlanogramItem
    {
        public int Id { get; set; }
        public int MasterItemId { get; set; }
        public int ItemId { get; set; }
        public string Name { get; set; }
        public string ImageUrl { get; set; }
        public string AttachmentUrl { get; set; }

        /// <summary>
        /// Returns null when either the master list item or its nested Item is null. Id and ItemId
        /// both take the nested Item's Id, while MasterItemId takes the outer record's Id.
        /// </summary>
        public static PlanogramItem ConvertSynMasterListItemToPlanogramItem(SynMasterListItem item, string imageBaseUrl)
        {
            PlanogramItem planogram = null;
            if (item != null && item.Item != null)
            {
                planogram = new PlanogramItem
                {
                    Id = item.Item.Id,
                    MasterItemId = item.Id,
                    ItemId = item.Item.Id,
                    Name = item.Item.Name,
                    ImageUrl = DomainHelper.ToAbsoluteUrl(imageBaseUrl, item.Item.ImageUrl),
                    AttachmentUrl = DomainHelper.ToAbsoluteUrl(imageBaseUrl, item.Item.AttachmentUrl)
                };
            }

            return planogram;
        }

        /// <summary>
        /// The same imageBaseUrl is passed for every element. Null input yields null, and an empty
        /// list yields a new empty list.
        /// </summary>
        public static List<PlanogramItem> ConvertSynMasterListItemsToPlanogramItems(List<SynMasterListItem> items, string imageBaseUrl)
        {
            List<PlanogramItem> planograms = null;
            if (items != null)
            {
                planograms = items.Any() ? items.Select(q => ConvertSynMasterListItemToPlanogramItem(q, imageBaseUrl)).ToList() : new List<PlanogramItem>();
            }

            return planograms;
        }
    }
}
