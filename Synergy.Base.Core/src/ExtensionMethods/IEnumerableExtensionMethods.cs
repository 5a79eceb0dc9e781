/*
 * Collection helpers that wrap a sequence in an ObservableCollection or MvxObservableCollection,
 * drop duplicates by a key, and move one list element to another index in place.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MvvmCross.ViewModels;

namespace Synergy.Base.Core.ExtensionMethods
{
    public static class IEnumerableExtensionMethods
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            // A null source gives null rather than an empty collection, so callers must still
            // check the result.
            if (source == null) return null;
            return new ObservableCollection<T>(source);
        }

        public static MvxObservableCollection<T> ToMvxObservableCollection<T>(this IEnumerable<T> source)
        {
            if (source == null) return null;
            return new MvxObservableCollection<T>(source);
        }
        /// <summary>
        /// Lazily yields the first element seen for each key, in source order; enumerating the
        /// result again starts over with a fresh key set.
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>
        (this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            HashSet<TKey> seenKeys = new HashSet<TKey>();
            foreach (TSource element in source)
            {
                if (seenKeys.Add(keySelector(element)))
                {
                    yield return element;
                }
            }
        }

        /// <summary>
        /// Elements between the two indexes shift one step toward the old slot, then the saved
        /// element lands at newIndex; Move(0, 2) on A,B,C,D gives B,C,A,D. Out-of-range indexes are
        /// silently ignored, and on an ObservableCollection each shifted slot raises its own
        /// replace notification.
        /// </summary>
        public static void Move<T>(this IList<T> list, int oldIndex, int newIndex)
        {
            if (oldIndex == newIndex) return; // Don't do anything if target == source
            if (0 > oldIndex || oldIndex >= list.Count) return; // index is out of range
            if (0 > newIndex || newIndex >= list.Count) return; // index is out of range

            var i = 0;
            T tmp = list[oldIndex];
            if (oldIndex < newIndex) // Move to right
            {
                for (i = oldIndex; i < newIndex; i++)
                {
                    list[i] = list[i + 1];
                }
            }
            else // Move to Left
            {
                for (i = oldIndex; i > newIndex; i--)
                {
                    list[i] = list[i - 1];
                }
            }
            list[newIndex] = tmp;
        }
    }
}
