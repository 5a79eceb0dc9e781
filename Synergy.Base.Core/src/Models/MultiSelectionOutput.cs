/*
 * Carries the items chosen in a multiple selection and their indexes.
 */
using System.Collections.Generic;

namespace Synergy.Base.Core.Models
{
    public class MultiSelectionOutput
    {
        public List<string> SelectedItems { get; set; }

        public List<int> SelectedIndexes { get; set; }
    }
}
