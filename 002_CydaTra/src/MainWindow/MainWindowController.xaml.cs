/*
 * Acts as the application's main window: it restores saved window settings, wires itself to the
 * sidebar, the shared UserInteractionManager and two notification observers, and routes menu,
 * toolbar and keyboard commands to handlers. Every public static CommandInfo in the nested
 * Commands class is registered with the shared ActionCommands dispatcher by reflection, and
 * dispatched actions go first to the current content view controller and then to this window. Most
 * device handlers resolve a target with _GetTargetIOSDevice and either call an asynchronous device
 * method or assign a wizard. Assigning the Wizard property hides this window, shows the wizard in
 * the same place, and restores the wizard's geometry when it closes. Changing
 * CurrentViewController drives the lifecycle calls of the old and new controllers and rebuilds the
 * toolbar row. Screen data, hint data and WM_COPYDATA messages are routed to wizards, the
 * screen-data presenter, the hint view or their handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Reflection;
using System.Windows.Threading;
using System.Windows.Navigation;
using System.Windows.Media.Animation;
using IMazing.Trial;
using CydaTra.DevMate;
using IMazing.Properties;
using CydaTra.UICustom.DialogBox;
using IMazing.AboutIMazingWindow;
using IMazing.DeviceConsole;
using CydaTra.Preferences;
using CydaTra.Sidebar;
using CydaTra.Shared.Screens;
using CydaTra.UserInteraction;
using CydaTra.Wizards;

namespace CydaTra.MainWindow
{
	public partial class MainWindowController : MainWindowBase, INotifyPropertyChanged, IUserInteractionManagerDelegate
	{
		// Wizard
		public static DependencyProperty WizardProperty = DependencyProperty.Register("Wizard", typeof(WizardWindowController), typeof(MainWindowController), new PropertyMetadata(null, (d, e) =>
		{
			// Transfer window values from main window to wizard window
			MainWindowController window = d as MainWindowController;
			// Runs each time Wizard changes; a null new value, as set when a wizard closes or is
			// rejected, returns at once, so clearing the property never starts the show logic
			// again.
			WizardWindowController wizard = e.NewValue as WizardWindowController;
			
			if (wizard == null)
				return;

			// A wizard without controllers is never shown; resetting the property to null reenters
			// this callback with null, which returns immediately.
			if (!wizard.HasControllers())
			{
				window.Wizard = null;
				return;
			}
			// Title, size, size limits and position are copied so the wizard opens exactly where
			// the main window was.
			wizard.Title = window.Title;
			wizard.Width = window.Width;
			wizard.Height = window.Height;
			wizard.MaxWidth = window.MaxWidth;
			wizard.MaxHeight = window.MaxHeight;
			wizard.Top = window.Top;
			wizard.Left = window.Left;
			// A minimized main window's state is not passed on, so the wizard opens in whatever
			// state it already has rather than minimized.
			if (window.WindowState != WindowState.Minimized)
				wizard.WindowState = window.WindowState;
			// Show wizard window
			window.Hide();
			// The main window is hidden before the wizard is shown; any exception thrown while
			// showing the wizard is swallowed.
			try
			{ wizard.Show(); }
			catch { }
			// Transfer window values from wizard window to main window when the wizard window is closed
			wizard.Closed += (o, i) =>
			{
				// When the wizard closes, its size and position flow back, so moving or resizing
				// inside the wizard carries over to the main window.
				window.Width= wizard.Width;
				window.Height= wizard.Height;
				window.Top = wizard.Top;
				window.Left=wizard.Left;
			try
			{
			    window.Show();
				// As on the way in, a minimized state is not copied back.
				if (wizard.WindowState != WindowState.Minimized)
					window.WindowState = wizard.WindowState;
				// Clearing Wizard lets the Wizard != null guards in the Show*Wizard methods,
				// AddShortcut, ShowOperations and ShowBackupHistory accept new requests again.
				window.Wizard = null;
			}
			catch { }
			// The wizard is disposed only after its geometry has been read and the property
			// cleared.
			wizard.Dispose();
			};
		}));
		/// <summary>
		/// Setting this runs the WizardProperty callback above, which hides this window and shows
		/// the wizard.
		/// </summary>
		public WizardWindowController Wizard
		{
			get
			{
				return GetValue(WizardProperty) as WizardWindowController;
			}
			set
			{
				SetValue(WizardProperty, value);
			}
		}

		/// <summary>
		/// Commands are registered and the markup default dispatcher is set before
		/// InitializeComponent, so they exist when the markup is loaded.
		/// </summary>
		public MainWindowController()
		{
			_InitializeActionCommands();
			PreviewKeyDown += _PreviewKeyDown;
			Loaded += _OnLoaded;
			ContentRendered += _OnContentRendered;
			Closing += _OnClosing;
			// Closing the main window ends the whole application through _QuitIMazing.
			Closed += (o, e) =>
			{
				_QuitIMazing();
			};
			// The saved placement is restored before the visual tree is built.
			MainWindowPlacement = Settings.Default.mainWindowPlacement;
			WindowTitle = "iMazing";
			InitializeComponent();
			// _SidebarColumn exists only after InitializeComponent, so the saved sidebar width
			// must be applied after it.
			_SidebarColumn.Width = new GridLength(Settings.Default.sidebarWidth);
			ToolbarVisibility = Settings.Default.showToolbar ? Visibility.Visible : Visibility.Collapsed;
			// From here on the toolbar follows the showToolbar setting through
			// _ApplicationSettingsPropertyChanged.
			Settings.Default.PropertyChanged += _ApplicationSettingsPropertyChanged;
			// These two events let the operations popover reopen after an alert box, through the
			// _ReopenOperationPopover flag.
			NORSANEX.Singleton<UserInteractionManager>.Instance.WillShowAlertBox += _WillShowAlertBox;
			NORSANEX.Singleton<UserInteractionManager>.Instance.DidShowAlertBox += _DidShowAlertBox;
			_Sidebar.SelectedItemChanged += _SelectedSidebarItemChanged;
			_Sidebar.NumberOfDevicesChanged += _NumberOfDevicesChanged;
			// This window becomes the delegate object of the shared UserInteractionManager
			// singleton.
			NORSANEX.Singleton<UserInteractionManager>.GetInstance().DelegateObject = this;
			// When the operation list reports that a displayable operation started, the operations
			// popover opens, anchored to the toolbar button because the sender is null.
			CydaTra.Operations.OperationListViewController.GetInstance().DisplayableOperationStarted = () =>
			{
				ShowOperations(null);
			};
			// Both observer callbacks are marshalled with Dispatcher.Invoke, so _ArchiveSelected
			// and _OperationEnded always run on the UI thread while the notifying thread waits.
			_ArchiveObserver = new NORSANEX.Notifications.GenericObserver(new NORSANEX.Notifications.GenericObserver.NotificationCallback((n) =>
			{
				Application.Current.Dispatcher.Invoke(new Action(() =>
				{
					_ArchiveSelected(n);
				}));
			}), new string[] { NORSANEX.iOSDevice.NotificationArchiveHasBeenSelected });
			_OperationObserver = new NORSANEX.Notifications.GenericObserver(new NORSANEX.Notifications.GenericObserver.NotificationCallback((n) =>
			{
				Application.Current.Dispatcher.Invoke(new Action(() =>
				{
					_OperationEnded(n);
				}));
			}), new string[] { NORSANEX.Operation.NotificationOperationEnded });
			// A DummyViewController with an empty ScreenData gives CurrentViewController a
			// non-null value from the start, so ShowHelp, ShouldShowScreenData and the action
			// target list have a controller before any sidebar item is chosen.
			CurrentViewController = new DummyViewController();
			CurrentViewController.ScreenData = new NORSANEX.ScreenData();
			// The screen-data area starts with the USB connect screen in its iPod form.
			_ScreenDataContentPresenter.Content = new ConnectScreenUSBViewController() { IPod = true };
		}


		// Callbacks
		public void ShowPreferencesWindow(ExecutedRoutedEventArgs e)
		{
			// A new dialog is created only when none exists or the previous one is no longer
			// loaded; ShowDialog blocks until it closes, and otherwise the existing window just
			// gets focus.
			if(_PreferencesWindow==null || !_PreferencesWindow.IsLoaded)
			{
				_PreferencesWindow = new PreferencesWindow();
				_PreferencesWindow.Owner = this;
				_PreferencesWindow.ShowDialog();
			}
			_PreferencesWindow.Focus();
		}
		private PreferencesWindow _PreferencesWindow;
		/// <summary>
		/// Same reuse pattern as ShowPreferencesWindow, applied to the about window.
		/// </summary>
		public void ShowAboutWindow(ExecutedRoutedEventArgs e)
		{
			if (_AboutWindow==null || !_AboutWindow.IsLoaded)
			{
				_AboutWindow = new AboutIMazingWindow.AboutIMazingWindow();
				_AboutWindow.Owner = this;
				_AboutWindow.ShowDialog();
			}
			_AboutWindow.Focus();
		}
		private AboutIMazingWindow.AboutIMazingWindow _AboutWindow;
		public void ShowRegistrationWindow(ExecutedRoutedEventArgs e)
		{
			Activation.Instance.ShowActivationDialog();
		}
		public void Unregister(ExecutedRoutedEventArgs e)
		{
			Activation.Instance.InvalidateLicense();
		}
		public void ShowBuyScreen(ExecutedRoutedEventArgs e)
		{
			// Does nothing when the product is activated or a trial window is already open;
			// TrialViewController serves as that open marker and is cleared by OnClose.
			if (Activation.Instance.CheckIfIsActivated() || TrialViewController != null)
				return;
			// The null cast selects the TrialViewItem constructor, unlike the ScreenData
			// constructor used for the buyScreen screen data.
			var trialWindow = new CydaTra.Trial.TrialWindow((CydaTra.Trial.TrialViewItem)null);
			trialWindow.Title = NORSANEX.Helpers.L10N.Localize("TrialWindowWelcomeTitle_Info");
			trialWindow.trialVC.OnClose = () =>
			{
				TrialViewController = null;
			};
			TrialViewController = trialWindow.trialVC;
			trialWindow.Owner = App.IMazingWindowController;
			trialWindow.ShowDialog();
		}
		public void OpenRetrieveActivationPage(ExecutedRoutedEventArgs e)
		{
			NORSANEX.Helpers.URL.OpenInBrowser("https://vendor.example/lost-activation-number");
		}
		public void OpenBuyConfirmation(ExecutedRoutedEventArgs e)
		{
		}
		public void ShowFeedbackWindow(ExecutedRoutedEventArgs e)
		{
			// The feedback window is modal, centred on the main window, and reuses the main
			// window's icon and a named image as its large icon.
			DevMateKit.DMFeedback.UI.DMFeedbackWindow feedbackWin = new DevMateKit.DMFeedback.UI.DMFeedbackWindow(DevMateKit.DMFeedback.API.FeedbackTypes.Freeform, "")
			{
				Icon = Application.Current.MainWindow.Icon,
				BigIconSource = (System.Windows.Media.Imaging.BitmapSource)Helpers.Image.ImageNamed("iMazingIcon"),
				ResizeMode = ResizeMode.NoResize,
				WindowStartupLocation = WindowStartupLocation.CenterOwner,
				Owner = Application.Current.MainWindow
			};
			feedbackWin.ShowDialog();
		}
		public void ShowHelp(ExecutedRoutedEventArgs e)
		{
			string url = null;
			// The help address comes from the current controller; when it returns null, as
			// DummyViewController does, or no controller exists, the generic guide page is opened.
			url = CurrentViewController?.HelpURL();
			if (url == null)
				url = "https://vendor.example/guides";
			NORSANEX.Helpers.URL.OpenInBrowser(url);
		}
		public void SocialVisitFacebook(ExecutedRoutedEventArgs e)
		{
			// Social links are read from localized strings, so each language can point at its own
			// page.
			NORSANEX.Helpers.URL.OpenInBrowser(NORSANEX.Helpers.L10N.Localize("URLFacebookVisit"));
		}
		public void SocialShareFacebook(ExecutedRoutedEventArgs e)
		{
			NORSANEX.Helpers.URL.OpenInBrowser(NORSANEX.Helpers.L10N.Localize("URLFacebookShare"));
		}
		public void SocialVisitTwitter(ExecutedRoutedEventArgs e)
		{
			NORSANEX.Helpers.URL.OpenInBrowser(NORSANEX.Helpers.L10N.Localize("URLTwitterVisit"));
		}
		public void SocialShareTwitter(ExecutedRoutedEventArgs e)
		{
			NORSANEX.Helpers.URL.OpenInBrowser(NORSANEX.Helpers.L10N.Localize("URLTwitterShare"));
		}
		public void SocialVisitGoogle(ExecutedRoutedEventArgs e)
		{
			NORSANEX.Helpers.URL.OpenInBrowser(NORSANEX.Helpers.L10N.Localize("URLGoogle+Visit"));
		}
		public void SocialShareGoogle(ExecutedRoutedEventArgs e)
		{
			NORSANEX.Helpers.URL.OpenInBrowser(NORSANEX.Helpers.L10N.Localize("URLGoogle+Share"));
		}
		public void SocialVisitYoutube(ExecutedRoutedEventArgs e)
		{
			NORSANEX.Helpers.URL.OpenInBrowser(NORSANEX.Helpers.L10N.Localize("URLYoutube+Visit"));
		}
		
		
		
		// Popups
		// MenuPopover
		public void CloseOperations()
		{
			// Does nothing when the popover was never created or is already closed.
			if (_OperationsPopover == null || !_OperationsPopover.IsVisible)
				return;
			_OperationsPopover.Close();
		}
		private NORSANEX.UICustom.Popover.PopoverWindow _OperationsPopover;
		private NORSANEX.UICustom.Popover.PopoverWindow _BackupsPopover;
		public void CloseBackupsPopover()
		{
			if (_BackupsPopover == null || !_BackupsPopover.IsVisible)
				return;
			_BackupsPopover.Close();
		}
		/// <summary>
		/// At most one operations popover is open at a time, and none opens while a modal view or a
		/// wizard is showing.
		/// </summary>
		public void ShowOperations(object e)
		{
			FrameworkElement button = e as FrameworkElement;
			if (_OperationsPopover != null && _OperationsPopover.IsVisible)
				return;
			if (HasModalView)
				return;
			if (Wizard != null)
				return;
			// The shared list is refreshed before it becomes the content of a fresh popover
			// window.
			CydaTra.Operations.OperationListViewController.GetInstance().Refresh();
			_OperationsPopover = new NORSANEX.UICustom.Popover.PopoverWindow();
			_OperationsPopover.PopoverContent = CydaTra.Operations.OperationListViewController.GetInstance();
			// Callers without a sender element, such as the constructor hook and _DidShowAlertBox,
			// anchor the popover to the toolbar operations button.
			if (button == null)
				button = _Toolbar.OperationsButton;
			// A maximized window gets a right-aligned arrow, any other state a centred one.
			if (WindowState == WindowState.Maximized)
				_OperationsPopover.HorizontalArrowStyle = NORSANEX.UICustom.Popover.PopoverWindow.HorizontalArrowPosition.Right;
			else
				_OperationsPopover.HorizontalArrowStyle = NORSANEX.UICustom.Popover.PopoverWindow.HorizontalArrowPosition.Center;
			_OperationsPopover.ShowRelativeToElement(button);
			// Scrolling happens after showing, so each opening starts at the top of the list.
			CydaTra.Operations.OperationListViewController.GetInstance().ScrollToTop();
		}
		/// <summary>
		/// Same guards as ShowOperations, plus a current view controller and a current device that
		/// is an iOSDevice; each opening builds a new BackupHistoryViewController for that device.
		/// </summary>
		public void ShowBackupHistory(object e)
		{
			FrameworkElement button = e as FrameworkElement;
			if (_BackupsPopover != null && _BackupsPopover.IsVisible)
				return;
			if (HasModalView)
				return;
			if (Wizard != null)
				return;
			if (button == null)
				button = _Toolbar.BackupsButton;
			if (CurrentViewController == null)
				return;
			CydaTra.BackupHistory.BackupHistoryViewController backupHistoryVC;
			{
				// The inner block keeps dd scoped to the device check.
				NORSANEX.Device dd;
				if (((dd = CurrentDevice) == null || !(dd is NORSANEX.iOSDevice)))
					return;
				backupHistoryVC = new CydaTra.BackupHistory.BackupHistoryViewController((dd as NORSANEX.iOSDevice));
			}
			_BackupsPopover = new NORSANEX.UICustom.Popover.PopoverWindow();
			_BackupsPopover.PopoverContent = backupHistoryVC;
			if (WindowState == WindowState.Maximized)
				_BackupsPopover.HorizontalArrowStyle = NORSANEX.UICustom.Popover.PopoverWindow.HorizontalArrowPosition.Right;
			else
				_BackupsPopover.HorizontalArrowStyle = NORSANEX.UICustom.Popover.PopoverWindow.HorizontalArrowPosition.Center;
			_BackupsPopover.ShowRelativeToElement(button);
		}
		
		
		
		// MainMenu
		// iMazing Menu
		private void CheckForUpdate(ExecutedRoutedEventArgs e)
		{
			Updates.Instance.ShowDialog();
		}
		public void QuitIMazing(ExecutedRoutedEventArgs e)
		{
			// Close runs _OnClosing and, unless that cancels, the Closed handler that calls
			// _QuitIMazing.
			Close();
		}
		private void _QuitIMazing()
		{
			// With an application object present, the App's SafeShutdown runs; otherwise the
			// process exits with code 0.
			if(Application.Current!=null)
			{
				(Application.Current as App).SafeShutdown();
			}
			else
			{
				Environment.Exit(0);
			}
		}
		// Window Menu
		public void ToggleToolbar(ExecutedRoutedEventArgs e)
		{
			// Only the setting is flipped; the toolbar itself updates through
			// _ApplicationSettingsPropertyChanged.
			Settings.Default.showToolbar = !Settings.Default.showToolbar;
		}
		
		
		
		// DeviceMenu
		public void ForgetDevice(ExecutedRoutedEventArgs e)
		{
			// Like most command handlers below, this resolves its target with _GetTargetIOSDevice
			// and forwards it to the overload that takes a device.
			ForgetDevice(_GetTargetIOSDevice());
		}
		public void ForgetDevice(NORSANEX.iOSDevice device)
		{
			// A null device, as when no target is found, makes this a no-op.
			device?.forgetASync();
		}
		public void RemoveDeviceFromCache(ExecutedRoutedEventArgs e)
		{
			RemoveDeviceFromCache(_GetTargetIOSDevice());
		}
		public void RemoveDeviceFromCache(NORSANEX.iOSDevice device)
		{
			device?.removeFromCacheASync();
		}
		public void ObliterateDevice(ExecutedRoutedEventArgs e)
		{
			ObliterateDevice(_GetTargetIOSDevice());
		}
		public void ObliterateDevice(NORSANEX.iOSDevice device)
		{
			if (device == null)
				return;
			// Erasing never acts directly; it opens the erase wizard.
			ShowEraseWizard(device);
		}
		public void UpdateDeviceOS(NORSANEX.iOSDevice device)
		{
			if (device == null)
				return;
			ShowUpdateWizard(device);
		}
		public void ChangeDeviceName(ExecutedRoutedEventArgs e)
		{
			ChangeDeviceName(_GetTargetIOSDevice());
		}
		public void ChangeDeviceName(NORSANEX.iOSDevice device)
		{
			// Requires a current device, since DeviceID is null without one, even when the target
			// comes from the clicked sidebar item. For an archive, the selected archive's label is
			// changed instead of the device name.
			if(DeviceID==null)
			 return;
			if(device!= null && device.kind()==NORSANEX.Device.Kind.Archive)
			{
				device?.changeSelectedArchiveLabel();
				return;
			}
			device?.changeNameASync();
		}
		public void ExportBackupAsiMazingFile(ExecutedRoutedEventArgs e)
		{
			ExportBackupAsiMazingFile(_GetTargetIOSDevice());
		}
		public void ExportBackupAsiMazingFile(NORSANEX.iOSDevice device)
		{
			if (device == null)
				return;
			// The suggested file name is the device's display name with the imazing extension; the
			// export does nothing when the device has no selected backup or its pointer is null.
			_SaveFile(device.displayName(),"imazing",(path)=>
			{
				device.selectedBackup()?.unsafePointer()?.exportToFile(path,NORSANEX.Operation.RunType.Unsafe);
			});
		}
		public void ExportBackupAsiMazingFile(NORSANEX.Backup backup)
		{
			if (backup == null)
				return;
			// Same flow for a Backup object passed directly, exported as a single file.
			_SaveFile(backup.displayName(), "imazing", (path) =>
			{
				backup.exportToFile(path, NORSANEX.Operation.RunType.Unsafe);
			});
		}
		public void ExportBackupAsFolder(ExecutedRoutedEventArgs e)
		{
			ExportBackupAsFolder(_GetTargetIOSDevice());
		}
		public void ExportBackupAsFolder(NORSANEX.iOSDevice device)
		{
			if (device == null)
				return;
			// A null extension is passed because the export target is a folder.
			_SaveFile(device.displayName(),null,(path)=>
			{
				device.selectedBackup()?.unsafePointer()?.exportToFolder(path,NORSANEX.Operation.RunType.Unsafe);
			});
		}
		public void ExportBackupAsFolder(NORSANEX.Backup backup)
		{
			if (backup == null)
				return;
			_SaveFile(backup.displayName(), null, (path) =>
			{
				backup.exportToFolder(path, NORSANEX.Operation.RunType.Unsafe);
			});
		}
		private void _SaveFile(string name,string ext,Action<string> completion)
		{
			// A non-empty name is first made usable as a path; a null or empty name is passed to
			// the dialog unchanged.
			if (name != null && name.Length > 0)
			{
				name = NORSANEX.LocalFileSystem.formatStringForPath(name,false);
			}
			string path = DialogBoxWindow.ShowSaveDialog(NORSANEX.Helpers.L10N.Localize("Save_UserConfirmation"), name, ext, "", App.IMazingWindowController);
			// A cancelled dialog returns null and skips the completion, so the export callbacks
			// only ever run with a chosen path.
			if (path == null)
				return;
			completion(path);
		}
		public void RevealBackupInFinder(ExecutedRoutedEventArgs e)
		{
			RevealBackupInFinder(_GetTargetIOSDevice());
		}
		public void RevealBackupInFinder(NORSANEX.iOSDevice device)
		{
			// The backup folder is opened with the shell only when its path is non-empty and the
			// directory exists.
			var path = device?.selectedBackup()?.unsafePointer()?.iTunesBackupPath();
			if(path!= null && path.Length > 0 && System.IO.Directory.Exists(path))
			{
				System.Diagnostics.Process.Start(path);
			}
		}
		public void CreateEditableBackup(ExecutedRoutedEventArgs e)
		{
			CreateEditableBackup(_GetTargetIOSDevice());
		}
		public void CreateEditableBackup(NORSANEX.iOSDevice device)
		{
			if (device==null)
			 return;
			// Nothing happens when the device has no selected backup.
			var backup = device.selectedBackup()?.unsafePointer();
			if (backup == null)
				return;
			NORSANEX.BackupManager.getInstance().makeEditableBackup(backup,null);
		}
		public void LockBackup(ExecutedRoutedEventArgs e)
		{
			LockBackup(_GetTargetIOSDevice());
		}
		public void LockBackup(NORSANEX.iOSDevice device)
		{
			// Like ChangeDeviceName, this needs a current device; locking applies only when the
			// target is an archive, and any other device is ignored.
			if (DeviceID == null)
				return;
			if(device!= null && device.kind()==NORSANEX.Device.Kind.Archive)
			{
				device?.lockSelectedArchive();
			}
		}
		public void UnlockBackup(ExecutedRoutedEventArgs e)
		{
			UnlockBackup(_GetTargetIOSDevice());
		}
		public void UnlockBackup(NORSANEX.iOSDevice device)
		{
			// Mirror of LockBackup, with the same current-device and archive checks.
			if (DeviceID == null)
				return;
			if(device!= null && device.kind()==NORSANEX.Device.Kind.Archive)
			{
				device?.unlockSelectedArchive();
			}
		}
		public void ExportDeviceInfos(ExecutedRoutedEventArgs e)
		{
			ExportDeviceInfos(_GetTargetIOSDevice());
		}
		public void ExportDeviceInfos(NORSANEX.iOSDevice device)
		{
			if (device == null)
				return;
			// The dialog offers .txt and .csv filters with .txt as the default extension and the
			// device name as the file name; a cancelled dialog stops here.
			string saveFileResult = DialogBoxWindow.ShowSaveDialog(null, device.name(), ".txt", "Text Files(*.txt)|*.txt|Comma Delimited(*.csv)|*.csv", null);
			if (saveFileResult == null)
				return;
			device.exportDeviceInfos(saveFileResult);
		}
		public void ShowDeviceSupportCoverage(ExecutedRoutedEventArgs e)
		{
			ShowDeviceSupportCoverage(_GetTargetIOSDevice());
		}
		public void ShowDeviceSupportCoverage(NORSANEX.iOSDevice device)
		{
			// The serial number is appended to a localized base address; with no device the null
			// appends as empty text, leaving only the base address.
			NORSANEX.Helpers.URL.OpenInBrowser(NORSANEX.Helpers.L10N.Localize("URLAppleSelfSolve") + device?.serialNumber());
		}
		public void SwitchToConnectedDevice(ExecutedRoutedEventArgs e)
		{
			SwitchToConnectedDevice(_GetTargetIOSDevice());
		}
		public void SwitchToConnectedDevice(NORSANEX.iOSDevice device)
		{
			device?.resetArchiveSelectionASync();
		}
		public void ShutdownDevice(ExecutedRoutedEventArgs e)
		{
			ShutdownDevice(_GetTargetIOSDevice());
		}
		public void ShutdownDevice(NORSANEX.iOSDevice device)
		{
			device?.shutdownASync();
		}
		public void RestartDevice(ExecutedRoutedEventArgs e)
		{
			RestartDevice(_GetTargetIOSDevice());
		}
		public void RestartDevice(NORSANEX.iOSDevice device)
		{
			device?.restartASync();
		}
		public void SleepDevice(ExecutedRoutedEventArgs e)
		{
			SleepDevice(_GetTargetIOSDevice());
		}
		public void SleepDevice(NORSANEX.iOSDevice device)
		{
			device?.sleepASync();
		}
		public void ShowDeviceOptions(ExecutedRoutedEventArgs e)
		{
			ShowOptionsWizard(_GetTargetIOSDevice());
		}
		public void ShowDeviceConsole(ExecutedRoutedEventArgs e)
		{
			ShowDeviceConsole(_GetTargetIOSDevice());
		}
		public void ShowDeviceConsole(NORSANEX.iOSDevice device)
		{
			if (device == null)
				return;
			// Consoles are looked up per device; when focusing the existing console fails, it is
			// shown.
			DeviceConsoleWindowController controller = DeviceConsoleWindowController.ControllerForDevice(device);
			if (controller == null)
				return;
			if (!controller.Focus())
				controller.Show();
		}
		// Shortcut Menu
		public void AddShortcut(ExecutedRoutedEventArgs e)
		{
			AddShortcut(_GetTargetIOSDevice());
		}
		public void AddShortcut(NORSANEX.iOSDevice device)
		{
			// As in every Show*Wizard method, a request is ignored while a wizard is open, because
			// assigning Wizard hides the main window and shows the new one.
			if (Wizard != null || device == null)
				return;
			Wizard = new CydaTra.Wizards.Shortcut.ShortcutWizardWindowController(device);
		}
		public void RenameShortcut(ExecutedRoutedEventArgs e)
		{
			// The clicked sidebar item takes precedence over a string command parameter; with
			// neither, nothing happens.
			string shortcut = null;
			if (Sidebar.ClickedItem!=null)
			{
				shortcut=Sidebar.ClickedItem.Shortcut.urlString();
			}
			else if(e.Parameter is string)
			{
				shortcut=e.Parameter as string;
			}
			else
			{
				return;
			}
			if (shortcut == null)
				return;
			// Shortcuts are matched by URL string, and each shortcut with that URL is renamed.
			foreach(NORSANEX.Shortcut s in NORSANEX.ShortcutManager.getInstance().shortcuts())
			{
				if(s.urlString()==shortcut)
				{
					NORSANEX.ShortcutManager.getInstance().renameShortcut(s);
				}
			}
		}
		public void DeleteShortcut(ExecutedRoutedEventArgs e)
		{
			// Same target lookup as RenameShortcut; each shortcut whose URL matches is removed.
			string shortcut=null;
			if (Sidebar.ClickedItem!=null)
			{
				shortcut=Sidebar.ClickedItem.Shortcut.urlString();
			}
			else if(e.Parameter is string)
			{
				shortcut=e.Parameter as string;
			}
			else
			{
				return;
			}
			if (shortcut == null)
				return;
			foreach(NORSANEX.Shortcut s in NORSANEX.ShortcutManager.getInstance().shortcuts())
			{
				if(s.urlString()==shortcut)
				{
					NORSANEX.ShortcutManager.getInstance().removeShortcut(s);
				}
			}
		}

		public void ExportDeviceRawData(ExecutedRoutedEventArgs e)
		{
			ExportDeviceRawData(_GetTargetIOSDevice());
		}
		public void ExportDeviceRawData(NORSANEX.iOSDevice device)
		{
			if (device == null)
				return;
			// The device asks for confirmation first; only then is a folder chosen and the
			// asynchronous export started.
			if (!device.confirmExportRawData())
				return;
			string folderPath = DialogBoxWindow.ShowFolderBrowserDialog(null, null);
			if (folderPath == null)
				return;
			device.exportRawDataASync(folderPath);
		}
		public void BackupDevice(ExecutedRoutedEventArgs e)
		{
			ShowBackupWizard(_GetTargetIOSDevice());
		}
		public void RestoreDevice(ExecutedRoutedEventArgs e)
		{
			ShowRestoreWizard(_GetTargetIOSDevice());
		}
		public void CloneDevice(ExecutedRoutedEventArgs e)
		{
			ShowTransferWizard(_GetTargetIOSDevice());
		}
		public void EnterDeviceInRecoveryMode(ExecutedRoutedEventArgs e)
		{
			EnterDeviceInRecoveryMode(_GetTargetIOSDevice());
		}
		public void EnterDeviceInRecoveryMode(NORSANEX.iOSDevice device)
		{
			device?.enterInRecoveryModeASync();
		}
		public void DeleteBackup(ExecutedRoutedEventArgs e)
		{
			DeleteBackup(_GetTargetIOSDevice());
		}
		public void DeleteBackup(NORSANEX.iOSDevice device)
		{
			if (device == null)
				return;
			// Archives delete the selected archive; any other device deletes its backup.
			if(device!= null && device.kind()==NORSANEX.Device.Kind.Archive)
			{
				device?.deleteSelectedArchive();
				return;
			}
			device?.deleteBackup();
		}
		public void RepairBackup(ExecutedRoutedEventArgs e)
		{
			RepairBackup(_GetTargetIOSDevice());
		}
		public void RepairBackup(NORSANEX.iOSDevice device)
		{
			// A no-op when there is no device, selected backup or pointer.
			device?.selectedBackup()?.unsafePointer()?.repairASync();
		}
		public void RestoreBackupToDevices(ExecutedRoutedEventArgs e)
		{
			var device = _GetTargetIOSDevice();
			// Only targets whose type is Backup can be restored to other devices.
			if (device == null || device.type() != NORSANEX.Device.Type.Backup)
				return;
			ShowRestoreWizard(device);
		}
		public void ShowModalView(System.Windows.Controls.Page page)
		{
			// Raising HasModalView blocks the popovers; the visible ModalViewVisibility makes
			// ActionLookupTargetsSelector return no targets, so commands are ignored while the
			// modal view shows.
			_ModalViewContentFrame.Navigate(page);
			ModalViewVisibility = System.Windows.Visibility.Visible;
			HasModalView = true;
		}
		public void HideModalView()
		{
			ModalViewVisibility = System.Windows.Visibility.Hidden;
			HasModalView = false;
			// The content is cleared and the back entry removed, so the frame's history no longer
			// holds the dismissed page.
			_ModalViewContentFrame.Content = null;
			_ModalViewContentFrame.NavigationService.RemoveBackEntry();
		}
		private NORSANEX.iOSDevice _GetTargetIOSDevice()
		{
			// The clicked sidebar item wins, yielding null when its device is not an iOSDevice.
			if (Sidebar.ClickedItem != null)
				return Sidebar.ClickedItem.Device as NORSANEX.iOSDevice;
			// Falls back to the current device only while the device info view is showing; in
			// every other case null is returned, which most device handlers treat as nothing to
			// do.
			if (CurrentViewController is CydaTra.Datasets.DeviceInfo.DeviceInfoViewController)
				return CurrentDevice as NORSANEX.iOSDevice;
			return null;
		}
		public void ShowBackupWizard(NORSANEX.Device device)
		{
			if (Wizard != null || device == null)
				return;
			Wizard = new Wizards.Backup.BackupWizardWindowController(device);
		}
		public void ShowRestoreWizard(NORSANEX.Device device)
		{
			if (Wizard != null || device == null)
				return;
			// A device of kind Backup gets the backup restore wizard; any other device gets the
			// regular restore wizard.
			if (device.kind() == NORSANEX.Device.Kind.Backup)
				Wizard = new CydaTra.Wizards.Restore.RestoreBackupWizardWindowController(device);
			else
				Wizard = new Wizards.Restore.RestoreWizardWindowController(device);
		}
		public void ShowTransferWizard(NORSANEX.Device device)
		{
			if (Wizard != null || device == null)
				return;
			Wizard = new Wizards.Restore.TransferWizardWindowController(device);
		}
		public void ShowManageAppsWizard(ExecutedRoutedEventArgs e)
		{
			ShowManageAppsWizard(_GetTargetIOSDevice());
		}
		public void ShowManageAppsWizard(NORSANEX.iOSDevice device)
		{
			if (Wizard != null || device == null)
				return;
			Wizard = new Wizards.ManageApps.ManageAppsWizardWindowController(device);
		}
		public void ShowUpdateWizard(NORSANEX.Device device)
		{
			if (Wizard != null || device == null)
				return;
			Wizard = new Wizards.Update.UpdateWizardWindowController(device);
		}
		public void ShowEraseWizard(NORSANEX.Device device)
		{
			if (Wizard != null || device == null)
				return;
			Wizard = new Wizards.Erase.EraseWizardWindowController(device);
		}
		public void ShowOptionsWizard(NORSANEX.Device device)
		{
			if (Wizard != null || device == null)
				return;
			Wizard = new Wizards.Options.OptionsWizardWindowController(device);
		}

		// Action Commands

		public static NORSANEX.CSharp.Windows.Input.ActionCommandDispatcher ActionCommands = new NORSANEX.CSharp.Windows.Input.ActionCommandDispatcher();

		/// <summary>
		/// Holds a command name with an optional key and modifiers; unset Key and Modifiers keep
		/// the enum default None, which _InitializeActionCommands reads as no shortcut.
		/// </summary>
		public class CommandInfo
		{
			public CommandInfo(string name)
			{
				Name = name;
			}
			public CommandInfo(string name, Key key)
			{
				Name = name;
				Key = key;
			}
			public CommandInfo(string name, Key key, System.Windows.Input.ModifierKeys modifiers)
			{
				Name = name;
				Key = key;
				Modifiers = modifiers;
			}

			public string Name { get; set; }
			public Key Key { get; set; }
			public System.Windows.Input.ModifierKeys Modifiers { get; set; }
		}

		/// <summary>
		/// Every public static CommandInfo field here is registered by reflection in
		/// _InitializeActionCommands, so a new command needs only a field; many names match handler
		/// method names in this class, such as ShowAboutWindow.
		/// </summary>
		public static class Commands
		{
			public static readonly CommandInfo MissingCommandAction = new CommandInfo("MissingCommandAction");
			public static readonly CommandInfo PerformDoubleAction = new CommandInfo("PerformDoubleAction");

			public static readonly CommandInfo ShowAboutWindow = new CommandInfo("ShowAboutWindow");
			public static readonly CommandInfo ShowRegistrationWindow = new CommandInfo("ShowRegistrationWindow");
			public static readonly CommandInfo ShowPreferencesWindow = new CommandInfo("ShowPreferencesWindow");
			public static readonly CommandInfo Unregister = new CommandInfo("Unregister");

			public static readonly CommandInfo CheckForUpdate = new CommandInfo("CheckForUpdate");

			public static readonly CommandInfo CloseToolbar = new CommandInfo("CloseToolbar");
			public static readonly CommandInfo OpenToolbar = new CommandInfo("OpenToolbar");
			public static readonly CommandInfo ToggleToolbar = new CommandInfo("ToggleToolbar");

			public static readonly CommandInfo OpenSidebar = new CommandInfo("OpenSidebar");
			public static readonly CommandInfo CloseSidebar = new CommandInfo("CloseSidebar");

			public static readonly CommandInfo ShowBuyScreen = new CommandInfo("ShowBuyScreen");
			public static readonly CommandInfo OpenRetrieveActivationPage = new CommandInfo("OpenRetrieveActivationPage");

			public static readonly CommandInfo ShowBrowserOptions = new CommandInfo("ShowBrowserOptions");
			public static readonly CommandInfo ShowMediaOptions = new CommandInfo("ShowMediaOptions");
			public static readonly CommandInfo ShowAllApps = new CommandInfo("ShowAllApps");
			public static readonly CommandInfo ShowHiddenFiles = new CommandInfo("ShowHiddenFiles");
			public static readonly CommandInfo ToggleMediaFilterGenre = new CommandInfo("ToggleMediaFilterGenre");
			public static readonly CommandInfo ToggleMediaFilterArtist = new CommandInfo("ToggleMediaFilterArtist");
			public static readonly CommandInfo ToggleMediaFilterAlbum = new CommandInfo("ToggleMediaFilterAlbum");
			public static readonly CommandInfo ToggleMediaColumnVisibility = new CommandInfo("ToggleMediaColumnVisibility");

			/// <summary>
			/// For example, RefreshContentData becomes Ctrl+R.
			/// </summary>
			public static readonly CommandInfo RefreshContentData = new CommandInfo("RefreshContentData", Key.R, ModifierKeys.Control);
			public static readonly CommandInfo CopyToComputer = new CommandInfo("CopyToComputer", Key.C, ModifierKeys.Control | ModifierKeys.Shift);
			/// <summary>
			/// CopyToComputer, CopyToDevice and Copy all use C and differ only by modifiers:
			/// Ctrl+Shift, Ctrl+Shift+Alt and Ctrl.
			/// </summary>
			public static readonly CommandInfo CopyToDevice = new CommandInfo("CopyToDevice", Key.C, ModifierKeys.Control | ModifierKeys.Shift | ModifierKeys.Alt);
			public static readonly CommandInfo Open = new CommandInfo("Open", Key.O, ModifierKeys.Control);
			public static readonly CommandInfo OpenWith = new CommandInfo("OpenWith");
			public static readonly CommandInfo QuickLook = new CommandInfo("QuickLook");
			public static readonly CommandInfo Rename = new CommandInfo("Rename", Key.F2);
			public static readonly CommandInfo DeleteSelectedItems = new CommandInfo("DeleteSelectedItems", Key.Delete);
			public static readonly CommandInfo NewFolder = new CommandInfo("NewFolder", Key.N, ModifierKeys.Shift | ModifierKeys.Control);
			public static readonly CommandInfo NewShortcut = new CommandInfo("NewShortcut");
			public static readonly CommandInfo GetInfo = new CommandInfo("GetInfo", Key.I, ModifierKeys.Control);
			public static readonly CommandInfo Undo = new CommandInfo("Undo", Key.Z, ModifierKeys.Control);
			public static readonly CommandInfo Redo = new CommandInfo("Redo", Key.Y, ModifierKeys.Control);
			public static readonly CommandInfo Copy = new CommandInfo("Copy", Key.C, ModifierKeys.Control);
			public static readonly CommandInfo Paste = new CommandInfo("Paste", Key.V, ModifierKeys.Control);
			public static readonly CommandInfo SelectAll = new CommandInfo("SelectAll", Key.A, ModifierKeys.Control);

			public static readonly CommandInfo ForgetDevice = new CommandInfo("ForgetDevice");
			public static readonly CommandInfo RemoveDeviceFromCache = new CommandInfo("RemoveDeviceFromCache");
			public static readonly CommandInfo ObliterateDevice = new CommandInfo("ObliterateDevice");
			public static readonly CommandInfo ChangeDeviceName = new CommandInfo("ChangeDeviceName");
			public static readonly CommandInfo ExportDeviceInfos = new CommandInfo("ExportDeviceInfos");
			public static readonly CommandInfo ShowDeviceSupportCoverage = new CommandInfo("ShowDeviceSupportCoverage");
			public static readonly CommandInfo BackupDevice = new CommandInfo("BackupDevice");
			public static readonly CommandInfo RestoreDevice = new CommandInfo("RestoreDevice");
			public static readonly CommandInfo CloneDevice = new CommandInfo("CloneDevice");
			public static readonly CommandInfo DeleteBackup = new CommandInfo("DeleteBackup");
			public static readonly CommandInfo ChangeBackupPassword = new CommandInfo("ChangeBackupPassword");
			public static readonly CommandInfo ShutdownDevice = new CommandInfo("ShutdownDevice");
			public static readonly CommandInfo RestartDevice = new CommandInfo("RestartDevice");
			public static readonly CommandInfo SleepDevice = new CommandInfo("SleepDevice");
			public static readonly CommandInfo ExportDeviceRawData = new CommandInfo("ExportDeviceRawData");
			public static readonly CommandInfo RepairBackup = new CommandInfo("RepairBackup");
			public static readonly CommandInfo LockBackup = new CommandInfo("LockBackup");
			public static readonly CommandInfo UnlockBackup = new CommandInfo("UnlockBackup");
			public static readonly CommandInfo SwitchToConnectedDevice = new CommandInfo("SwitchToConnectedDevice");
			public static readonly CommandInfo CreateEditableBackup = new CommandInfo("CreateEditableBackup");
			public static readonly CommandInfo ExportBackupAsiMazingFile = new CommandInfo("ExportBackupAsiMazingFile");
			public static readonly CommandInfo ExportBackupAsFolder = new CommandInfo("ExportBackupAsFolder");
			public static readonly CommandInfo RevealBackupInFinder = new CommandInfo("RevealBackupInFinder");
			public static readonly CommandInfo ShowDeviceConsole = new CommandInfo("ShowDeviceConsole");
			public static readonly CommandInfo ShowDeviceOptions = new CommandInfo("ShowDeviceOptions");
			public static readonly CommandInfo EnterDeviceInRecoveryMode = new CommandInfo("EnterDeviceInRecoveryMode");

			public static readonly CommandInfo GoBack = new CommandInfo("GoBack");
			public static readonly CommandInfo GoForward = new CommandInfo("GoForward");
			public static readonly CommandInfo ShowHistory = new CommandInfo("ShowHistory");
			public static readonly CommandInfo SwitchStorageView = new CommandInfo("SwitchStorageView");
			public static readonly CommandInfo ShowPath = new CommandInfo("ShowPath");
			public static readonly CommandInfo ShowActions = new CommandInfo("ShowActions");

			public static readonly CommandInfo ShowHelp = new CommandInfo("ShowHelp", Key.F1);
			public static readonly CommandInfo ShowFeedbackWindow = new CommandInfo("ShowFeedbackWindow");

			public static readonly CommandInfo SocialVisitFacebook = new CommandInfo("SocialVisitFacebook");
			public static readonly CommandInfo SocialShareFacebook = new CommandInfo("SocialShareFacebook");
			public static readonly CommandInfo SocialVisitTwitter = new CommandInfo("SocialVisitTwitter");
			public static readonly CommandInfo SocialShareTwitter = new CommandInfo("SocialShareTwitter");
			public static readonly CommandInfo SocialVisitGoogle = new CommandInfo("SocialVisitGoogle");
			public static readonly CommandInfo SocialShareGoogle = new CommandInfo("SocialShareGoogle");
			public static readonly CommandInfo SocialVisitYoutube = new CommandInfo("SocialVisitYoutube");

			public static readonly CommandInfo MediaCopyToFolder = new CommandInfo("MediaCopyToFolder");
			public static readonly CommandInfo MediaCopyToiTunes = new CommandInfo("MediaCopyToiTunes");
			public static readonly CommandInfo MediaImportFromiTunes = new CommandInfo("MediaImportFromiTunes");
			public static readonly CommandInfo MediaImportFromFolder = new CommandInfo("MediaImportFromFolder");
			public static readonly CommandInfo Print = new CommandInfo("Print");
			public static readonly CommandInfo ExportAsPDF = new CommandInfo("ExportAsPDF");
			public static readonly CommandInfo ExportAsCSV = new CommandInfo("ExportAsCSV");
			public static readonly CommandInfo ExportAsVCard = new CommandInfo("ExportAsVCard");
			public static readonly CommandInfo ExportAttachments = new CommandInfo("ExportAttachments");
			public static readonly CommandInfo CopyToContactDesktopApp = new CommandInfo("CopyToContactDesktopApp");
			public static readonly CommandInfo RenameShortcut = new CommandInfo("RenameShortcut");
			public static readonly CommandInfo DeleteShortcut = new CommandInfo("DeleteShortcut");

			public static readonly CommandInfo ContextMenuRefreshContentData = new CommandInfo("ContextMenuRefreshContentData");
			public static readonly CommandInfo ContextMenuOpen = new CommandInfo("ContextMenuOpen");
			public static readonly CommandInfo ContextMenuOpenWith = new CommandInfo("ContextMenuOpenWith");
			public static readonly CommandInfo ContextMenuCopyToComputer = new CommandInfo("ContextMenuCopyToComputer");
			public static readonly CommandInfo ContextMenuCopyToDevice = new CommandInfo("ContextMenuCopyToDevice");
			public static readonly CommandInfo ContextMenuInstallApp = new CommandInfo("ContextMenuInstallApp");
			public static readonly CommandInfo ContextMenuExtractApp = new CommandInfo("ContextMenuExtractApp");
			public static readonly CommandInfo ContextMenuUninstallApp = new CommandInfo("ContextMenuUninstallApp");
			public static readonly CommandInfo ContextMenuMediaCopyToFolder = new CommandInfo("ContextMenuMediaCopyToFolder");
			public static readonly CommandInfo ContextMenuMediaCopyToiTunes = new CommandInfo("ContextMenuMediaCopyToiTunes");
			public static readonly CommandInfo ContextMenuMediaImportFromFolder = new CommandInfo("ContextMenuMediaImportFromFolder");
			public static readonly CommandInfo ContextMenuMediaImportFromiTunes = new CommandInfo("ContextMenuMediaImportFromiTunes");
			public static readonly CommandInfo ContextMenuPrint = new CommandInfo("ContextMenuPrint");
			public static readonly CommandInfo ContextMenuExportAsPDF = new CommandInfo("ContextMenuExportAsPDF");
			public static readonly CommandInfo ContextMenuExportAsCSV = new CommandInfo("ContextMenuExportAsCSV");
			public static readonly CommandInfo ContextMenuExportAsVCard = new CommandInfo("ContextMenuExportAsVCard");
			public static readonly CommandInfo ContextMenuExportAttachments = new CommandInfo("ContextMenuExportAttachments");
			public static readonly CommandInfo ContextMenuCopyToContactDesktopApp = new CommandInfo("ContextMenuCopyToContactDesktopApp");

			public static readonly CommandInfo ToolbarViewShowMore = new CommandInfo("ToolbarViewShowMore");

			public static readonly CommandInfo ShowManageAppsWizard = new CommandInfo("ShowManageAppsWizard");
			public static readonly CommandInfo InstallApp = new CommandInfo("InstallApp");
			public static readonly CommandInfo UninstallApp = new CommandInfo("UninstallApp");
			public static readonly CommandInfo ExtractApp = new CommandInfo("ExtractApp");
			public static readonly CommandInfo LoadBackupFile = new CommandInfo("LoadBackupFile");
			public static readonly CommandInfo RestoreBackupToDevices = new CommandInfo("RestoreBackupToDevices");
			public static readonly CommandInfo PlaylistCreate = new CommandInfo("PlaylistCreate");
			public static readonly CommandInfo PlaylistRename = new CommandInfo("PlaylistRename");
			public static readonly CommandInfo PlaylistDelete = new CommandInfo("PlaylistDelete");
			public static readonly CommandInfo SearchableDataset = new CommandInfo("SearchableDataset");

			/// <summary>
			/// Alt+F4 is bound to QuitIMazing, which closes the window and so ends the application.
			/// </summary>
			public static readonly CommandInfo QuitIMazing = new CommandInfo("QuitIMazing", Key.F4, ModifierKeys.Alt);
		}

		// Utils
				
		// Our action method will be receiving as a parameter the object which is behind the view, so we'll do some conversions
		public void SendActionToCurrentViewController(string actionName, object sender)
		{
			// The typed send passes the current controller and the sender to the dispatcher under
			// the action name.
			ActionCommands.SendAction<MainWindowDeviceContentViewController>(actionName, CurrentViewController, sender);
		}
		private void _InitializeActionCommands ()
		{
			// ActionCommand objects declared in markup use this static dispatcher by default.
			NORSANEX.Markups.ActionCommand.DefaultDispatcher = MainWindowController.ActionCommands;
			Type MainWindowControllerCommandsType = typeof(MainWindowController.Commands);
			var fis=MainWindowControllerCommandsType.GetFields(BindingFlags.Public | BindingFlags.Static);
			ActionCommands.SetOwner(this);
			// The lambda reads ModalViewVisibility and CurrentViewController at call time, so
			// later view changes are picked up without registering anything again.
			ActionCommands.ActionLookupTargetsSelector = (command) =>
			{
				// If there is a modal view, the action has no target.
				if (ModalViewVisibility == System.Windows.Visibility.Visible)
					return null;
				
				// Otherwise, apply the command to both the device view and the main window, letting it catch the action when it can.
				return new object[] { CurrentViewController, this };
			};
			
			// Key and modifiers register together; a key alone registers with ModifierKeys.None;
			// neither gives a command with no shortcut. Rename (F2) takes the middle branch and
			// NewFolder (Ctrl+Shift+N) the first.
			foreach (FieldInfo fi in fis)
			{
				if(fi.FieldType==typeof(MainWindowController.CommandInfo))
				{
					MainWindowController.CommandInfo commandInfo=fi.GetValue(null) as MainWindowController.CommandInfo;
					if(commandInfo!=null)
					{
					  if(commandInfo.Key!=Key.None && commandInfo.Modifiers!=ModifierKeys.None)
					   ActionCommands.AddCommand(commandInfo.Name,commandInfo.Key,commandInfo.Modifiers);
					  else if(commandInfo.Key!=Key.None)
					   ActionCommands.AddCommand(commandInfo.Name,commandInfo.Key,ModifierKeys.None);
					  else
					   ActionCommands.AddCommand(commandInfo.Name,Key.None,ModifierKeys.None);
					}
				}
			}
			// Open gets a second binding, plain Enter, in addition to Ctrl+O.
			ActionCommands.AddCommandKeyBinding(MainWindowController.Commands.Open.Name,Key.Return,ModifierKeys.None);
			// Bindings are built only after every command and extra key binding has been added.
			ActionCommands.InitializeBindings ();
		}
		// ViewController
		public MainWindowDeviceContentViewController CurrentViewController
		{
			get
			{
				return GetValue(CurrentViewControllerProperty) as MainWindowDeviceContentViewController;
			}
			set
			{
				SetValue(CurrentViewControllerProperty, value);
			}
		}
		/// <summary>
		/// On change, the old controller is told it will resign and the new one that it will become
		/// active; then the frame navigates, the toolbar row is rebuilt and the display updated,
		/// and finally the Did* calls follow in the same old-then-new order.
		/// </summary>
		public static DependencyProperty CurrentViewControllerProperty = DependencyProperty.Register("CurrentViewController", typeof(MainWindowDeviceContentViewController), typeof(MainWindowController), new PropertyMetadata(null,
			(d, a) =>
		{
			var window = d as MainWindowController;
			if (window == null)
				return;
			var oldVC = a.OldValue as MainWindowDeviceContentViewController;
			var newVC = a.NewValue as MainWindowDeviceContentViewController;

			if (oldVC == newVC)
			{
				(newVC as CydaTra.Datasets.BaseClasses.DeviceViewController)?.UpdateDisplay();
				return;
			}

			if (oldVC != null)
				oldVC.WillResignActive();
			if (newVC != null)
				newVC.WillBecomeActive();
			window._ContentViewContainer.Navigate(newVC);
			// _UpdateToolbarView reads CurrentViewController, which already holds the new value
			// while this callback runs.
			window._UpdateToolbarView();
			(newVC as CydaTra.Datasets.BaseClasses.DeviceViewController)?.UpdateDisplay();
			if(oldVC!=null)
				oldVC.DidResignActive();
			if (newVC != null)
				newVC.DidBecomeActive();
			// Data held back by the UserInteractionManager is processed last, once the new
			// controller is fully active.
			NORSANEX.Singleton<UserInteractionManager>.Instance.ProcessPendingData();
		}));

		// BackupsButtonText
		public string BackupsButtonText
		{
			get
			{
				return (string)GetValue(BackupsButtonTextProperty);
			}
			set
			{
				SetValue(BackupsButtonTextProperty, value);
			}
		}
		/// <summary>
		/// The placeholder text stays until _SelectedSidebarItemChanged or _OperationEnded sets the
		/// localized title.
		/// </summary>
		public static readonly DependencyProperty BackupsButtonTextProperty = DependencyProperty.Register("BackupsButtonText", typeof(string), typeof(MainWindowController), new PropertyMetadata("[Backups]"));
		
		// BackupsButtonVisibility
		public Visibility BackupsButtonVisibility
		{
			get
			{
				return (Visibility)GetValue(BackupsButtonVisibilityProperty);
			}
			set
			{
				SetValue(BackupsButtonVisibilityProperty, value);
			}
		}
		/// <summary>
		/// Hidden by default; shown only for iOS devices that are archives or have archives.
		/// </summary>
		public static readonly DependencyProperty BackupsButtonVisibilityProperty = DependencyProperty.Register("BackupsButtonVisibility", typeof(Visibility), typeof(MainWindowController), new PropertyMetadata(Visibility.Collapsed));

		// WindowTitle
		public string WindowTitle
		{
			get
			{
				return (string)GetValue(WindowTitleProperty);
			}
			set
			{
				SetValue(WindowTitleProperty, value);
			}
		}
		public static readonly DependencyProperty WindowTitleProperty = DependencyProperty.Register("WindowTitle", typeof(string), typeof(MainWindowController), new PropertyMetadata(null));
		// ToolbarVisibility
		public Visibility ToolbarVisibility
		{
			get
			{
				return (Visibility)GetValue(ToolbarVisibilityProperty);
			}
			set
			{
				SetValue(ToolbarVisibilityProperty, value);
			}
		}
		public static readonly DependencyProperty ToolbarVisibilityProperty = DependencyProperty.Register("ToolbarVisibility", typeof(Visibility), typeof(MainWindowController), new PropertyMetadata(Visibility.Visible));
		// ModalViewVisibility
		public Visibility ModalViewVisibility
		{
			get
			{
				return (Visibility)GetValue(ModalViewVisibilityProperty);
			}
			set
			{
				SetValue(ModalViewVisibilityProperty, value);
			}
		}
		/// <summary>
		/// Hidden by default; ShowModalView and HideModalView switch it, and the action target
		/// selector checks it.
		/// </summary>
		public static readonly DependencyProperty ModalViewVisibilityProperty = DependencyProperty.Register("ModalViewVisibility", typeof(Visibility), typeof(MainWindowController), new PropertyMetadata(Visibility.Hidden));
		// Loading
		public static DependencyProperty LoadingProperty = DependencyProperty.Register("Loading", typeof(bool), typeof(MainWindowController), new PropertyMetadata(false));
		/// <summary>
		/// _ArchiveSelected sets this to false on each of its paths.
		/// </summary>
		public bool Loading
		{
			get
			{
				return (bool)GetValue(LoadingProperty);
			}
			set
			{
				SetValue(LoadingProperty, value);
			}
		}
		// Exiting
		public static DependencyProperty ExitingProperty = DependencyProperty.Register("Exiting", typeof(bool), typeof(MainWindowController), new PropertyMetadata(false));
		public bool Exiting
		{
			get
			{
				return (bool)GetValue(ExitingProperty);
			}
			set
			{
				SetValue(ExitingProperty, value);
			}
		}
		// private
		private static DependencyProperty _HasDevicesProperty = DependencyProperty.Register("_HasDevices", typeof(bool), typeof(MainWindowController), new PropertyMetadata(false));
		/// <summary>
		/// True whenever the sidebar reports at least one device.
		/// </summary>
		private bool _HasDevices
		{
			get
			{
				return (bool)GetValue(_HasDevicesProperty);
			}
			set
			{
				SetValue(_HasDevicesProperty, value);
			}
		}
		// TrialViewController
		private static DependencyProperty TrialViewControllerProperty = DependencyProperty.Register("TrialViewController", typeof(CydaTra.Trial.TrialViewController), typeof(MainWindowController), new PropertyMetadata(null));
		/// <summary>
		/// Non-null while a trial window is open; ShowBuyScreen checks it, and a user-initiated
		/// sidebar selection clears it.
		/// </summary>
		private CydaTra.Trial.TrialViewController TrialViewController
		{
			get
			{
				return GetValue(TrialViewControllerProperty) as CydaTra.Trial.TrialViewController;
			}
			set
			{
				SetValue(TrialViewControllerProperty, value);
			}
		}
		void _ApplicationSettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "showToolbar")
			{
				// Dispatcher.Invoke makes the visibility update run on the UI thread, whichever
				// thread raised the change.
				Application.Current.Dispatcher.Invoke(new Action(() =>
				{
					ToolbarVisibility = Settings.Default.showToolbar ? Visibility.Visible : Visibility.Collapsed;
				}));
			}
		}
		void _WillShowAlertBox(object sender, EventArgs e)
		{
			// Records that the operations list was visible before an alert box appears.
			if (CydaTra.Operations.OperationListViewController.GetInstance().IsVisible)
			{
				_ReopenOperationPopover = true;
			}
		}
		void _DidShowAlertBox(object sender, EventArgs e)
		{
			// After the alert box has shown, the popover is reopened once and the flag is cleared.
			if (_ReopenOperationPopover)
			{
				_ReopenOperationPopover = false;
				ShowOperations(null);
			}
		}
		void _SelectedSidebarItemChanged(SidebarItem item, bool userInitiated)
		{
			// Items without a controller class are ignored, leaving the current view unchanged.
			if (item == null)
				return;
			if (item.ControllerClass == null)
				return;
			if (userInitiated)
				TrialViewController = null;
			MainWindowDeviceContentViewController vc;
			// Items that need a live device show a new connect controller while an archive is
			// selected; it is not cached on the item.
			if (item.ControllerRequiresLiveDevice && (item.Device as NORSANEX.iOSDevice)?.archiveIsSelected()==true)
			{
				vc = new CydaTra.Datasets.Connect.ConnectViewController(item.Device as NORSANEX.iOSDevice);
			}
			else
			{
				// Controllers are created once and cached on the item. The constructor is picked
				// in order: (shortcut, device) for the shortcut view, a public (iOSDevice)
				// constructor, a public (Device) constructor, else the parameterless one.
				if (item.Controller == null)
				{
					if(item.Shortcut!=null&&item.ControllerClass==typeof(CydaTra.Datasets.Shortcut.ShortcutViewController))
					{
						item.Controller=Activator.CreateInstance(item.ControllerClass,item.Shortcut,item.Device) as MainWindowDeviceContentViewController;
					}
					else if(item.Device is NORSANEX.iOSDevice && item.ControllerClass.GetConstructor(BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(NORSANEX.iOSDevice)},null)!=null)
					{
						item.Controller = Activator.CreateInstance(item.ControllerClass, item.Device) as MainWindowDeviceContentViewController;
					}
					else if(item.ControllerClass.GetConstructor(BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(NORSANEX.Device)},null)!=null)
					{
						item.Controller = Activator.CreateInstance(item.ControllerClass, item.Device) as MainWindowDeviceContentViewController;
					}
					else
					{
						item.Controller = Activator.CreateInstance(item.ControllerClass) as MainWindowDeviceContentViewController;
					}
					// Items of the dependent schemes for the same device get controllers now,
					// built with the device and bound to this window, unless they already have
					// one.
					if (item.Device != null && item.DependantSchemes != null)
					{
						foreach(string scheme in item.DependantSchemes)
						{
							SidebarItem depItem=Sidebar.SidebarItemForDevice(item.Device,scheme);
							if(depItem!=null && depItem.Controller==null)
							{
								depItem.Controller = Activator.CreateInstance(depItem.ControllerClass, item.Device) as MainWindowDeviceContentViewController;
								depItem.Controller.MainWindowController = this;
							}
						}
					}
				}

				vc = item.Controller;
			}
			if(vc!=null)
				vc.MainWindowController = this;
			// The backups button shows for an iOSDevice that is an Archive or has archives; a live
			// device with none keeps it collapsed.
			bool showBackupData = false;
			if(item.Device as NORSANEX.iOSDevice!=null)
			{
				NORSANEX.iOSDevice dev=item.Device.convertToType<NORSANEX.iOSDevice>();

				if(item.Device.type()==NORSANEX.Device.Type.Archive)
				{
					showBackupData=true;
				}
				else if(dev.hasArchives())
				{
					showBackupData=true;
				}

				if(showBackupData)
				  BackupsButtonText = NORSANEX.Helpers.L10N.Localize("DeviceBackups_Title", "devicename", item.Device.displayName());
			}
			BackupsButtonVisibility = showBackupData ? Visibility.Visible : Visibility.Collapsed;

			// CurrentDevice is set first, so code run by the CurrentViewController callback
			// already sees the new device through CurrentDevice and DeviceID.
			CurrentDevice = item.Device;
			CurrentViewController = vc;
		}
		void _PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Up and Down get extra handling so keyboard focus and scrolling stay on list items.
			if ((e.Key == Key.Up) || (e.Key == Key.Down))
			{
				ListBox listBox;
				// With a list item focused, its list scrolls to it and the key is left unhandled
				// for normal movement.
				if (Keyboard.FocusedElement is ListBoxItem)
				{
					ListBoxItem item = (Keyboard.FocusedElement as ListBoxItem);
					listBox = item.GetVisualAncestorOfType<ListBox>();
					listBox.ScrollIntoView(item.Content);
				}
				else if ((listBox = Keyboard.FocusedElement as ListBox) != null)
				{
					// A focused empty list is left alone. With no selection, Up selects the first
					// item and Down the last.
					if (listBox.Items.Count < 1)
						return;
					if (listBox.SelectedItem == null)
					{
						if (e.Key == Key.Up)
							listBox.SelectedItem = listBox.Items[0];
						else if (e.Key == Key.Down)
							listBox.SelectedItem = listBox.Items[listBox.Items.Count - 1];
					}
					if (listBox.SelectedItem != null)
					{
						listBox.ScrollIntoView(listBox.SelectedItem);
						ListBoxItem lbi = listBox.ItemContainerGenerator.ContainerFromItem(listBox.SelectedItem) as ListBoxItem;
						// The key counts as handled only when focusing the item's container
						// succeeds.
						if(lbi!=null)
						  e.Handled = lbi.Focus();
					}
				}
			}
		}
		void _OnClosing(object sender, CancelEventArgs e)
		{
			// Placement and sidebar width are saved before the WindowShouldClose check, so they
			// are stored even when closing is cancelled.
			Settings.Default.mainWindowPlacement = GetPlacement();
			// Save sidebar width
			Settings.Default.sidebarWidth = _SidebarColumn.Width.Value;
			
			if (WindowShouldClose != null && !WindowShouldClose(this))
			{
				e.Cancel = true;
				return;
			}
			if (IsVisible)
			  Close();
			Owner?.Focus();
		}
		void _OnLoaded(object sender, RoutedEventArgs e)
		{
			// Unsubscribing makes this run once; it then hooks WndProc onto the window handle,
			// which exists once the window is loaded.
			Loaded -= _OnLoaded;
			try
			{
				// Avoid bug with fisheye effect in device icon
				System.Windows.Forms.Application.EnableVisualStyles();
			}
			catch {}
			(PresentationSource.FromVisual(this) as System.Windows.Interop.HwndSource)?.AddHook(WndProc);
			// The update check runs asynchronously, and removal of the updates folder runs on a
			// thread-pool task so the UI thread is not blocked.
			Updates.Instance.CheckUpdatesASync();
			Task t = new Task(() =>
			{
				Updates.Instance.RemoveiMazingUpdatesFolder();
			});
			t.Start();
		}
		void _OnContentRendered(object sender, EventArgs e)
		{
			// Device notifications start only when the minimum required components are installed.
			if (NORSANEX.Singleton<Helpers.iTunes>.Instance.HasMinimumComponentsToRunIMazingInstalled())
				NORSANEX.DeviceManager.getInstance().startNotificationsASync();
			Task t = new Task(() =>
			{
				// The service starts on a background task so rendering is not delayed.
				CydaTra.Devices.iTunesServiceManager.GetInstance().StartiTunesService();
			});
			t.Start();
			// The buy screen appears when license info does not validate, the product is not
			// activated and this is not the first launch.
			if (!Activation.Instance.ValidateAvailableLicenseInfo() && !Activation.Instance.CheckIfIsActivated() && !Settings.Default.firstLaunch)
			{
				ShowBuyScreen(null);
			}
			if (!Settings.Default.firstLaunch)
			{
				// The promo check is skipped on the first launch.
				CydaTra.Promo.Promo.Instance.CheckPromoASync();
			}
			return;
		}

		
		// view handling
		public void ShowToolbarView()
		{
			// The null check covers calls made before the frame exists.
			if (_ToolbarViewControllerFrame != null)
				_ToolbarViewControllerFrame.Visibility = System.Windows.Visibility.Visible;
		}
		public void HideToolbarView()
		{
			if (_ToolbarViewControllerFrame != null)
				_ToolbarViewControllerFrame.Visibility = System.Windows.Visibility.Collapsed;
		}
		private bool _ToolbarViewRowIsVisible()
		{
			// The toolbar row counts as present when the grid has more than one row; adding and
			// removing always use the same _ToolbarViewRowDefinition object.
			return _ContentViewGrid.RowDefinitions.Count > 1;
		}
		private void _AddToolbarViewRow()
		{
			_ContentViewGrid.RowDefinitions.Add(_ToolbarViewRowDefinition);
			_ToolbarViewControllerFrame.Visibility = System.Windows.Visibility.Visible;
		}
		private void _RemoveToolbarViewRow()
		{
			_ToolbarViewControllerFrame.Visibility = System.Windows.Visibility.Collapsed;
			_ContentViewGrid.RowDefinitions.Remove(_ToolbarViewRowDefinition);
		}
		/// <summary>
		/// With no controller the row is removed; a controller with a toolbar view adds the row if
		/// needed and navigates to it; otherwise an existing row is removed.
		/// </summary>
		private void _UpdateToolbarView()
		{
			if (CurrentViewController==null)
			{
				_RemoveToolbarViewRow();
				return;
			}
			if (CurrentViewController.ToolbarViewController != null)
			{
				if (!_ToolbarViewRowIsVisible())
					_AddToolbarViewRow();

				_ToolbarViewControllerFrame.Navigate(CurrentViewController.ToolbarViewController);

				ShowToolbarView();
			}
			else if (_ToolbarViewRowIsVisible())
			{
				_RemoveToolbarViewRow();
			}
		}
		IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
		{
			// Only WM_COPYDATA is decoded and marked handled; every message returns zero.
			if (msg == (int)NORSANEX.Interop.WndProc.BaseMessageNumbers.WM_COPYDATA)
			{
				var dataMessage = NORSANEX.Interop.WndProc.CopyDataMessage.DataMessageFromCopyDataStruct(lParam);
				RouteDataMessage(dataMessage);
				handled = true;
			}
			return IntPtr.Zero;
		}
		// Since we're using WM_COPYDATA to communicate with the main process, our app must be listening to incoming messages.
		// When we receive a message, we check it's validity and route it to its recipient (for example, the activation dialog)
		public void RouteDataMessage(NORSANEX.Interop.WndProc.CopyDataMessage dataMessage)
		{
			// Messages whose id and name fail validation are dropped; of the rest, only
			// DropLocation, PasteLocation and Activation are routed, and other names are ignored.
			if (!NORSANEX.Interop.WndProc.DataMessageID.IsValidDataMessageID(dataMessage.Id, dataMessage.Name))
				return;
			string name = dataMessage.Name;
			if(name=="DropLocation")
			{
				_RouteDropLocationMessage(dataMessage);
			}
			else if(name=="PasteLocation")
			{
				_RoutePasteLocationMessage(dataMessage);
			}
			else if(name=="Activation")
			{
				_RouteActivationMessage(dataMessage);
			}
		}
		private void _RouteDropLocationMessage(NORSANEX.Interop.WndProc.CopyDataMessage dataMessage)
		{
			CydaTra.Datasets.BaseClasses.DatasetCopyHelper.DoDropAtLocation(dataMessage.Content);
		}
		private void _RoutePasteLocationMessage(NORSANEX.Interop.WndProc.CopyDataMessage dataMessage)
		{
			CydaTra.Datasets.BaseClasses.DatasetCopyHelper.DoPasteAtLocation(dataMessage.Content);
		}
		private void _RouteActivationMessage(NORSANEX.Interop.WndProc.CopyDataMessage dataMessage)
		{
			// Activation messages without content are ignored.
			if (dataMessage.Content == null || dataMessage.Content.Length == 0)
				return;
			Activation.GetInstance().ShowDialog(dataMessage.Content, false);
		}
		// Archive has been selected
		void _ArchiveSelected(NORSANEX.Notification notification)
		{
			// The observer is registered only for this notification name, but the name is checked
			// again here.
			if (notification.Name != NORSANEX.iOSDevice.NotificationArchiveHasBeenSelected)
				return;
			NORSANEX.iOSDevice device = notification.Sender as NORSANEX.iOSDevice;
			
			if (device == null || device as NORSANEX.iOSDevice == null)
			{
				Loading = false;
				return;
			}
			// An archive selected on a device other than the shown one only resets that device's
			// sidebar views.
			if (CurrentDevice == null || CurrentDevice.uid() != device.uid())
			{
				Sidebar.ResetViewsForDevice(device);
				Loading = false;
				return;
			}
			// For the shown device, reselection waits for a one-shot 50 ms timer and then a
			// BeginInvoke, so it runs after the current dispatcher work.
			DispatcherTimer t = new DispatcherTimer();
			t.Interval = TimeSpan.FromMilliseconds(50.0);
			t.Tick += (o, a) =>
			{
				t.Stop();
				Dispatcher.BeginInvoke(new Action(() =>
				{
					var item=Sidebar.SelectedItem;
					Sidebar.DeselectAll();
					Sidebar.ResetViewsForDevice(device);
					// Clearing CurrentViewController guarantees the property callback runs for the
					// controller selected next, even if it is the same instance as before.
					CurrentViewController = null;
					// The previous scheme is reselected when the old selection belonged to this
					// device; otherwise the device itself is selected.
					if (item.Device.uid() == device.uid())
					{
						Sidebar.SelectSchemeForDevice(item.Scheme, device);
					}
					else
					{
						Sidebar.SelectDevice(device);
					}
					Loading = false;
				}));
			};
			t.Start();
		}
		// Operation has ended
		void _OperationEnded(NORSANEX.Notification notification)
		{
			// After any operation ends, the backups button is refreshed for the current device,
			// because its archives may have changed.
			var device = CurrentDevice as NORSANEX.iOSDevice;

			if (device == null || device.hasArchives()==false)
			{
				BackupsButtonVisibility = Visibility.Collapsed;
				return;
			}
			BackupsButtonText = NORSANEX.Helpers.L10N.Localize("DeviceBackups_Title", "devicename", device.displayName());
			BackupsButtonVisibility = Visibility.Visible;
		}

		private void _NumberOfDevicesChanged(uint numberOfDevices)
		{
			_HasDevices = numberOfDevices != 0;
		}

		// Some datasets may have to know the ID of its device when working on background operations
		// Since the appropriate approach is to not pass a device reference, we give it the device ID instead and allow it to retrieve it when needed
		public string DeviceID
		{
			// Null when there is no current device; ChangeDeviceName, LockBackup and UnlockBackup
			// rely on this to do nothing without one.
			get
			{
				if (CurrentDevice != null)
				{
					return CurrentDevice.uid();
				}
				return null;
			}
		}

		public string LocationScheme
		{
			get
			{
				// The scheme of the selected sidebar item, or null when nothing is selected.
				if(Sidebar.SelectedItem!=null)
				  return Sidebar.SelectedItem.Scheme;
				return null;
			}
		}
		public void ShouldShowScreenData(NORSANEX.ScreenData data)
		{
			if (data == null)
				return;
			// These five screen names go to a wizard; all other screens are stored on the current
			// controller and rendered in the screen-data area.
			if (data.screenName() == "genericScreen" || data.screenName() == "temporaryGenericScreen" || 
				data.screenName() == "changeBackupLocationScreen"|| data.screenName() == "installScreen" ||  data.screenName() == "initialBackupScreen")
			{
				if(Wizard!=null)
				{
					Wizard.ProcessScreenData(data);
				}
				else
				{
					// The data is processed before assignment because the Wizard callback discards
					// a wizard that has no controllers.
					WizardWindowController wc = new WizardWindowController((NORSANEX.Device)data.device());
					wc.ProcessScreenData(data);
					Wizard = wc;
				}
			}
			else
			{
				CurrentViewController.ScreenData = data;
				_ProcessScreenDataForCurrentController();
			}
		}
		private void _ProcessScreenDataForCurrentController()
		{
			// The presenter is cleared when there is no controller or no data, or when the screen
			// name is empty.
			if (CurrentViewController == null || CurrentViewController.ScreenData == null || CurrentViewController.ScreenData.screenName()?.Length == 0)
			{
				_ScreenDataContentPresenter.Content = null;
				return;
			}
			// null check just in case
			// empty screenData screen has no name !
			UserControl controllerVC = null;
			NORSANEX.ScreenData data = CurrentViewController.ScreenData;
			if (data.screenName() == "connectionUSBScreen")
			{
				// The USB screen takes the iPod variant when the data's device type is iPod.
				controllerVC = new ConnectScreenUSBViewController() { IPod = (data.device()?.unsafePointer()?.type()==NORSANEX.Device.Type.iPod) };
			}
			else if (data.screenName() == "connectionWiFiScreen")
			{
				// The Wi-Fi screen uses the device name, or an empty string when it is missing or
				// empty.
				controllerVC = new ConnectScreenUSBViewController() { DeviceToConnectName = data.device()?.unsafePointer()?.name()?.Length > 0 ? data.device().unsafePointer().name() : "" };
			}
			else if ((data.screenName() == "buyScreen"))
			{
				CydaTra.Datasets.Notes.NoteViewController notesVC =null;
				// With trial window :
				CydaTra.Trial.TrialWindow trialWindow = new CydaTra.Trial.TrialWindow(data);
				// A buy screen opens a modal trial window instead of filling the presenter, first
				// hiding the hint view and any visible notes view.
				_HideUserInteractionHintView();
				if(CurrentViewController is CydaTra.Datasets.Notes.NoteViewController)
				{
					notesVC=CurrentViewController as CydaTra.Datasets.Notes.NoteViewController;
					notesVC.NoteVisibility = System.Windows.Visibility.Hidden;
				}
				// On close, the screen data and trial marker are cleared and the notes view is
				// shown again.
				trialWindow.trialVC.OnClose = () =>
				{
					CurrentViewController.ScreenData = null;
					TrialViewController = null;
					if(notesVC!=null)
					{
						notesVC.NoteVisibility = System.Windows.Visibility.Visible;
					}
				};
				trialWindow.Owner = App.IMazingWindowController;
				trialWindow.ShowDialog();
				return;
			}
			// Unknown screen names leave the presenter's current content unchanged.
			if(controllerVC==null)
				return;
			_ScreenDataContentPresenter.Content = controllerVC;
		}
		
		public void ShouldShowHintData(NORSANEX.HintData data)
		{
			// Hints are dropped entirely when the hideHintMessages setting is on.
			if (Settings.Default.hideHintMessages || data == null)
				return;
			// The hint view is created once, on first use, and reused afterwards.
			if (_HintView == null)
			{
				_HintView = new UserInteractionHintView();
				_HintViewFrame.Content = _HintView;
			}
			_HintData = data;
			_HintView.CloseCallback = _HideUserInteractionHintView;
			_HintView.HintData = data;
			_ShowUserInteractionHintView();
			// Non-persistent hints hide after 10 seconds only if still current. For example, hint
			// A shown at 0 s and hint B at 4 s: A's timer at 10 s finds B current and leaves it,
			// and B hides at 14 s.
			if (!data.persistent())
			{
				DispatcherTimer timer = new DispatcherTimer();
				timer.Interval = TimeSpan.FromSeconds(10);
				timer.Tick += (o, a) =>
					{
						if (_HintData == data)
							_HideUserInteractionHintView();
						timer.Stop();
					};
				timer.Start();
			}
		}
		
		/// <summary>
		/// Fades the hint in with the FadeInAnimation storyboard; if that fails, the view is made
		/// visible directly.
		/// </summary>
		public virtual void _ShowUserInteractionHintView()
		{
			try
			{ (this.FindResource("FadeInAnimation") as Storyboard).Begin(_HintView); }
			catch { _HintView.Visibility = System.Windows.Visibility.Visible; }
		}
		/// <summary>
		/// Detaches the callback and data, then fades out, falling back to hiding the view
		/// directly.
		/// </summary>
		private void _HideUserInteractionHintView()
		{
			if (_HintView == null)
				return;
			_HintView.CloseCallback = null;
			_HintView.HintData = null;
			if (_HintData == _HintView.HintData)
				_HintData = null;
			try
			{ (this.FindResource("FadeOutAnimation") as Storyboard).Begin(_HintView); }
			catch { _HintView.Visibility = System.Windows.Visibility.Hidden; }
		}
		
		
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
        void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null){
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        private bool _HasModalView=false;
        /// <summary>
        /// Raises PropertyChanged only on a real change; only ShowModalView and HideModalView set
        /// it.
        /// </summary>
        public bool HasModalView
        {
            get { return _HasModalView;}
            private set
            {
                if (value != _HasModalView)
                {
                    _HasModalView = value;
                    NotifyPropertyChanged("HasModalView");
                }
            }
        }

		public MainWindowToolbar ToolBar
		{
			get
			{
				return _Toolbar;
			}
		}
		public SidebarViewController Sidebar
		{
			get
			{
				return _Sidebar;
			}
		}

		/// <summary>
		/// Asks the user whether the window should close, when the user uses a command to close the window (such as File > Close Window, Escape or Command-W). Return <code>false</code> if the window should remain open, else <code>true</code> (let it close). Set this property to <code>null</code> (the default) to ignore the warning mechanism completely.
		/// </summary>
		/// <remarks>
		/// This method has no effect when the user closes the window by clicking the window’s close button. In all other cases, this method is invoked before the window is closed.
		/// </remarks>
		public Func<Window, bool> WindowShouldClose { get; set; }

		NORSANEX.Notifications.GenericObserver _ArchiveObserver { get; set; }
		NORSANEX.Notifications.GenericObserver _OperationObserver { get; set; }

		// current device data
		public NORSANEX.Device CurrentDevice { get; private set; }
		
		/// <summary>
		/// Set by _WillShowAlertBox and consumed by _DidShowAlertBox.
		/// </summary>
		bool _ReopenOperationPopover { get; set; }

#region user interactions
		/// <summary>
		/// The hint currently shown; the auto-hide timers compare against it.
		/// </summary>
		private NORSANEX.HintData _HintData { get; set; }
		private UserInteractionHintView _HintView { get; set; }
#endregion

		/// <summary>
		/// A placeholder controller whose null help address makes ShowHelp use the generic guide
		/// page.
		/// </summary>
		private class DummyViewController : MainWindowDeviceContentViewController
		{
			public override string HelpURL()
			{
				return null;
			}
		}
	}
}
