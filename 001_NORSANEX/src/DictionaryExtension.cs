using System.Collections.Generic;

namespace NORSANEX
{
    public static class DictionaryExtension
    {
        /// <summary>
        /// The value stored under key, or null when there is none.
        /// </summary>
        public static TValue ValueOrNull<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) where TValue : class
        {
            TValue value;
            return key != null && dictionary.TryGetValue(key, out value) ? value : null;
        }
    }
}
