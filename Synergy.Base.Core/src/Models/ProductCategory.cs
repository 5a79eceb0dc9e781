/*
 * Copies a SynItemCategory into a ProductCategory, keeping Id, code, name, level, parent id and
 * status; Product uses it for its Category.
 */
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class ProductCategory
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int Level { get; set; }
        public int ParentId { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// Returns null for a null input. That leaves Product.Category null and drops the category
        /// name from Product.GetInfo.
        /// </summary>
        public static ProductCategory ConvertSynProductCategoryToProductCategory(SynItemCategory productCategory)
        {
            ProductCategory category = null;
            if (productCategory != null)
            {
                category = new ProductCategory
                {
                    Id = productCategory.Id,
                    Code = productCategory.Code,
                    Name = productCategory.Name,
                    Level=productCategory.Level,
                    ParentId=productCategory.ParentId,
                    Status =productCategory.Status
                   
                };
            }
            return category;
        }
    }
}
