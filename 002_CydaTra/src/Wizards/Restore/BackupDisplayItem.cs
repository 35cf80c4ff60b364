using System.Windows.Media;
using BetterDP;
using NORSANEX;

namespace CydaTra.Wizards.Restore
{
	/// <summary>
	/// A row of the choose-backup page: either an archived version of the device's backup
	/// (VersionInfo) or another device's current backup (Backup).
	/// </summary>
	public class BackupDisplayItem : System.Windows.DependencyObject
	{
		static BackupDisplayItem()
		{
			DP.InitializeProperties(typeof(BackupDisplayItem));
		}

		[DP] public VersionedBackupInfo VersionInfo { get => this.Get<VersionedBackupInfo>(); set => this.Set(value); }
		[DP] public NORSANEX.Backup Backup { get => this.Get<NORSANEX.Backup>(); set => this.Set(value); }
		[DP] public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
		[DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string Subtitle { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string VersionWarningText { get => this.Get<string>(); set => this.Set(value); }
		[DP] public long UnixTimestamp { get => this.Get<long>(); set => this.Set(value); }
		[DP] public bool CanBeRestored { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool IsEncrypted { get => this.Get<bool>(); set => this.Set(value); }
	}
}
