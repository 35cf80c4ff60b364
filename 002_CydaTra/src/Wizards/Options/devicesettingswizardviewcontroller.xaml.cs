using NORSANEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using BetterDP;
using ViewKit;
using CydaTra.Helpers;
using CydaTra.Wizards.ManageApps;
using CydaTra.UICustom.DialogBox;
using System.IO;

namespace CydaTra.Wizards.Options
{
	/// <summary>
	/// Interaction logic for DeviceSettingsWizardViewController.xaml
	/// </summary>
	public partial class DeviceSettingsWizardViewController : WizardWindowDelegate, System.Windows.Markup.IComponentConnector
	{
		#region Dependency Properties and Gets/Sets
		static DeviceSettingsWizardViewController()
		{
			DP.InitializeProperties(typeof(DeviceSettingsWizardViewController));
		}

		[DP] public bool IsLoading { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool EnableSaveAndDiscard { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public string LoadingText { get { return this.Get<string>(); } set { this.Set(value); } }

		// Supervision
		[DP] public bool IsSupervised { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public string NoSupervisionIdentityLabel { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP] public bool CanClearPasscode { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool HideSupervisedSettings { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool DeviceInSingleAppMode { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool IsDisablingSingleAppMode { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool EnableSingleAppMode { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public iOSAppDisplayItem AppItem { get { return this.Get<iOSAppDisplayItem>(); } set { this.Set(value); } }

		// Settings
		[DP] public string DeviceName { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP] public ISOLanguage SelectedLang { get { return this.Get<ISOLanguage>(); } set { this.Set(value); } }
		[DP] public ISOCountry SelectedCountry { get { return this.Get<ISOCountry>(); } set { this.Set(value); } }
		public List<ISOCountry> Countries { get; private set; }
		public List<ISOLanguage> Languages { get; private set; }
		[DP] public bool VoiceOver { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool Zoom { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool Invert { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool Speak { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool Captions { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool Mono { get { return this.Get<bool>(); } set { this.Set(value); } }
		// Wallpaper
		[DP] public ImageSource LockScreenImage { get { return this.Get<ImageSource>(); } set { this.Set(value); } }
		[DP] public ImageSource HomeScreenImage { get { return this.Get<ImageSource>(); } set { this.Set(value); } }
		// Restrictions
		[DP] public bool DisableTouch { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool DisableRotation { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool DisableVolumeButton { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool DisableRingerSwitch { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool DisableAutoLock { get { return this.Get<bool>(); } set { this.Set(value); } }
		[DP] public bool DisableSleepWakeButton { get { return this.Get<bool>(); } set { this.Set(value); } }
		#endregion
		public override BehaviorStyle Behavior => BehaviorStyle.Normal;

		private iOSDevice _device;
		private bool _showSupervisionSettings;

		public DeviceSettingsWizardViewController(iOSDevice device, bool showSupervisedSettings)
		{
			this._showSupervisionSettings = showSupervisedSettings;
			this.Countries = ISOCountry.AllCountries().OrderBy(c => c.Name).ToList();
			this.Languages = ISOLanguage.iOSLanguages().OrderBy(l => l.Name).ToList();

			this._device = device;
			this.IsLoading = true;
			this.NoSupervisionIdentityLabel = null;
			this.SelectedLang = ISOLanguage.CurrentiOSLanguage();

			this.InitializeComponent();
			this.Title = L10N.Localize(showSupervisedSettings ? "SupervisedDevice_Title" : "DeviceSettings_Title");
		}

		public override void WillBecomeActive()
		{
			base.WillBecomeActive();
			this._LoadAsync();
		}

		public override void DidBecomeActive()
		{
			base.DidBecomeActive();
			if (this.Wizard != null)
			{
				this.Wizard.RightButtonText = L10N.Localize("Apply_UserAction");
				this.Wizard.RightButtonCustomAction = new Action(this.ApplySettings);
				this.Wizard.LeftButtonCustomAction = new Action(this._Previous);
			}
		}

		private void _Previous()
		{
			this.Wizard?.Previous();
			this.Wizard?.RemoveController(this);
		}

		private void _LoadAsync()
		{
			this.IsLoading = true;
			var t = new Thread(() =>
			{
				var device = _device;
				var country = ISOCountry.GetCountry(device.getCountry());
				var lang = ISOLanguage.GetiOSLanguage(device.language());
				var name = device.displayName();
				var voiceover = device.voiceOverTouchEnabled();
				var zoom = device.zoomTouchEnabled();
				var invert = device.invertDisplayEnabled();
				var speak = device.speakAutoCorrectionsEnabled();
				var mono = device.monoAudioEnabled();
				var captions = device.closedCaptioningEnabled();

				// Supervision
				var supervised = device.supervised();
				bool hasToken = false;
				bool hasSupervisionID = false;
				string noSupervisionIDLabel = null;
				bool singleAppMode = false;
				if (this._showSupervisionSettings && supervised)
				{
					singleAppMode = device.singleAppModeEnabled();
					hasToken = device.hasPasscodeUnlockTokenStoredInKeychain();
					hasSupervisionID = device.hasOrganizationIdentityConfiguredIncydaTra();
					if (!hasSupervisionID)
					{
						var identity = device.getOrganizationIdentityLabel();
						noSupervisionIDLabel = L10N.Localize("NoOrganizationWarning_Info", "organizationidentity", identity);
					}
				}

				this.Dispatcher.BeginInvoke(new Action(() =>
				{
					this.SelectedCountry = country;
					this.SelectedLang = lang;
					this.DeviceName = name;
					this.VoiceOver = voiceover;
					this.Zoom = zoom;
					this.Invert = invert;
					this.Speak = speak;
					this.Mono = mono;
					this.Captions = captions;

					// Supervision
					this.IsSupervised = supervised;
					this.CanClearPasscode = hasToken;
					this.NoSupervisionIdentityLabel = noSupervisionIDLabel;
					this.HideSupervisedSettings = !this._showSupervisionSettings || !this.IsSupervised || !hasSupervisionID;
					this.DeviceInSingleAppMode = singleAppMode;

					this.IsLoading = false;
				}));
			});
			t.Start();
		}

		protected virtual void DidChangeDependencyProperty(string name, object value)
		{
			if (name == "IsLoading" || name == "DeviceName" || name == "SelectedLang" || name == "SelectedCountry" || name == "VoiceOver" || name == "Zoom" || name == "Invert" || name == "Speak" || name == "Mono" || name == "Captions")
				this.UpdateSaveDiscardButtons();
		}

		private void UpdateSaveDiscardButtons()
		{
			if (this.IsLoading)
			{
				this.EnableSaveAndDiscard = false;
				return;
			}

			var device = this._device;
			this.EnableSaveAndDiscard =
				(this.DeviceName != device.name()) ||
				(this.SelectedLang != ISOLanguage.GetiOSLanguage(device.language())) ||
				(this.SelectedCountry != ISOCountry.GetCountry(device.getCountry())) ||
				(this.VoiceOver != device.voiceOverTouchEnabled()) ||
				(this.Zoom != device.zoomTouchEnabled()) ||
				(this.Invert != device.invertDisplayEnabled()) ||
				(this.Speak != device.speakAutoCorrectionsEnabled()) ||
				(this.Mono != device.monoAudioEnabled()) ||
				(this.Captions != device.closedCaptioningEnabled()) ||
				false;
		}

		private void ValidateDrag(object sender, FileDraggingView.ValidateDragEventArgs e)
		{
			e.Handled = true;
			string[] paths = e.DraggedPaths;
			if (paths == null || paths.Count() != 1 || !(paths.FirstOrDefault() is string filePath))
			{
				e.AllowDragging = false;
				return;
			}

			var extensions = new List<string>();
			extensions.Add(".jpg");
			extensions.Add(".png");
			extensions.Add(".heic");
			extensions.Add(".jpeg");

			var extension = System.IO.Path.GetExtension(filePath).ToLower();
			if (!extensions.Contains(extension))
				e.AllowDragging = false;
			else
				e.AllowDragging = true;
		}

		private void LockScreenPerformDragOperation(object sender, FileDraggingView.PerformDragOperationEventArgs e)
		{
			e.Handled |= true;
			string[] paths = e.DraggedPaths;
			if (paths == null || !(paths.FirstOrDefault() is string path))
				return;

			BitmapSource image = ViewKit.Image.ImageNamed(path, 0d);
			if (image != null)
			{
				this.LockScreenImage = image;
				this._lockScreenPath = path;
			}
		}

		private void HomeScreenPerformDragOperation(object sender, FileDraggingView.PerformDragOperationEventArgs e)
		{
			e.Handled |= true;
			string[] paths = e.DraggedPaths;
			if (paths == null || !(paths.FirstOrDefault() is string path))
				return;

			BitmapSource image = ViewKit.Image.ImageNamed(path, 0d);
			if (image != null)
			{
				this.HomeScreenImage = image;
				this._homeScreenPath = path;
			}
		}

		private void ChooseLockScreenButton_Click(object sender, RoutedEventArgs e)
		{
			var path = DialogBoxWindow.ShowOpenDialogForSingleFile("", "", "Image file (jpg, png, heic)|*.png;*.jpeg;*.jpg;*.heic", null);
			if (path == null)
				return;
			this.LockScreenImage = ViewKit.Image.ImageNamed(path, 0d);
			this._lockScreenPath = this.LockScreenImage == null ? null : path;
		}
		
		private void ChooseHomeScreenButton_Click(object sender, RoutedEventArgs e)
		{
			var path = DialogBoxWindow.ShowOpenDialogForSingleFile("", "", "Image file (jpg, png, heic)|*.png;*.jpeg;*.jpg;*.heic", null);
			if (path == null)
				return;
			this.HomeScreenImage = ViewKit.Image.ImageNamed(path, 0d);
			this._homeScreenPath = this.HomeScreenImage == null ? null : path;
		}

		private void RemoveLockScreen_Click(object sender, RoutedEventArgs e)
		{
			this.LockScreenImage = null;
			this._lockScreenPath = null;
		}

		private void RemoveHomeScreen_Click(object sender, RoutedEventArgs e)
		{
			this.HomeScreenImage = null;
			this._homeScreenPath = null;
		}

		private void SaveToken_Click(object sender, RoutedEventArgs e)
		{
			if (this.IsLoading)
				return;
			this.IsLoading = true;

			var t = new Thread(() =>
			{
				var stringToken = this._device.getPasscodeUnlockToken(true);
				this.Dispatcher.BeginInvoke(new Action(() =>
				{
					if (stringToken != null && stringToken.Length > 0)
						this.CanClearPasscode = true;
					this.IsLoading = false;
				}));
			});
			t.Start();
		}

		private void ClearPasscode_Click(object sender, RoutedEventArgs e)
		{
			if (this.IsLoading)
				return;
			this.IsLoading = true;

			var t = new Thread(() =>
			{
				this._device.clearPasscode();
				this.Dispatcher.BeginInvoke(new Action(() => this.IsLoading = false));
			});
			t.Start();
		}

		private void ClearRestrictionsPW_Click(object sender, RoutedEventArgs e)
		{
			if (this.IsLoading)
				return;
			this.IsLoading = true;

			var t = new Thread(() =>
			{
				this._device.clearRestrictionsPassword();
				this.Dispatcher.BeginInvoke(new Action(() => this.IsLoading = false));
			});
			t.Start();
		}

		private void DisableSingleAppMode_Click(object sender, RoutedEventArgs e)
		{
			this.IsDisablingSingleAppMode = true;
			if (this.Wizard != null)
				this.Wizard.RightButtonEnabled = false;
			var t = new Thread(() =>
			{
				var inSingleAppMode = true;
				var pm = this._device.profileManager();
				if (pm != null)
				{
					var o = pm.disableSingleAppMode().unsafePointer();
					if (o != null)
					{
						o.removeOption(Operation.Options.LoadingData);
						o.runSync();
					}

					inSingleAppMode = this._device.singleAppModeEnabled();
				}

				this.Dispatcher.BeginInvoke(new Action(() =>
				{
					if (this.Wizard != null) this.Wizard.RightButtonEnabled = true;
					this.IsDisablingSingleAppMode = false;
					this.DeviceInSingleAppMode = inSingleAppMode;
					if (!inSingleAppMode)
					{
						this.EnableSingleAppMode = false;
						this.AppItem = null;
					}
				}));
			});
			t.Start();
		}

		/// <summary>
		/// Ticking single app mode asks for the app to lock the device to; without a choice the
		/// box is unticked again.
		/// </summary>
		private void EnableSingleAppMode_Click(object sender, RoutedEventArgs e)
		{
			if (!this.EnableSingleAppMode)
			{
				this.AppItem = null;
				return;
			}
			this._appsWindow = new ChooseAppWindow(false, this._LoadApps) { Owner = System.Windows.Window.GetWindow(this) };
			this._appsWindow.onChooseApps = apps =>
			{
				this._AppChosen(apps);
				this.EnableSingleAppMode = this.AppItem != null;
				this._appsWindow = null;
			};
			this._appsWindow.ShowDialog();
		}

		private void _AppChosen(List<iOSApp> apps)
		{
			var app = apps?.First();
			if (app != null)
				this.AppItem = new iOSAppDisplayItem(app, false);
		}

		private List<iOSApp> _LoadApps()
		{
			var recs = new List<iOSApp>();
			var dict = this._device.appManager()?.getAppsSync(iOSAppManager.RequestAppType.RequestAppTypeAll, false, true).ToDictionary();
			if (dict != null)
			{
				foreach (var app in dict.Values)
				{
					if (app.isAvailableOnSpringboard())
						recs.Add(app);
				}
			}
			recs.Sort((app1, app2) => app1.name().CompareTo(app2.name()));
			return recs;
		}

		private void _ExitApply()
		{
			this.Dispatcher.BeginInvoke(new Action(() =>
			{
				if (this.Wizard != null) this.Wizard.RightButtonEnabled = true;
				this.DeviceInSingleAppMode = this._device.singleAppModeEnabled();
				if (this.DeviceInSingleAppMode)
				{
					this.EnableSingleAppMode = false;
					this.AppItem = null;
				}
				this.IsLoading = false;
			}));
		}

		public void ApplySettings()
		{
			if (this.IsLoading)
				return;
			if (this.Wizard != null) this.Wizard.RightButtonEnabled = false;
			this.IsLoading = true;

			// Grab variables from main thread
			var deviceName = this.DeviceName;
			var lang = this.SelectedLang?.IsoCode;
			var coun = this.SelectedCountry?.IsoCode;
			var voice = this.VoiceOver;
			var invert = this.Invert;
			var zoom = this.Zoom;
			var mono = this.Mono;
			var captions = this.Captions;
			var speak = this.Speak;
			var enableSingleAppMode = this.EnableSingleAppMode;
			var app = this.AppItem?.iOSApp;

			var disableTouch = DisableTouch;
			var disableRotation = DisableRotation;
			var disableRinger = DisableRingerSwitch;
			var disableLock = DisableAutoLock;
			var disableVolume = DisableVolumeButton;
			var disableSleep = DisableSleepWakeButton;

			var t = new Thread(() =>
			{
				var device = this._device;

				// Name
				if (deviceName != device.name())
					device.changeNameASync(deviceName);

				// Language & Country - Checks if they have been changed
				if (lang != null && coun != null && (lang != device.language() || coun != device.getCountry()))
				{
					if (!device.setLanguageAndCountry(lang, coun))
					{
						this._ExitApply();
						return;
					}
				}

				// Wallpaper (lockscreen, homescreen)
				if (this._homeScreenPath != null || this._lockScreenPath != null)
				{
					if (!device.setWallpapers(this._lockScreenPath ?? "", this._homeScreenPath ?? ""))
					{
						this._ExitApply();
						return;
					}
					this._homeScreenPath = null;
					this._lockScreenPath = null;
				}

				// Accessibility
				if (voice != device.voiceOverTouchEnabled() || zoom != device.zoomTouchEnabled() || invert != device.invertDisplayEnabled() || speak != device.speakAutoCorrectionsEnabled() || mono != device.monoAudioEnabled() || captions != device.closedCaptioningEnabled())
				{
					if (!device.setAccessibilityOptions(voice, zoom, invert, speak, mono, captions))
					{
						this._ExitApply();
						return;
					}
				}

				// Single app mode
				if (enableSingleAppMode)
				{
					var pm = device.profileManager();
					if (pm == null || app == null)
					{
						this._ExitApply();
						return;
					}

					var o = pm.enableSingleAppMode(app.bundleID(),
						app.name(),
						disableTouch,
						disableRotation,
						disableVolume,
						disableRinger,
						disableSleep,
						disableLock,
						voice,
						zoom,
						invert,
						false,
						speak,
						mono,
						false,
						false,
						false,
						false,
						false,
						false).unsafePointer();

					if (o != null)
						o.runSync();
				}

				this._ExitApply();
			});

			t.Start();
		}

		#region Custom Images
		private string _lockScreenPath;
		private string _homeScreenPath;

		private CydaTra.Wizards.ManageApps.ChooseAppWindow _appsWindow;
		#endregion
	}
}
