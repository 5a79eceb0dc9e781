/*
 * Stock level of a product, plus a separate book stock error state.
 */
namespace Synergy.Base.Core.Enums
{
    public enum StockStatus
    {
        OutOfStock,
        LowStock,
        InStock,
        BookStockError
    }
}
