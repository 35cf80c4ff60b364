// DevKit stand-in (the maker's library is not served by any registry): plain stand-in for the maker's update service; it keeps the
// settings the app gives it and, with no update server here, never finds an update.
using System;
using System.Windows.Media;

namespace DevKit.Updates
{
    public class Updater
    {
        public static Updater Shared { get; } = new Updater();

        /// <summary>Raised before an update is installed (never, here).</summary>
        public event Action<object> BeforeInstall;

        public string InstallerArguments { get; set; }

        public bool AutomaticallyCheckForUpdates { get; set; }

        public void Setup(string appcastURL, string alternateURL, System.Drawing.Icon icon, ImageSource titleImage)
        {
        }

        public void CheckForUpdates() { }

        public void CheckForUpdatesInBackground() { }
    }
}
