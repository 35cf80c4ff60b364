using System.Security.Cryptography;
using System.Text;

namespace NORSANEX.Helpers
{
    /// <summary>
    /// Text helpers.
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// The SHA-1 digest of the text's UTF-8 bytes, as 40 lowercase hex digits.
        /// </summary>
        public static string ToSHA1(string text)
        {
            using (var sha1 = SHA1.Create())
            {
                byte[] hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
                var result = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    result.Append(b.ToString("x2"));
                return result.ToString();
            }
        }
    }
}
