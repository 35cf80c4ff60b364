/*
 * Presents one app as a list row. RefreshWithApp copies fixed facts such as title, size and
 * version from an iOSApp into plain properties. State that changes while the row is visible
 * (download progress, downloaded flag, icons, version label) lives in dependency properties so
 * bindings follow it. Callers drive a download with DownloadDidStart, DownloadDidProgress and
 * DownloadDidEnd, and a delete with DeleteDidStart and DeleteDidEnd. The Update methods then
 * recompute the icons and label from the flags.
 */
using System;
using System.Windows;
using System.Windows.Media;
using BetterDP;
using NORSANEX;
using JetBrains.Annotations;
using ViewKit;

namespace CydaTra.Wizards.ManageApps {

	public class iOSAppDisplayItem : DependencyObject {

		/// <summary>
		/// Registers the [DP] properties declared below with BetterDP.
		/// </summary>
		static iOSAppDisplayItem() {
			DP.InitializeProperties(typeof(iOSAppDisplayItem));
		}
		
		public iOSAppDisplayItem ( iOSApp app, bool dontLoadIcon ) {
			RefreshWithApp(app, dontLoadIcon);
		}

		/// <summary>
		/// These plain auto-properties send no change notification, so bound views see only the
		/// values RefreshWithApp set before display.
		/// </summary>
		public iOSApp iOSApp { get; set; }
		public string Title { get; set; }
		public string Subtitle { get; set; }
		public ulong DisplaySize { get; set; }
		/// <summary>
		/// Computed on every read from the app; it is null when there is no app, and the windows'
		/// filters read it.
		/// </summary>
		public string FullTextIndex {
			[CanBeNull] get => this.iOSApp?.fullTextIndex();
		}
		public bool IsUpdate { get; set; }
		public bool IsLatestVersion { get; set; }
		
		public string Version { get; set; }
		public string IconThumbnailURL { get; set; }
		public Brush VersionLabelBrush { get; set; }

		public string AccessibilityLabel { get => Title; }


		public LegacyOperation DownloadOperation { get; set; }

		/// <summary>
		/// Fills the row and resets any download state. Device apps report totalDiskUsage; other
		/// apps report staticDiskUsage once stored in the library, or downloadSize otherwise.
		/// </summary>
		public void RefreshWithApp ( iOSApp app, bool dontLoadIcon ) {
			this.iOSApp = app;
			this.Title = app.displayName();
			this.Subtitle = app.description();
			if ( !dontLoadIcon ) {
				this.Icon = Image.ImageNamed(iOSApp.iconPath(), 0);
			}
			this.IsInstalled = app.isInstalledOnDevice();
			this.IsVersionInstalled = app.isVersionInstalledOnDevice();
			this.IsDownloaded = app.isStoredInLibrary();
			this.IsUpdate = app.isUpdate();
			this.IsLatestVersion = app.isLatestVersion();
			this.Version = app.bundleShortVersionString();
			if ( iOSApp.kind() == iOSApp.Kind.KindDevice ) {
				this.DisplaySize = app.totalDiskUsage();
				// System apps with an empty description get a fixed vendor name as their subtitle.
				if ( Subtitle.Length == 0 && iOSApp.type() == iOSApp.Type.TypeSystem ) {
					// Fallback in case we don't send vendorId...
					this.Subtitle = "Apple Inc.";
				}
			}
			else {
				this.DisplaySize = this.IsDownloaded ? app.staticDiskUsage() : app.downloadSize();
			}
			this.IconThumbnailURL = app.iconThumbnailURL();
			this.Progress = 0;
			this.ShowProgress = false;
			this.IsDownloading = false;
			this.DownloadOperation = null;
			// These run last because they read IsDownloaded, IsDownloading, IsVersionInstalled and
			// Version, which are set above.
			this.UpdateVersionLabel();
			this.UpdateActionIcon();
			this.UpdateInstalledIcon();
		}

		/// <summary>
		/// Clears IsDownloaded while a download runs, and starts Progress at the operation's
		/// current value so a download joined midway shows its real position.
		/// </summary>
		public void DownloadDidStart ( LegacyOperation op ) {
			this.DownloadOperation = op;
			this.IsDownloading = true;
			this.IsDownloaded = false;
			this.ShowProgress = true;
			this.DownloadDidProgress((float)op.progressBarCurrentValue());
		}
		
		public void DownloadDidProgress ( float progress ) {
			this.Progress = progress;
		}
		
		public void DownloadDidEnd () {
			this.Progress = 0.0;
			this.IsDownloading = false;
			this.ShowProgress = false;
			// Counts as downloaded only when the operation succeeded and was not stopped; this
			// must be read before DownloadOperation is cleared on the next line.
			this.IsDownloaded = (DownloadOperation?.status() == LegacyOperation.Status.StatusSuccess) && !DownloadOperation.stopped();
			this.DownloadOperation = null;
			this.UpdateVersionLabel();
			this.UpdateActionIcon();
			this.UpdateInstalledIcon();
		}
		
		public void DeleteDidStart () {
			this.Progress = 0;
			this.ShowProgress = true;
		}
		
		public void DeleteDidEnd () {
			this.IsDownloaded = false;
			this.ShowProgress = false;
			this.UpdateActionIcon();
			this.UpdateVersionLabel();
			this.UpdateInstalledIcon();
		}

		/// <summary>
		/// Device apps show their version. Library apps that are downloaded or downloading show the
		/// version, or an empty string; any other app shows the localized "download available"
		/// text.
		/// </summary>
		protected void UpdateVersionLabel () {
			this.VersionLabelBrush = new SolidColorBrush(System.Windows.Media.Colors.DodgerBlue);
			if ( this.iOSApp?.kind() == iOSApp.Kind.KindDevice ) {
				this.VersionLabel = this.Version;
			}
			else if ( this.IsDownloaded || this.IsDownloading ) {
				this.VersionLabel = this.Version ?? "";
			}
			else {
				this.VersionLabel = L10N.Localize("DownloadAvailable(App)_Label");
			}
		}
		
		/// <summary>
		/// Shows the "StatusOK" image only when the app is both in the library and installed at
		/// this version, and the gray image otherwise; device apps keep their current icon.
		/// </summary>
		protected void UpdateInstalledIcon () {
			if ( this.iOSApp?.kind() == iOSApp.Kind.KindDevice ) {
				return;
			}
			var str = this.IsDownloaded && this.IsVersionInstalled ? "StatusOK" : "StatusOK-Gray";
			this.InstalledIcon = Image.ImageNamed(str, 0);
		}
		
		protected void UpdateActionIcon () {
			if ( this.iOSApp?.kind() == iOSApp.Kind.KindDevice ) {
				return;
			}
			// A downloaded app offers delete, and any other app offers download.
			this.ActionIcon = this.IsDownloaded ? "DeleteTemplate" : "CloudDownloadTemplate";
		}

		/// <summary>
		/// These properties are stored through BetterDP, so changes reach bound views.
		/// </summary>
		[DP] public string ActionIcon {
			get { return this.Get<string>(); }
			set { this.Set(value); }
		}

		[DP] public bool IsInstalled {
			get { return this.Get<bool>(); }
			set { this.Set(value); }
		}

		[DP] public System.Windows.Media.ImageSource Icon {
			get { return this.Get<System.Windows.Media.ImageSource>(); }
			set { this.Set(value); }
		}

		[DP] public System.Windows.Media.ImageSource InstalledIcon {
			get { return this.Get<System.Windows.Media.ImageSource>(); }
			set { this.Set(value); }
		}

		[DP] public double Progress {
			get { return this.Get<double>(); }
			set { this.Set(value); }
		}

		[DP] public string VersionLabel {
			get { return this.Get<string>(); }
			set { this.Set(value); }
		}

		[DP] public bool IsDownloaded {
			get { return this.Get<bool>(); }
			set { this.Set(value); }
		}

		[DP] public bool IsDownloading {
			get { return this.Get<bool>(); }
			set { this.Set(value); }
		}

		[DP] public bool ShowProgress {
			get { return this.Get<bool>(); }
			set { this.Set(value); }
		}

		[DP] public bool IsVersionInstalled {
			get { return this.Get<bool>(); }
			set { this.Set(value); }
		}
	}

}
