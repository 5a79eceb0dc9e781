/*
 * A list of items that carries a header key, for grouped list sections; the constructor copies the
 * given items into the list.
 */
using System.Collections.Generic;

namespace Synergy.Base.Core.ItemViewModels
{
    public class GroupedItemViewModel<TKey, TItem> : List<TItem>
    {
        public TKey Header { get; set; }

        public GroupedItemViewModel(IEnumerable<TItem> collection) : base(collection) { }
    }
}
