// DevKit stand-in (the maker's library is not served by any registry): opens a link with the program the system has for it.
using System.Diagnostics;

namespace DevKit
{
    public static class URL
    {
        public static void Open(string url)
        {
            if (!string.IsNullOrEmpty(url))
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
