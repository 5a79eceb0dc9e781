/*
 * Shelf share result for a product: listed, not listed, or no product.
 */
namespace Synergy.Base.Core.Enums
{
    public enum ShelfShareStatus
    {
        Listed,
        NotListed,
        NoProduct
    }
}
