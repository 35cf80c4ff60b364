// Functional stand-in (the maker's library is not served by any registry): eager map, flat-map, filter, sort, reduce and compact-map over sequences
// (compact-map drops what is null or not of the wanted type), and enumeration with indexes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Functional
{
    public static class EnumerableExtensions
    {
        public static List<R> Map<T, R>(this IEnumerable<T> source, Func<T, R> transform) => source.Select(transform).ToList();

        public static List<T> Filter<T>(this IEnumerable<T> source, Func<T, bool> predicate) => source.Where(predicate).ToList();

        public static T[] Filter<T>(this T[] source, Func<T, bool> predicate) => source.Where(predicate).ToArray();

        public static A Reduce<T, A>(this IEnumerable<T> source, A seed, Func<A, T, A> accumulate) => source.Aggregate(seed, accumulate);

        /// <summary>The items that are of type T.</summary>
        public static List<T> CompactMap<T>(this IEnumerable source) => source.OfType<T>().ToList();

        /// <summary>transform of each item of type T, leaving out null results.</summary>
        public static List<R> CompactMap<T, R>(this IEnumerable source, Func<T, R> transform) =>
            source.OfType<T>().Select(transform).Where(o => o != null).ToList();

        /// <summary>transform of each item, leaving out null results.</summary>
        public static List<R> CompactMap<T, R>(this IEnumerable<T> source, Func<T, R> transform) =>
            source.Select(transform).Where(o => o != null).ToList();

        /// <summary>The items of each item's transform, in order, as one list.</summary>
        public static List<R> FlatMap<T, R>(this IEnumerable<T> source, Func<T, IEnumerable<R>> transform) => source.SelectMany(transform).ToList();

        /// <summary>The items sorted so that areInIncreasingOrder(a, b) holds for each a before b; equal items keep their order.</summary>
        public static List<T> Sorted<T>(this IEnumerable<T> source, Func<T, T, bool> areInIncreasingOrder) =>
            source.OrderBy(o => o, Comparer<T>.Create((a, b) => areInIncreasingOrder(a, b) ? -1 : areInIncreasingOrder(b, a) ? 1 : 0)).ToList();

        /// <summary>Each item with its index as the key.</summary>
        public static List<KeyValuePair<int, T>> Enumerated<T>(this IEnumerable<T> source) =>
            source.Select((item, index) => new KeyValuePair<int, T>(index, item)).ToList();
    }
}
