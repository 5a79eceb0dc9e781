/*
 * Sort orders for task product lists; TaskProductItemViewModelComparer maps each value to its
 * comparison key.
 */
namespace Synergy.Base.Core.Enums
{
    public enum TaskProductOrders
    {
        NameAscending,
        NameDescending,
        Brand,
        Category,
        Segment,
        PackingGroup,
        ImportantFirst,
        ImportantLast,
        CompletedFirst,
        CompletedLast
    }
}
