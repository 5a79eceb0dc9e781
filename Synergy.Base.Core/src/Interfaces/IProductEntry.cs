/*
 * Identifies a product entry by product, product item and master item ids.
 */
namespace Synergy.Base.Core.Interfaces
{
    public interface IProductEntry
    {
        int ProductId { get; set; }
        int ProductItemId { get; set; }
        int ProductMasterItemId { get; set; }
    }
}
