using System;
using Microsoft.Win32;

namespace NORSANEX.Helpers
{
    /// <summary>
    /// What the program needs to know of the system it runs on. The Windows version is read from
    /// the registry, since the process may be told an older one for compatibility.
    /// </summary>
    public static class SystemUtils
    {
        const string _CurrentVersionKey = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion";
        const string _WebView2ClientKey = @"Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}";

        /// <summary>
        /// The Windows version as "major.minor.build", e.g. "10.0.19045".
        /// </summary>
        public static string SystemVersion()
        {
            try
            {
                using (var key = Registry.LocalMachine.OpenSubKey(_CurrentVersionKey))
                {
                    var major = key?.GetValue("CurrentMajorVersionNumber");
                    var minor = key?.GetValue("CurrentMinorVersionNumber");
                    var build = key?.GetValue("CurrentBuild");
                    if (major != null && minor != null && build != null)
                        return major + "." + minor + "." + build;
                }
            }
            catch (Exception e)
            {
                Debug.Log("[" + e.GetType().Name + "] while reading the Windows version\nMessage: " + e.Message);
            }

            var version = Environment.OSVersion.Version;
            return version.Major + "." + version.Minor + "." + version.Build;
        }

        public static bool IsLowerThanWindows10()
        {
            int major;
            return !int.TryParse(SystemVersion().Split('.')[0], out major) || major < 10;
        }

        /// <summary>
        /// True when the WebView2 runtime is installed, for the machine or for the user.
        /// </summary>
        public static bool SupportsWebView2()
        {
            return _WebView2Version(Registry.LocalMachine, @"SOFTWARE\WOW6432Node\" + _WebView2ClientKey)
                || _WebView2Version(Registry.LocalMachine, @"SOFTWARE\" + _WebView2ClientKey)
                || _WebView2Version(Registry.CurrentUser, @"SOFTWARE\" + _WebView2ClientKey);
        }

        static bool _WebView2Version(RegistryKey root, string path)
        {
            try
            {
                using (var key = root.OpenSubKey(path))
                {
                    var version = key?.GetValue("pv") as string;
                    return !string.IsNullOrEmpty(version) && version != "0.0.0.0";
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
