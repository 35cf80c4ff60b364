/*
 * Fills the shared Config.Instance settings object and the toolkit callbacks when a process
 * starts, choosing some values by process kind (App, Agent or CLI). The one entry point reads
 * stored user settings and the current cultures. It derives cache, temp and preference folders
 * under the roaming application-data folder and resolves resource folders beside the entry
 * assembly. Order matters: the temp folder is set before its DotNet subfolder is made, and the
 * toolkit resource and images folders are set before the emoji helper uses them. Dark-mode state
 * then follows the system appearance through an event handler.
 */
using System;
using System.IO;
using System.Reflection;
using System.Globalization;
using NORSANEX;
using NORSANEX.Helpers;

using CydaTra.Helpers;
using DevKit.AppCenter;
using AppCenter = DevKit.AppCenter.AppCenter;
using NORSANEX.Notifications;
using ViewKit;

namespace CydaTra.Shared
{
	public static class Configuration
	{
		/// <summary>
		/// Held in static readonly fields so that each delegate handed to the toolkit stays
		/// referenced for the whole process.
		/// </summary>
		private static readonly DirectorySizeDelegate directorySizeDelegate = FS.GetDirectorySize;
		private static readonly ImageResizeDelegate imageResizeDelegate = ImageHelper.GenerateThumbnail;
		
		public enum Type
		{
			App,
			Agent,
			CLI
		}
		
		public static void SetConfigurationForType(Type type)
		{
			var interfaceLanguage = Properties.Settings.Default.interfaceLanguage;
			// An empty stored setting means the system preference is used: a UI culture of fr-CA
			// gives "fr".
			if (interfaceLanguage == "") // Get system preference
			{
				interfaceLanguage = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
			}
			ViewKit.Bundle.Main.PreferredLanguage = interfaceLanguage;
			
			// Dates use the full culture name, such as "fr-CA", not the two-letter code chosen for
			// the interface.
			string langForDateTime = CultureInfo.CurrentCulture.Name;
			// If there is no entry assembly or no location, this falls back to an empty string
			// instead of null.
			string executableFolder = Path.GetDirectoryName(Assembly.GetEntryAssembly()?.Location ?? "") ?? "";
			
			var appDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "iMazing");
			
			LocalFileSystem.setDirectorySizeCallBack(directorySizeDelegate);
			
			// The config file path is passed on only when the file exists.
			if (File.Exists(iTunes.ConfigFile()))
			{
				Config.Instance.iTunesConfFile(iTunes.ConfigFile());
			}
			switch (type)
			{
				case Type.Agent:
					Config.Instance.isAgent(true);
					break;
				default:
					Config.Instance.isAgent(false);
					break;
			}
			Config.Instance.lang(interfaceLanguage);
			Config.Instance.langForDateTime(langForDateTime);
			Config.Instance.cacheFolder(Path.Combine(appDataFolder, "Caches"));
			
			// Each process kind gets its own temp folder under the application-data folder, so
			// App, Agent and CLI never share one.
			switch (type)
			{
				case Type.Agent:
					Config.Instance.tempFolder(Path.Combine(appDataFolder, "Temp.mini"));
					break;
				case Type.CLI:
					Config.Instance.tempFolder(Path.Combine(appDataFolder, "Temp.cli"));
					break;
				case Type.App:
					Config.Instance.tempFolder(Path.Combine(appDataFolder, "Temp"));
					break;
			}
			// Points TMP and TEMP for this process at a DotNet subfolder of the temp folder, so
			// .NET temp files go there. Any failure is swallowed and the inherited variables stay
			// in effect.
			try
			{
				string dotNetTempFolder = Path.Combine(Config.Instance.tempFolder(), "DotNet");
				Directory.CreateDirectory(dotNetTempFolder);
				if (Directory.Exists(dotNetTempFolder))
				{
					Environment.SetEnvironmentVariable("TMP", dotNetTempFolder);
					Environment.SetEnvironmentVariable("TEMP", dotNetTempFolder);
				}
			}
			catch
			{
			}
			Config.Instance.prefFolder(Path.Combine(appDataFolder, "Prefs"));
			// CLI processes never set the resources and images folders. Other kinds set them only
			// when a Resources folder sits beside the executable.
			if (type != Type.CLI && Directory.Exists(Path.Combine(executableFolder, "Resources")))
			{
				Config.Instance.resourcesFolder(Path.Combine(executableFolder, "Resources"));
				Config.Instance.imagesFolder(Path.Combine(executableFolder, "Resources"));
			}
			Config.Instance.toolKitResourceFolder(Path.Combine(executableFolder, @"Resources\NORSANEXToolKit"));
			
			Config.Instance.appID("com.PrivaZa.iMazing");
			Config.Instance.appName("iMazing");
			Config.Instance.appVersion(NORSANEX.CSharp.Windows.Application.ApplicationVersionString());
			Config.Instance.trackingID("UA-XXXXXXXX-X");
			Config.Instance.trackingEnabled(AppCenter.Shared.TrackingMode == AppCenter.TrackingOptions.On);

			Config.Instance.displayAlliOSApps(Properties.Settings.Default.showAllApps);
			// The setting stores the delimiter as a character code, which becomes a one-character
			// string: 59 becomes ";".
			Config.Instance.dataExportDelimiter(new string((char)Properties.Settings.Default.dataExportDelimiter, 1));
			Config.Instance.contactExportAsSingleVCard(Properties.Settings.Default.contactExportAsSingleVCard);
			Config.Instance.iTunesLibraryMatchingMode(Properties.Settings.Default.mediaiTunesMatchingMode);
			Config.Instance.photoExportFormat((Config.PhotoExportFormat)Properties.Settings.Default.photoExportFormat);
			Config.Instance.videoExportFormat((Config.PhotoExportFormat)Properties.Settings.Default.videoExportFormat);
			Config.Instance.photoExportQuality(Properties.Settings.Default.photoExportQuality);
			Config.Instance.videoExportQuality(Properties.Settings.Default.videoExportQuality);
			Config.Instance.clearCacheFolderOnQuit(Properties.Settings.Default.clearCacheFolderOnQuit);
			Config.Instance.forgetDevicesAndPairingRecordsOnQuit(Properties.Settings.Default.forgetDevicesAndPairingRecordsOnQuit);
			
			if (iTunes.Instance.IsInstalled())
			{
				var version = iTunes.Instance.iTunesVersion();
				if (version != null)
				{
					Config.Instance.iTunesVersion($@"{version.Major}.{version.Minor}.{version.Revision}");
				}
				else
				{
					Config.Instance.iTunesVersion("n/a");
				}
			}
			else
			{
				Config.Instance.iTunesVersion("n/a");
			}
			
			NORSANEXToolKit.setResizeCallback(imageResizeDelegate);
			
			// The emoji list is read from the toolkit resource folder and cached under the images
			// folder, so both must be set above first.
			var emojiHelper = new EmojiHelper();
			emojiHelper.setEmojisFilePath(Path.Combine(Config.Instance.toolKitResourceFolder(), "emojis.txt"));
			emojiHelper.setEmojisCachePath(Path.Combine(Config.Instance.imagesFolder(), "emojis"));
			emojiHelper.loadEmojis();
			
			Appearance.Shared.CurrentVisualAppearanceChanged += UpdateAppearance;
			
			UpdateAppearance(); // Pick up initial value
		}
		
		#region Appearance
		
		/// <summary>
		/// Only the Dark appearance turns dark mode on; any other value turns it off.
		/// </summary>
		static void UpdateAppearance()
		{
			Config.Instance.darkModeEnabled(Appearance.Shared.CurrentVisualAppearance == VisualAppearance.Dark);
		}
		
		#endregion
	}
}
