using System;
using System.Diagnostics;

namespace NORSANEX.Helpers
{
    /// <summary>
    /// Opens links with the program the system associates with them; a link that cannot be opened
    /// is logged and ignored.
    /// </summary>
    public static class URL
    {
        /// <summary>
        /// Opens a web link, a mail link or a file path.
        /// </summary>
        public static void Open(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                Debug.Log("url is null or empty...");
                return;
            }

            try
            {
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch (Exception e)
            {
                Debug.Log("[" + e.GetType().Name + "] while opening: " + url + "\nMessage: " + e.Message);
            }
        }

        /// <summary>
        /// Opens a web page in the default browser; a link without scheme is taken as http.
        /// </summary>
        public static void OpenInBrowser(string url)
        {
            if (!string.IsNullOrEmpty(url) && !url.Contains("://"))
                url = "http://" + url;

            Open(url);
        }
    }
}
