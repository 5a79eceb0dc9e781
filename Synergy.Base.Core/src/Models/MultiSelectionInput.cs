/*
 * Carries the options for a multiple selection together with the indexes and labels already
 * selected.
 */
using System.Collections.Generic;

namespace Synergy.Base.Core.Models
{
    public class MultiSelectionInput
    {
        public List<string> SelectionList { get; set; }

        public List<int?> SelectedIndexes { get; set; }

        public List<string> SelectedLabels { get; set; }
    }
}
