// DevKit stand-in (the maker's library is not served by any registry): plain stand-in for the maker's update service; it keeps the
// settings the app gives it and, with no update server here, never finds an update; the menu's check says so.
using System;
using System.Reflection;
using System.Windows;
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

        /// <summary>The user's check: tells that no update is available.</summary>
        public void CheckForUpdates()
        {
            string name = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name;
            MessageBox.Show("No update is available.", name, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        public void CheckForUpdatesInBackground() { }
    }
}
