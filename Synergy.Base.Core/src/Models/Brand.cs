/*
 * Id and name of a brand. ConvertSynBrandToBrand copies both fields from a SynBrand and returns
 * null when given null, so callers must handle a missing brand.
 */
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class Brand
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public static Brand ConvertSynBrandToBrand(SynBrand brand)
        {
            Brand brands = null;

            if (brand != null)
            {
                brands = new Brand()
                {
                    Id = brand.Id,
                    Name = brand.Name
                };
            }

            return brands;
        }
    }
}
