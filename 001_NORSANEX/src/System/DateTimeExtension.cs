namespace System
{
    public static class DateTimeExtension
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// The date of a Unix timestamp (seconds since 1970-01-01 UTC), in local time for
        /// DateTimeKind.Local and in UTC otherwise.
        /// </summary>
        public static DateTime FromUnixTimestamp(this long timestamp, DateTimeKind kind)
        {
            DateTime date = UnixEpoch.AddSeconds(timestamp);
            return kind == DateTimeKind.Local ? date.ToLocalTime() : date;
        }
    }
}
