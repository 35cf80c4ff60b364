using System.IO;

namespace CydaTra.Datasets.Storage
{
    public static class StringTruncation
    {
        private const string _Ellipsis = "\u2026";

        /// <summary>
        /// The string itself when it fits in maxLength characters; otherwise, in the file name
        /// style, the start and the end of the name around an ellipsis, followed by the extension:
        /// "A very long holiday photo.jpeg" within 20 gives "A very …y photo.jpeg".
        /// </summary>
        public static string TruncatedString(this string source, StringTruncatingStyle style, int maxLength)
        {
            if (source == null || source.Length <= maxLength)
            {
                return source;
            }

            string extension = Path.GetExtension(source);
            // An extension that would leave no room for the name is cut with the rest.
            if (extension.Length >= maxLength / 2)
            {
                extension = "";
            }

            string name = source.Substring(0, source.Length - extension.Length);
            int kept = maxLength - extension.Length - _Ellipsis.Length;
            int head = (kept + 1) / 2;
            int tail = kept - head;

            return name.Substring(0, head) + _Ellipsis + name.Substring(name.Length - tail) + extension;
        }
    }
}
