/*
 * Wraps one backup folder path as a bindable item that describes its drive: display name,
 * availability, capacity text and icon. Either constructor first builds a DriveInfo for the path.
 * If that throws, it logs the error, reports false through isValid and returns early, leaving
 * IsValid false and the other properties unset. On success it resolves a name, marks the item
 * valid and calls UpdateInfo, which can be called again later to refresh availability and sizes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Windows;
using System.Windows.Media;
using BetterDP;
using NORSANEX;
using NORSANEX.Helpers;
using CydaTra.Helpers;

namespace CydaTra
{
	public class BackupLocationItem : DependencyObject
	{
		static BackupLocationItem()
		{
			DP.InitializeProperties(typeof(BackupLocationItem));
		}


		public BackupLocationItem(string path, out bool isValid)
		{
			this.InitializeProperties();
			Path = path;

			try
			{
				Info = new DriveInfo(Path);
			}
			catch (Exception ex)
			{
				Debug.Log("Error with backup location " + path + "): " + ex.ToString());
				isValid = false;
				return;
			}

			// A volume name from the BackupManager instance takes precedence. If there is no
			// instance, or it returns null, a name is derived from the path and the drive.
			Name = BackupManager.getInstance()?.getBackupLocationVolumeName(Path) ?? Paths.DisplayNameForBackupPath(Path, Info);

			IsValid = true;
			isValid = true;

			UpdateInfo();
		}


		/// <summary>
		/// Takes the location as a path and display-name pair. Besides the steps shared with the
		/// other constructor, it also sets IsDefault, CanRemove and a sort rank.
		/// </summary>
		public BackupLocationItem(KeyValuePair<string, string> location, out bool isValid)
		{
			this.InitializeProperties();
			Path = location.Key;

			try
			{
				Info = new DriveInfo(Path);
			}
			catch (Exception ex)
			{
				Debug.Log("Error with backup location " + location.Key + "): " + ex.ToString());
				isValid = false;
				return;
			}

			IsDefault = Paths.IsDefaultBackupFolder(Path);
			// Only the iTunes backup root and the default backup root are locked against removal;
			// every other path can be removed.
			CanRemove = location.Key != BackupManager.iTunesBackupRootPath() && location.Key != BackupManager.defaultBackupRootPath();
			Name = BackupManager.getInstance()?.getBackupLocationVolumeName(Path) ?? location.Value;
            // For example, the iTunes backup root ranks 2, the default root from Config ranks 1,
            // and any other path ranks 0.
            DefaultSortOrder = Path == BackupManager.iTunesBackupRootPath() ? 2 : Path == Config.Instance.defaultBackupRootPath() ? 1 : 0;

			IsValid = true;
			isValid = true;

			UpdateInfo();
		}


		/// <summary>
		/// Reads Info, so it needs an item whose constructor succeeded. A drive that is not ready
		/// is reported as disconnected before the folder is looked up, so a missing drive never
		/// reads as a deleted folder.
		/// </summary>
		public void UpdateInfo()
		{
			if (!Info.IsReady)
			{
				IsAvailable = false;
				UnavailableDescription = L10N.Localize("DisconnectedBackupLocation_label");
			}
			else if (!Directory.Exists(Path))
			{
				IsAvailable = false;
				UnavailableDescription = L10N.Localize("DeletedBackupLocation_label");
			}
			else
			{
				IsAvailable = true;
			}

			if (IsAvailable)
			{
				TotalBytes = Info.TotalSize;
				TotalBytesText = NORSANEXToolKit.bytesToHumanReadable((ulong)Info.TotalSize);
				AvailableBytes = Info.AvailableFreeSpace;
				AvailableBytesText = NORSANEXToolKit.bytesToHumanReadable((ulong)Info.AvailableFreeSpace);
			}
			else
			{
				// Cleared when unavailable, so no figures from an earlier refresh remain.
				TotalBytes = null;
				TotalBytesText = null;
				AvailableBytes = null;
				AvailableBytesText = null;
			}

			// The icon is refreshed on every call, whether or not the location is available.
			Icon = FS.ImageSourceForDirectory(Info.RootDirectory.Name, FS.ShellIconSize.SmallIcon);
		}


		[DP]
		public string Path { get => this.Get<string>(); set => this.Set(value); }
		[DP]
		public string Name { get => this.Get<string>(); set => this.Set(value); }
		[DP]
		public DriveInfo Info { get => this.Get<DriveInfo>(); set => this.Set(value); }
		[DP]
		public string UnavailableDescription { get => this.Get<string>(); set => this.Set(value); }
		[DP(DefaultValue = 0)]
		public int DefaultSortOrder { get => this.Get<int>(); set => this.Set(value); }


		[DP]
		public bool IsAvailable { get => this.Get<bool>(); set => this.Set(value); }
		[DP(DefaultValue = true)]
		public bool CanRemove {get => this.Get<bool>(); set => this.Set(value); }
		public bool DidShowSpaceWarning { get; set; }
		/// <summary>
		/// Assigned only in the constructors, and only after DriveInfo succeeds; otherwise it keeps
		/// its default of false.
		/// </summary>
		public bool IsValid { get; }

		[DP]
		public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
		[DP]
		public long? AvailableBytes { get => this.Get<long?>(); set => this.Set(value); }
		[DP]
		public long? TotalBytes { get => this.Get<long?>(); set => this.Set(value); }
		[DP]
		public string TotalBytesText { get => this.Get<string>(); set => this.Set(value); }
		[DP]
		public string AvailableBytesText { get => this.Get<string>(); set => this.Set(value); }
		[DP(DefaultValue = false)]
		public bool IsDefault { get => this.Get<bool>(); set => this.Set(value); }
		[DP(DefaultValue = "")]
		public string AccessibilityLabel { get => this.Get<string>(); set => this.Set(value); }
	}
}
