/*
 * Static extension helpers that copy data between collection types (dictionaries, non-generic
 * lists, observable collections) and fill or update them in place. The methods share no state and
 * do not call each other, so each can be changed on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Collections.ObjectModel;
using GALDEVIOCommon;

namespace GALDEVIOInternal
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// Because an extension method is a static call, a null receiver reaches this body and
        /// counts as empty instead of throwing.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this ICollection<T> collection)
        {
            if (collection == null || collection.Count == 0)
                return true;
            return false;
        }

        public static SerializableDictionary<TKey, TValue> ToSerializableDictionary<TKey, TValue>(this Dictionary<TKey, TValue> source)
        {
            var d = new SerializableDictionary<TKey, TValue>();
            foreach(var key in source.Keys)
            {
                d[key] = source[key];
            }
            return d;
        }

        public static List<T> ToList<T>(this IList listObjects)
        {
            List<T> newlist = new List<T>(listObjects.Count);

            foreach(object item in listObjects)
            {
                newlist.Add((T)item);
            }

            return newlist;
        }

        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> collection)
        {
            // Count() walks the sequence once to size the list and the loop walks it again, so a
            // lazily built sequence is run twice.
            var list = new List<T>(collection.Count());
            using (var enumerator = collection.GetEnumerator())
            {
                while (enumerator.MoveNext())
                    list.Add(enumerator.Current);
            }
            return new ObservableCollection<T>(list); 
        }

        public static ObservableCollection<T> ToObservableCollection<T>(this List<T> collection)
        {
            return new ObservableCollection<T>(collection);
        }

        /// <summary>
        /// Items are added one at a time, so the collection raises one change notification per item
        /// rather than one for the batch.
        /// </summary>
        public static void AddRange<T>(this ObservableCollection<T> collection, IList<T> items)
        {
            foreach (var i in items)
            {
                collection.Add(i);
            }
        }


        /// <summary>
        /// Replaces the value when the key is present and adds it otherwise, so a repeated key
        /// never throws.
        /// </summary>
        public static void Upsert<TKey, TValue>(this Dictionary<TKey,TValue> dictionary, TKey key, TValue val)
        {
            if (dictionary.ContainsKey(key))
            {
                dictionary[key] = val;
                return;
            }
            dictionary.Add(key, val);
        }
    }
}
