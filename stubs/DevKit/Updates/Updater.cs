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

        public string AppcastURL { get; private set; }

        public string InstallerArguments { get; set; }

        public bool AutomaticallyCheckForUpdates { get; set; }

        public DateTime? LastCheck { get; private set; }

        public void Setup(string appcastURL, string alternateURL, System.Drawing.Icon icon, ImageSource titleImage)
        {
            AppcastURL = appcastURL;
        }

        public void CheckForUpdates() => LastCheck = DateTime.Now;

        public void CheckForUpdatesInBackground() => LastCheck = DateTime.Now;
    }
}
