/*
 * Fills observable collections. AddRange appends items one at a time, so each addition raises its
 * own notification, and does nothing for a null collection or null or empty items;
 * NewObservableCollection always returns a new, possibly empty, collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Synergy.Base.Core.ExtensionMethods
{
    public static class ObservableCollectionExtensionMethods
    {
        public static void AddRange<T>(this ObservableCollection<T> source, IEnumerable<T> items)
        {
            if (source != null && items != null && items.Any())
            {
                foreach (var item in items)
                {
                    source.Add(item);
                }
            }
        }

        public static ObservableCollection<T> NewObservableCollection<T>(IEnumerable<T> items)
        {
            return (items == null || !items.Any()) ? new ObservableCollection<T>() : new ObservableCollection<T>(items);
        }
    }
}
