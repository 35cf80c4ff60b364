/*
 * Sets up a Windows Explorer copy-hook shell extension, through one lazily created instance.
 * VerifyShellExtension checks whether the copy-hook handler is registered for the machine. If it
 * is not, the user is asked to install it, and RegAsm registers the DLL. Both paths then lead to
 * an offer to restart Explorer. The _hasRestarted flag decides whether that offer is shown: it
 * starts true unless a per-user registry value says a restart is still pending, and it is cleared
 * after a new registration. A success is cached in _shellExtInstalled, so later calls return true
 * without any prompt.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;

using CydaTra.UICustom.DialogBox;

using Microsoft.Win32;

namespace CydaTra.Helpers
{
	internal class DragAndDrop
	{
		#region Singleton

		/// <summary>
		/// Lazy with a factory uses its default thread-safe mode, so the protected constructor runs
		/// at most once, on the first read of Instance.
		/// </summary>
		private static readonly Lazy<DragAndDrop> LazyInstance = new(() => new DragAndDrop());

		public static DragAndDrop Instance => LazyInstance.Value;

		protected DragAndDrop()
		{
			// Default is "no restart needed"; only the registry value below can make the first
			// verification ask for an Explorer restart.
			_hasRestarted = true;

			try
			{
				// The key is opened writable and kept for the instance's lifetime so that the
				// pending value can be deleted after a restart; any failure here leaves the key
				// field null and the flag true.
				_iMazingKey = Registry.CurrentUser.OpenSubKey("Software\\iMazing", true);

				if (_iMazingKey != null)
				{
					var restartWindowsExplorer = _iMazingKey.GetValue("RestartWindowsExplorer") as string;
					// Only the exact string "1" marks a pending restart; a value stored with a
					// non-string type reads as null through "as string" and is ignored.
					if (restartWindowsExplorer != null && restartWindowsExplorer == "1")
					{
						_hasRestarted = false;
					}
				}
			}
			catch { }
		}

		#endregion

		#region Properties

		private bool _shellExtInstalled = false;
		private bool _hasRestarted = false;

		private readonly RegistryKey _iMazingKey;

		#region Methods

		private void _RemoveRestartWindowsExplorerValueFromRegistery()
		{
			try
			{
				_iMazingKey?.DeleteValue("RestartWindowsExplorer");
			}
			catch { }
		}

		#endregion

		#endregion

		#region Methods

		public bool VerifyShellExtension()
		{
			// Cached after the first full success, so no registry read or dialog happens again in
			// this process.
			if (_shellExtInstalled)
				return true;

			// Registration is judged by the default (unnamed) value of the handler key under HKLM;
			// a missing key or an empty default value sends the user to the install prompt.
			RegistryKey iMazingCopyHookHandlerKey = Registry.LocalMachine.OpenSubKey("Software\\Classes\\Directory\\ShellEx\\CopyHookHandlers\\iMazingCopyHookHandler");
			if (iMazingCopyHookHandlerKey != null && iMazingCopyHookHandlerKey.GetValue(null) != null)
			{
				// Even when registered, the result is true only if no restart is pending or the
				// user accepts it; answering "Later" returns false without caching, so the next
				// call asks again.
				if (_RestartWindowsExplorer())
				{
					_shellExtInstalled = true;
					return true;
				}
				else
					return false;
			}
			else
				return _RegisterShellExtension();
		}

		private bool _RegisterShellExtension()
		{
			var response = DialogBoxWindow.ShowDialogBoxWithCustomButtons(L10N.Localize("RegisterShellExtensionInWindowsExplorer_Title"), L10N.Localize("RegisterShellExtensionInWindowsExplorer_Info"), "",
				DialogKind.Question, new List<DialogButton>()
				{
					new DialogButton(L10N.Localize("InstallNow_UserAction"), DialogButton.Behavior.Default, 1),
					new DialogButton(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Normal, 0)
				}, (Application.Current as App)?.MainWindow);

			// A null response (dialog dismissed) and the Cancel button (value 0) both abort
			// without running anything.
			if (response == null || response == 0)
				return false;

			try
			{
				// RegAsm is taken from the running runtime's directory; the DLL name is relative,
				// so it resolves against the working directory set to the application base folder,
				// and the runas verb is set for elevation.
				ProcessStartInfo processStartInfo = new ProcessStartInfo()
				{
					FileName = Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "RegAsm.exe"),
					Arguments = "/codebase ShellExtiMazingCopyHandler.dll /silent",
					WindowStyle = ProcessWindowStyle.Hidden,
					WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
					Verb = "runas"
				};
				
				// Start the process
				var process = Process.Start(processStartInfo);
				process.WaitForExit();
				// A non-zero exit code is turned into an exception so that it reaches the same
				// error dialog as a failed start.
				if (process.ExitCode != 0)
					throw new InvalidOperationException("RegAsm exit code " + process.ExitCode);
			}
			catch (Exception ex)
			{
				DialogBoxWindow.ShowDialogBoxError(L10N.Localize("RegisterShellExtensionInWindowsExplorer_Title"), "Error:\n"+ex.Message, "", (Application.Current as App)?.MainWindow);

				return false;
			}

			// A fresh registration always needs an Explorer restart, whatever the constructor read
			// from the registry.
			_hasRestarted = false;
			return _RestartWindowsExplorer();
		}

		private bool _RestartWindowsExplorer()
		{
			if (_hasRestarted)
				return true;

			// The user can postpone; in that case false is returned and _hasRestarted stays false,
			// so the next verification shows this prompt again.
			var response = DialogBoxWindow.ShowDialogBoxWithCustomButtons(L10N.Localize("RegisterShellExtensionInWindowsExplorer_Title"), L10N.Localize("RegisterShellExtensionInWindowsExplorerRestartWindowsExplorer_Info"),
				"", DialogKind.Question, new List<DialogButton>()
				{
					new DialogButton(L10N.Localize("RestartNow_UserAction"), DialogButton.Behavior.Default, 1),
					new DialogButton(L10N.Localize("Later_UserReply"), DialogButton.Behavior.Normal, 0)
				}, (Application.Current as App)?.MainWindow);
			
			if (response == null || response == 0)
				return false;

			try
			{
				// Every process named "explorer" is killed; errors such as access denied are
				// swallowed, and the method still counts as restarted.
				Process[] processes = Process.GetProcessesByName("explorer");
				foreach (Process process in processes)
					process.Kill();
			}
			catch { }

			// Deleting the pending value means a later launch starts with _hasRestarted true and
			// skips the prompt.
			_RemoveRestartWindowsExplorerValueFromRegistery();
			_hasRestarted = true;

			return true;
		}

		public bool _IsAdministrator()
		{
			return UAC.CurrentUserIsAdminRole();
		}

		private void _RestartComputer()
		{
			try
			{
				// Runs "shutdown -f -r -t 0" through cmd, which forces running programs closed and
				// reboots at once; the app then shuts itself down once the command returns.
				ProcessStartInfo processStartInfo = new ProcessStartInfo()
				{
					FileName = Path.Combine(Environment.SystemDirectory, "cmd.exe"),
					Arguments = "/C shutdown -f -r -t 0",
					WindowStyle = ProcessWindowStyle.Hidden
				};

				// Start the process
				var process = Process.Start(processStartInfo);
				process.WaitForExit();

				(Application.Current as App)?.SafeShutdown();
			}
			catch (Exception ex)
			{
				DialogBoxWindow.ShowDialogBoxError(L10N.Localize("RegisterShellExtensionInWindowsExplorer_Title"), "Error:\n" + ex.Message, "", (Application.Current as App)?.MainWindow);
			}
		}
		#endregion
	}
}
