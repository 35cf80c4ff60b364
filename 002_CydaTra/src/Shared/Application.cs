/*
 * Runs the desktop application's lifecycle from construction to exit. The constructor registers
 * restart callbacks and unhandled-exception handlers, acts on command-line switches (handing a
 * link or document to a copy that is already running, or clearing the cache folder), migrates user
 * settings, and then subscribes to Startup, LoadCompleted and Exit. Startup checks the device
 * components and, if they are present, creates the login-item model and calls the subclass's
 * DoStartup. Login-at-sign-in is a value under the current user's Run registry key, read and
 * written on background tasks that report back through callbacks posted to the dispatcher.
 * Shutdown and the restart paths first tell the device manager to exit on a worker thread, then
 * finish on the dispatcher.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Reflection;
using System.Configuration;
using System.Windows;
using System.Linq;
using System.Windows.Navigation;
using System.Windows.Threading;
using System.Collections.Generic;

using NORSANEX;
using NORSANEX.Interop;
using NORSANEX.Helpers;
using NORSANEX.CSharp.Windows;
using Microsoft.Win32;
using CydaTra.Helpers;
using NORSANEXApplication = NORSANEX.CSharp.Windows.Application;

namespace CydaTra.Shared
{
	/// <summary>
	/// Subclasses supply ShouldShutDown, which can veto a shutdown or restart, and DoStartup, which
	/// runs only after the component check in OnStartup passes.
	/// </summary>
	public abstract class Application : NORSANEXApplication
	{
		#region Member variables

		/// <summary>
		/// Bindable model of the login item. Reads happen asynchronously, and each completion
		/// writes the state actually found back into Enabled, so a failed registry write shows up
		/// as the property returning to its old value.
		/// </summary>
		public class StartupItem : DependencyObject
		{
			public StartupItem()
			{
				string? appPath = ApplicationPath;
				// A true reading changes Enabled from its false default, so the change callback
				// runs once and rewrites the same Run value. The re-read returns true, which no
				// longer changes the property, so the cycle stops there.
				if(appPath != null) IsLoginItemEnabled(appPath, (enabled) => Enabled = enabled);
				else Enabled = false;
			}

			public bool Enabled
			{
				get { return (bool)GetValue(EnabledProperty); }
				set { SetValue(EnabledProperty, value); }
			}

			/// <summary>
			/// The change callback runs only when the value really changes. It writes the registry,
			/// and its completion assigns the state that was read afterwards. For example, if
			/// setting true fails, the re-read gives false and Enabled drops back to false.
			/// </summary>
			public static DependencyProperty EnabledProperty = DependencyProperty.Register("Enabled", typeof(bool), typeof(StartupItem), 
				new PropertyMetadata(false,
				(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
			{
				var app = Current as Application;
				var item = o as StartupItem;
				if(app == null || item == null) return;
				if((bool)e.NewValue) app.EnableLoginItem((enabled) => { item.Enabled = enabled; });
				else app.DisableLoginItem((enabled) => { item.Enabled = enabled; });
			}));
		}

		#endregion


		#region Public properties

		/// <summary>
		/// Returning false cancels SafeShutdown, RestartApp and RestartAppToDeleteCacheAndRestart,
		/// and the application keeps running.
		/// </summary>
		public abstract bool ShouldShutDown();

		public StartupItem LoginItem { get; private set; }

		/// <summary>
		/// The value name is the file name without its extension, with spaces turned into hyphens,
		/// so "C:\Apps\My App.exe" looks up "My-App". The item counts as enabled only when the
		/// stored string is exactly the path wrapped in double quotes.
		/// </summary>
		public static void IsLoginItemEnabled(string path, Action<bool> completion)
		{
			new Task(() =>
			{
				bool enabled = false;
				string keyName = Path.GetFileNameWithoutExtension(path).Replace(" ", "-");
				try
				{
					using(var key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
					{
						if(key != null)
						{
							var value = key.GetValue(keyName);
							// This is an ordinal, case-sensitive comparison, so an entry with
							// different casing or extra arguments reads as disabled.
							if(value != null && value is string) enabled = (value as string == "\"" + path + "\"");
						}
					}
				}
				catch(Exception e) { Console.WriteLine(e); }
				// Posting to the dispatcher makes the completion run on the UI thread, even though
				// the registry read happens on a pool thread.
				Current.Dispatcher.BeginInvoke(new Action(() => { completion?.Invoke(enabled); }));
			}).Start();
		}

		/// <summary>
		/// Opens the Run key for writing, then stores or deletes the value. Registry errors are
		/// only written to the console.
		/// </summary>
		public static void SetLoginItemEnabled(bool enabled, string path, Action<bool>? completion = null)
		{
			new Task(() =>
			{
				string keyName = Path.GetFileNameWithoutExtension(path).Replace(" ", "-");
				try
				{
					using(var key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true))
					{
						if(key != null)
						{
							// The quotes keep a path that contains spaces as one command, and
							// IsLoginItemEnabled compares against this same quoted form.
							if(enabled) key.SetValue(keyName, "\"" + path + "\"");
							else key.DeleteValue(keyName);
						}
					}
				}
				catch(Exception e) { Console.WriteLine(e); }
				// Reads the key again instead of reporting the requested state, so the completion
				// receives what the registry actually holds after the write.
				IsLoginItemEnabled(path, completion);
			}).Start();
		}

		public static void EnableLoginItem(string path, Action<bool>? completion = null)
		{
			SetLoginItemEnabled(true, path, completion);
		}

		public static void DisableLoginItem(string path, Action<bool>? completion = null)
		{
			SetLoginItemEnabled(false, path, completion);
		}

		/// <summary>
		/// If the executable path cannot be found, the completion is called at once on the caller's
		/// thread with false, instead of through the dispatcher.
		/// </summary>
		public void IsLoginItemEnabled(Action<bool> completion)
		{
			string? appPath = ApplicationPath;
			if(appPath != null) IsLoginItemEnabled(appPath, completion);
			else if(completion != null) completion.Invoke(false);
		}

		public void SetLoginItemEnabled(bool enabled, Action<bool>? completion = null)
		{
			string? path = Application.ApplicationPath;
			if(path != null) SetLoginItemEnabled(enabled, path, completion);
			else if(completion != null) completion.Invoke(false);
		}

		public void EnableLoginItem(Action<bool>? completion = null)
		{
			SetLoginItemEnabled(true, completion);
		}

		public void DisableLoginItem(Action<bool>? completion = null)
		{
			SetLoginItemEnabled(false, completion);
		}

		/// <summary>
		/// Converts the assembly's code-base URI into a file-system path. Unescaping turns
		/// sequences such as %20 back into spaces, and splitting into directory and file name and
		/// joining them again rebuilds the path from its parts. Returns null if there is no code
		/// base or no directory.
		/// </summary>
		private static string? ApplicationPath
		{
			get
			{
				string? codeBase = Assembly.GetExecutingAssembly()?.CodeBase;
				if(codeBase == null) return null;
				var uri = new UriBuilder(codeBase);
				string path = Uri.UnescapeDataString(uri.Path);
				string? dir = Path.GetDirectoryName(path);
				if(dir == null) return null;
				return Path.Combine(dir, Path.GetFileName(path));
			}
		}

		#endregion


		#region Overridden methods

		/// <summary>
		/// By default, errors reported by the native layer become a thrown NativeException. The
		/// constructor registers this delegate only when CanUseCoreFoundation returns true, so it
		/// must be replaced before construction for a change to take effect.
		/// </summary>
		public static ExceptionDelegate ExceptionDelegate { get; set; } = (code, title, reason, report) =>
		{
			throw new NativeException(code, title, reason, report);
		};

		/// <summary>
		/// Set once SafeShutdown has committed to shutting down, so repeated calls return without
		/// starting another worker thread.
		/// </summary>
		private bool ShuttingDown { get; set; } = false;

		protected abstract void DoStartup();

		#endregion


		#region Constructor & destructor

		/// <summary>
		/// The restart callbacks are set first so they are in place for the steps that follow. If
		/// an exception escapes, a message box is shown, reinstalling the components is offered,
		/// and the process exits. Exit is hooked only when the try block completes.
		/// </summary>
		public Application()
		{
			try
			{
				iTunes.ApplicationRestarter = RestartApp;
				iTunes.QuickApplicationRestarter = RestartAppQuickly;
				iTunes.UnstageiMazingMobileDevice();
				iTunes.SetEnvironmentPath();
				// Both the dispatcher and the AppDomain are covered. The local handler reacts only
				// to a missing native library; the crash reporter handlers added next receive the
				// same events.
				Current.DispatcherUnhandledException += (o, e) => UnhandledException(e.Exception, "iMazing Error - Current Dispatcher Unhandled Exception");
				AppDomain.CurrentDomain.UnhandledException += (o, e) => UnhandledException(e.ExceptionObject as Exception, "iMazing Error - Current Domain Unhandled Exception");
				Current.DispatcherUnhandledException += CrashReporter.Instance.HandleDispatcherException;
				AppDomain.CurrentDomain.UnhandledException += CrashReporter.Instance.HandleException;
				if(iTunes.Instance.CanUseCoreFoundation()) NORSANEX.NativeException.setExceptionDelegate(Application.ExceptionDelegate);
				// A false result ends the process before settings are migrated or any startup
				// handler is attached.
				if(HandleCommandLineArguments() == false)
				{
					Environment.Exit(0);
					return;
				}
				MigrateSettings();
				Startup += new StartupEventHandler(OnStartup);
				LoadCompleted += new LoadCompletedEventHandler(OnLoadCompleted);
			}
			catch (Exception e)
			{
				System.Windows.MessageBox.Show("iMazing is probably missing some important Apple Mobile Device components.\n\nDetails:" + e.ToString(), "Application Initialization Exception");
				ReinstallAppleComponents();
				Environment.Exit(0);
				return;
			}
			Exit += new ExitEventHandler(OnExit);
		}

		#endregion


		#region Event handlers

		/// <summary>
		/// The handler removes itself so it runs only once. LoginItem is created only on the branch
		/// where the minimum components are present, so it stays null when the component prompt is
		/// shown instead.
		/// </summary>
		private void OnStartup(object sender, StartupEventArgs? e)
		{
			Startup -= new StartupEventHandler(OnStartup);
			DevKit.EULA.EULAWindowController.Shared.ShowIfNeeded();
			if(iTunes.Instance.HasMinimumComponentsInstalledToRunIMazing(installIfnotFound: true) == false) CheckAppleComponents();
			else
			{
				LoginItem = new Application.StartupItem();
				DoStartup();
				// The exception saved by the last run is offered for sending once.
				if(CrashReporter.Instance.HasCrashReport()) new CrashReportWindow.CrashReportWindow().Show();
			}
		}

		/// <summary>
		/// This handles the case OnStartup skipped: when the minimum components are present,
		/// CheckAppleComponents goes on to its version checks, which can show further prompts.
		/// </summary>
		private void OnLoadCompleted(object sender, NavigationEventArgs? e)
		{
			LoadCompleted -= new LoadCompletedEventHandler(OnLoadCompleted);
			if(iTunes.Instance.HasMinimumComponentsInstalledToRunIMazing(installIfnotFound: true) == true) CheckAppleComponents();
		}

		/// <summary>
		/// Clears the first-launch flag after the first session ends. A failed save is ignored, so
		/// the flag is then still set on the next launch.
		/// </summary>
		void OnExit(object sender, ExitEventArgs e)
		{
			try
			{
				if(CydaTra.Properties.Settings.Default.firstLaunch == true)
				{
					CydaTra.Properties.Settings.Default.firstLaunch = false;
					CydaTra.Properties.Settings.Default.Save();
				}
			} 
			catch
			{
			}
		}

		#endregion


		#region Utilities

		/// <summary>
		/// Returns false when this process should exit. Switches are matched against whole
		/// arguments. The single-instance check applies only when none of the four switches is
		/// present and more than one process has this name.
		/// </summary>
		private bool HandleCommandLineArguments()
		{
			try
			{
				var args = Environment.GetCommandLineArgs();
				bool shouldRestart = args.Contains("restart");
				bool shouldClearTheImazingDriverInitCacheAfterRestart = args.Contains("deletecache");
				bool shouldJustClearTheImazingDriverInitCache = args.Contains("deletecachewithoutrestart");
				bool allowMultipleInstances = args.Contains("multiple");
				string processName = Process.GetCurrentProcess().ProcessName;
				// if running already, send activation to running instance and exit
				if(allowMultipleInstances == false && shouldRestart == false && shouldClearTheImazingDriverInitCacheAfterRestart == false && shouldJustClearTheImazingDriverInitCache == false && Process.GetProcessesByName(processName).Length > 1)
				{
					var svrDocument = "";
					var cliDocument = "";
					try
					{
						foreach(var arg in args)
						{
							if(arg.StartsWith("imz://"))
							{
								svrDocument = arg;
								break;
							}
							else if(arg.EndsWith(Documents.AppDocument.FileExtension))
							{
								cliDocument = arg;
								break;
							}
							else if(arg.EndsWith(Documents.BackupDocument.FileExtension))
							{
								cliDocument = arg;
								break;
							}
						}
						if (svrDocument.Length > 0)
						{
							// A null id means the message could not be registered, and nothing is
							// sent. The list of processes includes the current one.
							var id = DataMessageID.GetDataMessageID("Activation");
							if(id != null)
							{
								// exclude native InterOp semi-uim processes
								var processes = Process.GetProcessesByName(processName);
								foreach(var process in processes)
								{
									CopyDataMessage.SendMessage(process.MainWindowHandle, id, svrDocument);
								}
							}
						}
						if (cliDocument.Length > 0)
						{
							var id = DataMessageID.GetDataMessageID("OpenFile");
							if(id != null)
							{
								// exclude native InterOp semi-uim processes
								var processes = Process.GetProcessesByName(processName);
								foreach(var process in processes)
								{
									CopyDataMessage.SendMessage(process.MainWindowHandle, id, cliDocument);
								}
							}
						}
					}
					catch
					{
					}
					// The warning appears only when there was nothing to hand on. When a link or
					// document was forwarded, the running copy takes over and no warning is shown.
					if((svrDocument.Length == 0) && (cliDocument.Length == 0))
					{
						System.Windows.MessageBox.Show("You cannot run multiple instances of iMazing at the same time.", "iMazing is already running!");
					}
					// This process always exits here, whether or not anything was forwarded.
					return false;
				}

				// The three-second pause gives the process that launched this one time to shut
				// down, since SafeShutdown and RestartAppToDeleteCacheAndRestart start this
				// process before they call Shutdown. The cache folder under the roaming
				// application-data folder is then deleted and recreated empty.
				if(shouldClearTheImazingDriverInitCacheAfterRestart || shouldJustClearTheImazingDriverInitCache)
				{
					try
					{
						var localApp = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
						var cache = Path.Combine(Path.Combine(localApp, "iMazing"), "Caches");
						Thread.Sleep(3000);
						if (Directory.Exists(cache)) FS.DeleteDirectory(cache);
						if (!Directory.Exists(cache)) Directory.CreateDirectory(cache);
					}
					catch
					{
					}
					// "deletecachewithoutrestart" exits after clearing the cache, while
					// "deletecache" falls through to normal startup.
					if (shouldJustClearTheImazingDriverInitCache) return false;
				}
			}
			catch
			{
			}
			// Any failure while reading the arguments is swallowed and startup continues as
			// normal.
			return true;
		}

		/// <summary>
		/// CheckSettings runs first so that a corrupt configuration file is already deleted before
		/// Upgrade reads the settings.
		/// </summary>
		private void MigrateSettings()
		{
			try
			{
				CheckSettings();
				// from any older version to any newer version, if a new settings file has been added to the release
				if(CydaTra.Properties.Settings.Default.settingsVersion != NORSANEXApplication.ApplicationVersion())
					CydaTra.Properties.Settings.Default.Upgrade();
				// Nota Bene:
				//
				// if moving to a next release from the same previous release, with both releases having the same RuntimeVersion
				// (ie if moving to a new patch of the same release)
				//
				// if no new settings file has been added to the release,
				// you will have to manually migrate your previous settings to the current settings
				//
				// set the settingsVersion to actually allow settings migration
				CydaTra.Properties.Settings.Default.settingsVersion = NORSANEXApplication.ApplicationVersion();
				// Stamping the current version means Upgrade runs only on the first launch of a
				// version that differs from the stored one.
				CydaTra.Properties.Settings.Default.Save();
			}
			catch(ConfigurationErrorsException e)
			{
				try
				{
					// If the configuration error names a file, that file is deleted and the
					// application is restarted quickly to load fresh settings.
					ConfigurationErrorsException? inner = e.InnerException as ConfigurationErrorsException;
					if(inner != null)
					{
						File.Delete(inner.Filename);
						RestartAppQuickly();
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Opening the per-user configuration forces it to be parsed. A parse error is the signal
		/// to delete the file, whose name comes from the exception itself or from its inner
		/// exception.
		/// </summary>
		private void CheckSettings()
		{
			try
			{
				ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
			}
			catch(ConfigurationErrorsException e)
			{
				string path = string.Empty;
				if(string.IsNullOrEmpty(e.Filename) == false) path = e.Filename;
				else
				{
					ConfigurationErrorsException? inner = e.InnerException as ConfigurationErrorsException;
					if(inner != null && string.IsNullOrEmpty(inner.Filename) == false) path = inner.Filename;
				}
				if(string.IsNullOrEmpty(path) == false && File.Exists(path))
				{
					FileInfo userConfig = new FileInfo(path);
					DirectoryInfo userConfigDir = userConfig.Directory;
					// The watcher is created before the delete so a deletion that completes late
					// is not missed. WaitForChanged has no timeout and blocks until the file is
					// gone.
					FileSystemWatcher configDirWatcher = new FileSystemWatcher(userConfigDir.FullName, userConfig.Name);
					File.Delete(path);
					if(File.Exists(path)) configDirWatcher.WaitForChanged(WatcherChangeTypes.Deleted);
				}
			}
		}

		/// <summary>
		/// Runs three stages in order: missing minimum components (install or quit), required
		/// components missing or at an unsupported version (install or ignore), and an unsupported
		/// version of the installed media software (open its download page and quit). Each opt-out
		/// checkbox writes the setting its stage tests.
		/// </summary>
		private bool CheckAppleComponents()
		{
			if(iTunes.Instance.HasMinimumComponentsInstalledToRunIMazing(installIfnotFound: true) == false)
			{
				if(System.Windows.MessageBox.Show("iMazing requires the latest Apple Mobile Device components.\n\nWould you like to let iMazing download and install Apple Mobile Device components?",
					"iMazing Mobile Device Installer", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
				{
					iTunes.Instance.InstallAppleComponents(true);
					return false;
				}
				System.Windows.Application.Current?.Shutdown();
				return false;
			}

			if( (iTunes.Instance.HasAllRequiredAppleComponentsInstalled(installIfnotFound: true) == false) ||
				((iTunes.Instance.IsAppleComponentsVersionsSupported() == false) && (CydaTra.Properties.Settings.Default.DontCheckAppleComponentsVersions == false)) )
			{
				var buttons = new List<UICustom.DialogBox.DialogButton>()
				{
					new UICustom.DialogBox.DialogButton(L10N.Localize("InstallAppleDrivers_UserAction"), UICustom.DialogBox.DialogButton.Behavior.Default, 1), // 0
					new UICustom.DialogBox.DialogButton(L10N.Localize("Ignore_UserReply"), UICustom.DialogBox.DialogButton.Behavior.Cancel, 2), // 1
				};
				int? replyTag = UICustom.DialogBox.DialogBoxWindow.ShowDialogBoxWitchCheckBoxAndCustomButtons(
					L10N.Localize("iMazingAppleDriversInstaller_Title"),
					L10N.Localize("LatestAppleDriversInstallNow_Info"),
					"",
					UICustom.DialogBox.DialogKind.Question,
					buttons,
					checkBoxText: L10N.Localize("DontShowAgain_Label"), checkBoxValue: false,
					checkBoxAppSettingKey: "DontCheckAppleComponentsVersions");
				// The reply is the button tag, not its position in the list; tag 1 is the first
				// button.
				if(replyTag == 1)
				{
					iTunes.Instance.InstallAppleComponents(true);
					return false;
				}
			}
			if( (iTunes.Instance.IsInstalled()) &&
				(iTunes.Instance.IsVersionSupported() == false) &&
				(CydaTra.Properties.Settings.Default.DontCheckiTunesVersion == false) )
			{
				var buttons = new List<UICustom.DialogBox.DialogButton>()
				{
					new UICustom.DialogBox.DialogButton(L10N.Localize("DownloadiTunes_UserAction"), UICustom.DialogBox.DialogButton.Behavior.Default, 1), // 0
					new UICustom.DialogBox.DialogButton(L10N.Localize("NoThanks_UserReply"), UICustom.DialogBox.DialogButton.Behavior.Cancel, 2), // 1
				};
				int? replyTag = UICustom.DialogBox.DialogBoxWindow.ShowDialogBoxWitchCheckBoxAndCustomButtons(
					L10N.Localize("iMazingAppleRecentDriverAlert_Title"),
					L10N.Localize("LatestAppleDriversNeeded_Info"),
					"",
					UICustom.DialogBox.DialogKind.Information,
					buttons,
					checkBoxText: L10N.Localize("DontShowAgain_Label"), checkBoxValue: false,
					checkBoxAppSettingKey: "DontCheckiTunesVersion");
				if(replyTag == 1)
				{
					// XP and Vista get a separate download page; other systems choose a 64-bit or
					// 32-bit page by the bitness of this process.
					if((NORSANEXApplication.IsWinXP() == false) && (NORSANEXApplication.IsWinVista() == false))
					{
						if(Environment.Is64BitProcess)
						{
							URL.OpenInBrowser("https://www.apple.com/itunes/download/win64");
						}
						else
						{
							URL.OpenInBrowser("https://www.apple.com/itunes/download/win32");
						}
					}
					else
					{
						URL.OpenInBrowser("https://support.apple.com/kb/DL1614");
					}
					System.Windows.Application.Current?.Shutdown();
					return false;
				}
				return true; 
			}
			return true;
		}

		/// <summary>
		/// The device manager is told to exit on a separate thread so the UI thread is not blocked.
		/// Cleanup and Shutdown then run back on the dispatcher.
		/// </summary>
		public void SafeShutdown()
		{
			var app = System.Windows.Application.Current as App;
			if(ShuttingDown) return;
			if(app != null && app.ShouldShutDown() == false) return;
			ShuttingDown = true;

			var t = new Thread(new ThreadStart(delegate()
			{
				// Quitting iMazing while it's still sending data to a device causes iMazing to freeze, due to deadlocks in the AFC and Lockdown driver. In the future this could be improved by programmatically cleaning up all of the user's device resources (established connections to AFC service on an iPhone) but the most accurate solution is to send the normal disconnection messages that are built into the AFC and Lockdown drivers.
				try
				{
					DeviceManager.getInstance()?.exit();
				}
				catch
				{
				}

				System.Windows.Application.Current?.Dispatcher.BeginInvoke(new Action(() =>
				{
					try
					{
						if(app != null) 
						{
							app.OnExit();
							if(CydaTra.Properties.Settings.Default.clearCacheFolderOnQuit == true)
							{
								// Starts a new process that waits, clears the cache folder and
								// exits, as handled in HandleCommandLineArguments.
								Process.Start(System.Windows.Application.ResourceAssembly.Location, "deletecachewithoutrestart");
							}
							app.Shutdown();
						}
					}
					catch
					{
					}
				}));
			}));
			t.Start();
		}

		/// <summary>
		/// Each step has its own try block, so a failure in one does not skip the steps after it.
		/// </summary>
		void OnExit()
		{
			try
			{
				global::NORSANEX.DeletePool.sharedInstance().stop();
			}
			catch
			{
			}
			try
			{
				Devices.iTunesServiceManager.GetInstance().StopiTunesService();
			}
			catch
			{
			}
			try
			{
				CydaTra.Properties.Settings.Default.Save();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Cancel does nothing here; the callers decide whether the process exits afterwards.
		/// </summary>
		private void ReinstallAppleComponents()
		{
			if(System.Windows.MessageBox.Show("iMazing needs recent Apple Mobile Device components.\n\n" +
				"iMazing will now download and install the required components.", "iMazing Mobile Device Installer",
				System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.OK)
			{
				iTunes.Instance.InstallAppleComponents(true);
			}
		}

		/// <summary>
		/// Only a missing native library behind the NORSANEXToolKitPINVOKE wrapper triggers the
		/// reinstall offer. Other exceptions are left to the crash reporter handlers.
		/// </summary>
		private void UnhandledException(Exception? e, string source)
		{
			if(e == null) return;
			if(e.Message.Contains("NORSANEX.NORSANEXToolKitPINVOKE") && e.ToString().Contains("System.DllNotFoundException"))
			{
				ReinstallAppleComponents();
				return;
			}
		}

		// useful after a login/authentication change
		public static void RestartApp()
		{
			// When Current is not an App, the new process is started and this one ends at once,
			// without the device cleanup.
			var app = System.Windows.Application.Current as App;
			if(app == null)
			{
				Process.Start(System.Windows.Application.ResourceAssembly.Location, "restart");
				Environment.Exit(0);
				return;
			}
			try
			{
				if(app.ShouldShutDown() == false) return; // abort restart and continue normally
			}
			catch
			{
			}
			var t = new Thread(new ThreadStart(delegate()
			{
				// Quitting iMazing while it's still sending data to a device causes iMazing to freeze, due to deadlocks in the AFC and Lockdown driver. In the future this could be improved by programmatically cleaning up all of the user's device resources (established connections to AFC service on an iPhone) but the most accurate solution is to send the normal disconnection messages that are built into the AFC and Lockdown drivers.
				try
				{
					DeviceManager.getInstance()?.exit();
				}
				catch
				{
				}

				app.Dispatcher.BeginInvoke(new Action(() =>
				{
					try
					{
						app.OnExit();
						// The "restart" switch makes the new process skip the single-instance
						// check while this one is still shutting down.
						Process.Start(System.Windows.Application.ResourceAssembly.Location, "restart");
						app.Shutdown();
					}
					catch
					{
					}
				}));
			}));
			t.Start();
		}

		// useful after a login/authentication change
		public static void RestartAppToDeleteCacheAndRestart()
		{
			// Same sequence as RestartApp, but the "deletecache" switch makes the new process
			// clear the cache folder before it starts normally.
			var app = System.Windows.Application.Current as App;
			try
			{
				if((app != null) && (app.ShouldShutDown() == false)) return; // abort restart and continue normally
			}
			catch
			{
			}
			var t = new Thread(new ThreadStart(delegate()
			{
				// Quitting iMazing while it's still sending data to a device causes iMazing to freeze, due to deadlocks in the AFC and Lockdown driver. In the future this could be improved by programmatically cleaning up all of the user's device resources (established connections to AFC service on an iPhone) but the most accurate solution is to send the normal disconnection messages that are built into the AFC and Lockdown drivers.
				try
				{
					DeviceManager.getInstance()?.exit();
				}
				catch
				{
				}

				System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
				{
					try
					{
						app?.OnExit();
						Process.Start(System.Windows.Application.ResourceAssembly.Location, "deletecache");
						app?.Shutdown();
					}
					catch
					{
					}
				}));
			}));
			t.Start();
		}

		// useful after a login/authentication change
		public static void RestartAppQuickly()
		{
			// Skips the ShouldShutDown veto, the device-manager exit and OnExit. It only starts a
			// new process with "restart" and shuts down; MigrateSettings calls it after deleting a
			// broken settings file.
			var app = System.Windows.Application.Current as App;
			var t = new Thread(new ThreadStart(delegate()
			{
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
				{
					try
					{
						Process.Start(System.Windows.Application.ResourceAssembly.Location, "restart");
					}
					catch
					{
					}
					app?.Shutdown();
				}));
			}));
			t.Start();
		}

		#endregion

	}
}
