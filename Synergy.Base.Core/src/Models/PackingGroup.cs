/*
 * Holds a packing group's id, name and status, copied from the server's SynPackingGroup.
 */
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class PackingGroup
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Status { get; set; }


        /// <summary>
        /// Returns null for a null input; otherwise copies the three fields unchanged.
        /// </summary>
        public static PackingGroup ConvertSynPackingGroupToPackingGroup(SynPackingGroup packingGroup)
        {
            PackingGroup result = null;

            if (packingGroup != null)
            {
                result = new PackingGroup()
                {
                    Id = packingGroup.Id,
                    Name = packingGroup.Name,
                    Status = packingGroup.Status,
                };
            }

            return result;
        }
    }
}
