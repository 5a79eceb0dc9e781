/*
 * Carries the text choices for a selection, with both the selected position and the selected label
 * optional.
 */
using System.Collections.Generic;

namespace Synergy.Base.Core.Models
{
    public class SelectionInput
    {
        public List<string> SelectionList { get; set; }
        public int? SelectedIndex { get; set; }
        public string SelectedLabel { get; set; }
    }
}
