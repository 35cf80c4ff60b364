using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Extension methods for interfaces in the System.Collections namespace.
/// </summary>
namespace System.Collections
{
    /// <summary>
    /// Static extension methods for exposing additional IList functionality in our context.
    /// </summary>
    public static class IListExtenstion
    {
        /// <summary>
        /// Extension method for the System.Collections.IList interface that allows us to convert the
        /// untyped IList to a typed List.
        /// 
        /// To call .ToList&lt;TOut&gt;() on your IList instance (it is an extension method): 
        ///     "MyList.ToList&lt;MyClass&gt;()"
        /// </summary>
        public static List<T> ToList<T>(this IList source)
        {
            // Each element is cast to T; one of another type throws InvalidCastException.
            List<T> l = new List<T>();
            foreach (T item in source)
            {
                l.Add(item);
            }
            return l;
        }

        public static string Join<T>(this IList<T> source, Char separator, Func<T, String> valueGetter = null)
        {
            // Same as the string overload with a one-character separator.
            return Join<T>(source, separator.ToString(), valueGetter);
        }

        public static string Join<T>(this IList<T> source, String separator, Func<T, String> valueGetter = null)
        {
            // An empty list yields an empty string; a null element throws unless valueGetter
            // handles it.
            String r = "";
            Int32 i = 0;
            if (source.Count > 0)
            {
                // Every item but the last gets a trailing separator, so for [a, b, c] and "," the
                // result is "a,b,c".
                for (; i < source.Count - 1; i++)
                {
                    String s = valueGetter != null ? valueGetter(source[i]) : source[i].ToString();
                    r += s + separator;
                }
                // After the loop i is Count - 1, the last item.
                String sLast = valueGetter != null ? valueGetter(source[i]) : source[i].ToString();
                r += sLast;
            }
            return r;
        }

    }
}
