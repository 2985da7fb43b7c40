/*
 * Extension helpers for collections, strings, lists and boxed values. Most are thin wrappers over
 * LINQ or string methods that add handling for null or empty input, and none of them keep any
 * state between calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace FieldViewMobile.Shared.Utils
{
    public static class Extensions
    {
        #region Collection

        /// <summary>
        /// A null sequence counts as empty; otherwise Any enumerates at most one element.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> enumerable)
        {
            if (enumerable == null)
                return true;

            return !enumerable.Any();
        }

        public static string JoinBySeparator(this IEnumerable<string> enumerable, string separator)
        {
            return JoinBySeparator(enumerable, separator, s => s);
        }

        public static string JoinBySeparator<T>(this IEnumerable<T> enumerable, string separator, Func<T, string> mapperFunc)
        {
            var mappedValues = enumerable.Select(mapperFunc);
            return string.Join(separator, mappedValues);
        }
        
        /// <summary>
        /// Lazy like Concat: nothing is enumerated until the result is.
        /// </summary>
        public static IEnumerable<T> ConcatItem<T>(this IEnumerable<T> enumerable, T item)
        {
            return enumerable.Concat(new[] { item });
        }

        // Performs Action on each item of the collection, returns same collection.
        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            // A source that is already an IList is used as is; anything else, such as a deferred
            // query, is materialized once, so the action runs once per item and the returned
            // sequence does not re-run the query.
            var enumerable = items as IList<T> ?? items.ToList();
            foreach (var item in enumerable)
                action(item);

            return enumerable;
        }

        public static void AddAll<T>(this List<T> list, params T[] items)
        {
            list.AddRange(items);
        }

        /// <summary>
        /// Removes items from the end, highest index first, until Count equals itemsToRemain; with
        /// 5 items and itemsToRemain 3, indexes 4 then 3 are removed. Working backwards keeps the
        /// remaining indexes stable.
        /// </summary>
        public static void Truncate<T>(this Collection<T> collection, int itemsToRemain)
        {
            if(collection.IsNullOrEmpty())
                return;

            if (collection.Count <= itemsToRemain)
                return;

            for (int i = collection.Count - 1; i >= itemsToRemain; i--)
                collection.RemoveAt(i);
        }

        /// <summary>
        /// Empty text is false even when values is empty; a null or empty values array is true; any
        /// null or empty entry in values makes the result false. Example: "abc" with ["a","c"] is
        /// true, with ["a",""] is false.
        /// </summary>
        public static bool ContainsAll(this string text, string[] values, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(text))
                return false;

            if (values.IsNullOrEmpty())
                return true;

            return values.All(value => !string.IsNullOrEmpty(value) && text.IndexOf(value, stringComparison) > -1);
        }

        /// <summary>
        /// Copies every source pair into dictionary, overwriting keys that already exist; a null on
        /// either side does nothing.
        /// </summary>
        public static void PutAll(this IDictionary<string, string> dictionary, IDictionary<string, string> source)
        {
            if (dictionary == null || source == null)
                return;

            foreach (var kv in source)
                dictionary[kv.Key] = kv.Value;
        }

        /// <summary>
        /// Items keep their list order, landing at index, index+1 and so on; each Insert raises its
        /// own collection change notification.
        /// </summary>
        public static void InsertAll<T>(this ObservableCollection<T> observableCollection, List<T> items, int index)
        {
            for (int i = 0; i < items.Count; i++)
            {
                var safeIndexForInsertNext = i + index;
                var item = items[i];
                observableCollection.Insert(safeIndexForInsertNext, item);
            }
        }
        #endregion

        #region Strings

        /// <summary>
        /// Null or short text is returned unchanged; longer text is cut to its first maxLength
        /// characters.
        /// </summary>
        public static string SafeTruncate(this string text, int maxLength)
        {
            if (!string.IsNullOrEmpty(text) && text.Length > maxLength)
                return text.Substring(0, maxLength);

            return text;
        }

        /// <summary>
        /// string.Format with the invariant culture, as the result is SQL text.
        /// </summary>
        public static string FormatString(this string format, params object[] args)
        {
            // With the invariant culture 1.5 formats as "1.5" even on a device whose culture
            // writes "1,5".
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, format, args);
        }

        #endregion

        #region Lists

        /// <summary>
        /// Returns a new list whose first item is new T(), followed by items if there are any; a
        /// null input gives a one-item list, and the input list is not changed.
        /// </summary>
        public static List<T> PrepdendWithEmptyItem<T>(this List<T> items) where T : new ()
        {
            var emptyItem = new T();

            var prependedItems = new List<T> { emptyItem };
            if (!IsNullOrEmpty(items))
                prependedItems.AddRange(items);

            return prependedItems;
        }

        #endregion

        public static bool IsNullOrEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }

        /// <summary>
        /// Tests the runtime type of a boxed value, so null, char, bool and strings holding digits
        /// all give false.
        /// </summary>
        public static bool IsNumericType(this object value)
        {
            return value is sbyte
                   || value is byte
                   || value is short
                   || value is ushort
                   || value is int
                   || value is uint
                   || value is long
                   || value is ulong
                   || value is float
                   || value is double
                   || value is decimal;
        }
    }
}
