/*
 * Gives expandable-list groups and children long ids by numbering each distinct key string in
 * first-seen order, with one map shared by both kinds of id.
 */
using System.Collections.Generic;
using MvvmCross.AdvancedRecyclerView.Data;
using Synergy.Base.Core.Interfaces;

namespace Synergy.Base.Droid.Converters
{
    public abstract class BaseGroupedConverter : MvxExpandableDataConverter
    {
        private long index = 0;
        private Dictionary<string, long> _indexMap = new Dictionary<string, long>();

        protected override long GetChildItemUniqueId(object item)
        {
            var itemCast = item as IUniqueIdProvider;
            return GetId(itemCast.GetUniqueId());
        }

        protected long GetId(string uniqueString)
        {
            var key = uniqueString;
            // A new key takes the next counter value, so keys a, b, a yield 0, 1, 0; the numbers
            // last as long as this converter instance.
            if (!_indexMap.ContainsKey(key))
            {
                _indexMap.Add(key, index++);
            }
            return _indexMap[key];
        }
    }
}
