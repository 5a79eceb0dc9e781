/*
 * A plain data holder for one item's engagement value and type, with no conversion logic.
 * EngagementValue may be null.
 */
namespace Synergy.Base.Core.Models
{
    public class TransactionEngagementDetails
    {
        public int MLItemId { get; set; }
        public int ItemId { get; set; }
        public int? EngagementValue { get; set; }
        public string Type { get; set; }
    }
}
