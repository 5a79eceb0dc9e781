/*
 * Carries the products offered for selection, the ids already selected and a read-only flag.
 */
using System.Collections.Generic;

namespace Synergy.Base.Core.Models
{
    public class ProductSelectionInput
    {
        public List<Product> SelectionList { get; set; }
        public List<int> SelectedIds { get; set; }

        public bool IsReadOnly { get; set; }
    }
}
