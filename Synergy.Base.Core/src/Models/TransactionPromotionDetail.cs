/*
 * One answer in a promotion transaction, which beyond the planogram answer fields can name an item
 * with a quantity and price. QuestionId is required, while OptionId, MasterItemId and ItemId are
 * nullable.
 */
namespace Synergy.Base.Core.Models
{
    public class TransactionPromotionDetail
    {
        public int QuestionId { get; set; }
        
        public int? OptionId { get; set; }
        
        public int? MasterItemId { get; set; }
        
        public int? ItemId { get; set; }
        
        public decimal ItemQuantity { get; set; }
        
        public decimal ItemPrice { get; set; }
        
        public string Photo { get; set; }
        
        public string TextBox { get; set; }
        
        public bool CheckBox { get; set; }
    }
}
