/*
 * Carries the chosen item text together with its index.
 */
namespace Synergy.Base.Core.Models
{
    public class SelectionOutput
    {
        public string SelectedItem { get; set; }
        public int SelectedIndex { get; set; }
    }
}
