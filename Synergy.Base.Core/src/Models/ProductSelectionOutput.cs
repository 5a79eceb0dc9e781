/*
 * Carries the list of products chosen in a product selection.
 */
using System.Collections.Generic;

namespace Synergy.Base.Core.Models
{
    public class ProductSelectionOutput
    {
        public List<Product> SelectedProducts { get; set; }
    }
}
