/*
 * One answer to a planogram question. OptionId is nullable, while CheckBox is a plain bool that
 * defaults to false.
 */
namespace Synergy.Base.Core.Models
{
    public class TransactionPlanogramDetail
    {
        public int QuestionId { get; set; }
        public int? OptionId { get; set; }
        public string Photo { get; set; }
        public string TextBox { get; set; }
        public bool CheckBox { get; set; }
    }
}
