using System.Collections.Generic;

/// <summary>
/// Extension methods for classes in the System.Collections.Generic namespace.
/// </summary>
namespace System.Collections.Generic
{
    /// <summary>
    /// Static extension methods for exposing additional List functionality in our context.
    /// </summary>
    public static class ListExtension
    {
        /// <summary>
        /// Uses "as", so elements that are not TOut become null entries instead of throwing; the
        /// count always matches the source.
        /// </summary>
        public static List<TOut> ConvertList<TIn, TOut>(this List<TIn> source) where TIn : class where TOut : class
        {
            List<TOut> ret = new List<TOut>();
            foreach (TIn objIn in source)
            {
                ret.Add(objIn as TOut);
            }
            return ret;
        }
    }
}
