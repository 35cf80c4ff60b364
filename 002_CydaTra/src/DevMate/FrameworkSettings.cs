/*
 * Creates one shared settings object on first request and, through its constructor, wires up the
 * application's auto-updater. The constructor subscribes to changes in the application settings,
 * registers a shutdown step that runs before an update installs, and configures the updater's
 * feed, icon, title image and installer arguments. Changes to the autoUpdate setting are later
 * passed to the updater on the UI thread. The static settings fields belong to the type, not the
 * instance, so they can be read without calling GetInstance.
 */
using DevKit.Updates;
using System;
using System.ComponentModel;
using System.Windows;
using NORSANEX;
using DateTime = System.DateTime;
using CydaTra.Helpers;
using DevKit;

namespace CydaTra.DevMate
{
	public class FrameworkSettings
	{
		private static FrameworkSettings _Instance = null;
		private static readonly object _InstanceLock = new object(); 

		public enum TrialModeKind
		{
			NoTrial,
			Time,
			Manual,
		}

		/// <summary>
		/// The lock makes concurrent first calls build only one instance, so the constructor's
		/// event subscriptions and updater setup happen once rather than piling up duplicate
		/// handlers.
		/// </summary>
		public static FrameworkSettings GetInstance()
		{
			lock(_InstanceLock)
			{
				if(_Instance == null)
					_Instance = new FrameworkSettings(); 
				return _Instance;
			}
		}

		#region Settings 

		public static TrialModeKind TrialMode = TrialModeKind.Manual;
		public static string EnterpriseName = "";
		public static DateTime? ExpirationDate = null;
		public static int MaxiOSVersionSupported = 0;
		/// <summary>
		/// The cast turns a plain integer into a value of the ElementSet enum type.
		/// </summary>
		public static Device.ElementSet DataSets = (Device.ElementSet) 10899399;

		#endregion

		#region Initialization

		private FrameworkSettings()
		{
			Properties.Settings.Default.PropertyChanged += (_ApplicationSettingsPropertyChanged);
            // Any exception during updater setup is swallowed, so the constructor does not throw
            // and GetInstance still returns an instance, only with the updater possibly not
            // configured.
            try
            {
                // Runs before the update installer starts. It sends an "Exit" message through the
                // IPC helper, keeps the temp folder from being deleted, and shuts the app down.
                Updater.Shared.BeforeInstall += (o) =>
                {
                    IPC.SendMessageToiMazingMini("Exit", "1");
                    Config.Instance.doNotRemoveTempFolder(true);
                    (Application.Current as App)?.SafeShutdown();
                };
                string url = null;
                System.Drawing.Icon appCastQuickStartIcon = null;
                System.Windows.Media.ImageSource appCastQuickStartTitleImage = null;
                // A failed image load is ignored, so the updater is still set up, with null for
                // whichever image could not be loaded.
                try
                {
                    appCastQuickStartIcon = new System.Drawing.Icon(ViewKit.Image.PathForImageNamed("iMazing3"));
                    appCastQuickStartTitleImage = ViewKit.Image.ImageNamed("iMazing3");
                }
                catch
                {
                }
                Updater.Shared.Setup("https://updates.example/appcast.xml", url, appCastQuickStartIcon, appCastQuickStartTitleImage);
                Updater.Shared.InstallerArguments = "/SP- /silent /noicons";
            }
            catch (Exception)
            {}
		}

		#endregion

		void _ApplicationSettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				case "autoUpdate":
					// Invoke runs the assignment on the UI thread and blocks until it finishes,
					// whichever thread raised the settings change.
					Application.Current.Dispatcher.Invoke(() =>
						{
                            Updater.Shared.AutomaticallyCheckForUpdates = Properties.Settings.Default.autoUpdate;
						});
					break;
			}
		}

	}
}
