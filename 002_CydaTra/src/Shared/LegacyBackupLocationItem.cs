/*
 * Wraps a backup folder path as a bindable item showing whether its drive is ready, its free and
 * total space, a title, an icon and a sort priority. Both constructors build a DriveInfo from the
 * path and end by calling UpdateInfo. UpdateInfo recomputes the space text, Mounted and Icon from
 * that DriveInfo, so calling it again refreshes them after a drive is attached or removed.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Media;
using BetterDP;
using NORSANEX;
using CydaTra.Helpers;

namespace CydaTra.Shared
{
	public class LegacyBackupLocationItem : DependencyObject
	{
		[DP]
		public bool Mounted {
			get {
				return this.Get<bool>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public string AvailableSpace {
			get {
				return this.Get<string>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public string Path {
			get {
				return this.Get<string>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public string Title {
			get {
				return this.Get<string>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public ImageSource Icon {
			get {
				return this.Get<ImageSource>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public DriveInfo Info {
			get {
				return this.Get<DriveInfo>();
			}

			set {
				this.Set(value);
			}
		}

		/// <summary>
		/// Set to 2, 1 or 0 by the constructors. It is a plain property, so changing it raises no
		/// binding notification.
		/// </summary>
		public int Priority { get; set; }
		public bool DidShowSpaceWarning { get; set; }

		/// <summary>
		/// Key is the folder path and Value is the stored title. The stored title survives only
		/// when the path is neither of the two known roots and Paths.IsVolumeRootBackupFolder
		/// accepts it. Every other path gets a computed or localized title.
		/// </summary>
		public LegacyBackupLocationItem(KeyValuePair<string, string> locationItem)
		{
			this.InitializeProperties();

			Path = locationItem.Key;
			Info = new DriveInfo(Path);
			Mounted = Info.IsReady;
			Title = locationItem.Value;
			Priority = 0;

			// Example: a path equal to defaultBackupRootPath() gets Priority 2 and the localized
			// default-location title. The path from BackupManager.iTunesBackupRootPath() gets
			// Priority 1. Any other path keeps Priority 0.
			if (Path == NORSANEX.Config.Instance.defaultBackupRootPath()) {
				Title = L10N.Localize("DefaultBackupLocation_Info");
				Priority = 2;
			} else if (Path == BackupManager.iTunesBackupRootPath()) {
				Title = L10N.Localize("ItunesBackupLocation_Info");
				Priority = 1;
			} else if (!Paths.IsVolumeRootBackupFolder(Path)) {
				Title = Paths.DisplayNameForBackupPath(Path, Info);
			}

			UpdateInfo();
		}

		/// <summary>
		/// With no stored title, the title always comes from Paths.DisplayNameForBackupPath, and
		/// Priority stays 0.
		/// </summary>
		public LegacyBackupLocationItem(string locationPath)
		{
			this.InitializeProperties();

			Path = locationPath;
			Info = new DriveInfo(Path);
			Mounted = Info.IsReady;
			Title = Paths.DisplayNameForBackupPath(Path, Info);
			Priority = 0;

			UpdateInfo();
		}

		/// <summary>
		/// Mounted is reassigned here as well as in the constructors, so it reflects readiness at
		/// the moment of each refresh.
		/// </summary>
		public void UpdateInfo()
		{
			if (Info.IsReady) {
				// The localized template is filled through the "freespace" and "totalspace" keys.
				// Both values are byte counts cast to ulong and converted by bytesToHumanReadable.
				var strings = new Dictionary<string, string> { { "freespace", NORSANEXToolKit.bytesToHumanReadable((ulong)Info.AvailableFreeSpace) }, { "totalspace", NORSANEXToolKit.bytesToHumanReadable((ulong)Info.TotalSize) } };
				AvailableSpace = L10N.Localize("BackupLocationAvailableSpace_Info", strings);
			} else {
				AvailableSpace = "(" + L10N.Localize("Disconnected(Status)_Label") + ")";
			}

			Mounted = Info.IsReady;
			Icon = NORSANEX.Helpers.FS.ImageSourceForDirectory(Info.RootDirectory.Name);
		}
	}
}
