// ValueTransformers stand-in (the maker's library is not served by any registry): a byte count as a size text
// in decimal units ("1.5 GB").
using System.Globalization;

namespace ValueTransformers
{
    public class BytesToString
    {
        private static readonly string[] Units = { "bytes", "KB", "MB", "GB", "TB", "PB" };

        /// <summary>bytes in the largest unit that leaves at least 1, with up to one decimal.</summary>
        public static string StringFromBytes(ulong bytes)
        {
            double value = bytes;
            int unit = 0;
            while (value >= 1000 && unit < Units.Length - 1)
            {
                value /= 1000;
                unit++;
            }
            return (unit == 0 ? bytes.ToString(CultureInfo.CurrentCulture) : value.ToString("0.#", CultureInfo.CurrentCulture)) + " " + Units[unit];
        }
    }
}
