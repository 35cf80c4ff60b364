// Functional stand-in (the maker's library is not served by any registry): string helpers.
using System;

namespace Functional
{
    public static class StringExtensions
    {
        public static bool CaseInsensitiveContains(this string text, string value) =>
            text != null && value != null && text.IndexOf(value, StringComparison.CurrentCultureIgnoreCase) >= 0;
    }
}
