// Functional stand-in (the maker's library is not served by any registry): seconds since 1970-01-01 UTC for a date.
using System;

namespace Functional
{
    public static class DateTimeExtensions
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>The Unix time of date, read as a date of kind (as its own kind when Unspecified).</summary>
        public static long ToUnixTimestamp(this DateTime date, DateTimeKind kind = DateTimeKind.Unspecified)
        {
            if (kind != DateTimeKind.Unspecified)
                date = DateTime.SpecifyKind(date, kind);
            return (long)Math.Floor((date.ToUniversalTime() - Epoch).TotalSeconds);
        }
    }
}
