/*
 * Locates, checks and drives a local iTunes and the mobile-device libraries the application loads,
 * through a Singleton<iTunes> instance. The constructor finds iTunes.exe from the registry or
 * Program Files and notes a Store install; IsInstalled, iTunesVersion and IsVersionSupported build
 * on that result. Static checks look for required DLLs in a private MobileDevice folder or the
 * shared Common Files folders. UnstageiMazingMobileDevice swaps a staged copy into place, and
 * SetEnvironmentPath puts the chosen folder on the process Path. Launch, IsRunning and the window
 * methods start iTunes, fetch its COM object and show or hide its main window;
 * ApplicationRestarter must be assigned before the first instance is created.
 */
using NORSANEX;
using Version = System.Version;
using NORSANEX.CSharp.Windows;
using NORSANEX.Helpers;
using NORSANEX.Interop;
using CydaTra.UICustom.DialogBox;
using iTunesLib;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace CydaTra.Helpers
{
    public class iTunes : Singleton<iTunes>
    {
        /// <summary>
        /// Must be non-null before the first instance is built, or the constructor throws;
        /// InstallAppleComponents invokes it after the installer exits.
        /// </summary>
        public static Action ApplicationRestarter = null;
        public static Action QuickApplicationRestarter = null;

        /// <summary>
        /// Win32 ShowWindow command values, passed to User32._ShowWindow by the window methods.
        /// </summary>
        private static readonly int _SW_HIDE = 0;
        private static readonly int _SW_SHOWNORMAL = 1;
        private static readonly int _SW_SHOWMINIMIZED = 2;
        private static readonly int _SW_SHOW = 5;

	    /// <summary>
	    /// These strings are parsed into System.Version at check time: the two iTunes minimums by
	    /// IsVersionSupported, and MinAppleMobileDeviceSupportVersion and MinAppleBonjourVersion by
	    /// IsAppleComponentsVersionsSupported.
	    /// </summary>
	    public static readonly string MiniTunesVersion = "12.5.0";
		public static readonly string MinXPiTunesVersion = "12.1.2";
		public static readonly string MinAppleApplicationSupportVersion = "7.0.2";
		public static readonly string MinXPAppleApplicationSupportVersion = "3.1.3";
		public static readonly string MinAppleMobileDeviceSupportVersion = "12.0.0.1039";
		public static readonly string MinXPAppleMobileDeviceSupportVersion = "8.1.1.3";
		public static readonly string MinAppleBonjourVersion = "3.1.0.1";
		public static readonly string MinXPAppleBonjourVersion = "3.0.0.10";

        /// <summary>
        /// Full path of iTunes.exe, or empty when the constructor found no install folder.
        /// </summary>
        private readonly string _iTunesPath = "";
        /// <summary>
        /// Set once at construction, so this instance does not see a Store install or removal that
        /// happens later.
        /// </summary>
        public bool iTunesWindowsStoreIsInstalled;

        protected iTunes()
        {
            string installDir = "";
            iTunesWindowsStoreIsInstalled = iTunesWindowsStorePath().Length > 0;
            // The Store check above runs first, but the instance is still refused until
            // ApplicationRestarter is assigned; the error is both logged and thrown.
            if (ApplicationRestarter == null)
            {
                NORSANEX.Debug.Log("iTunes.ApplicationRestarter action must be set before the first access to iTunes...");
                throw new InvalidOperationException("iTunes.ApplicationRestarter action must be set before the first access to iTunes...");
            }
            RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            // The 64-bit registry view is tried first, then the 32-bit view, for the InstallDir
            // value.
            RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Apple Computer, Inc.\iTunes");
            if (key == null)
                key = localKey.OpenSubKey(@"SOFTWARE\Apple Computer, Inc.\iTunes");
            if (key != null)
                installDir = key.GetValue("InstallDir") as string;

            // Without a registry value, the folder is guessed: Program Files\iTunes, then Program
            // Files (x86)\iTunes, and otherwise none.
            if (installDir == null || installDir == "")
            {
                installDir = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\iTunes";
                if (!Directory.Exists(installDir))
                {
                    installDir = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) +
                                    @"\iTunes";
                    if (!Directory.Exists(installDir))
                        installDir = "";
                }
            }

            if (installDir != null && installDir != "")
            {
                _iTunesPath = installDir + @"\iTunes.exe";
            }
        }

        /// <summary>
        /// Cached COM application object, filled lazily by the iTApp getter.
        /// </summary>
        private iTunesLib.iTunesApp _iTApp;

        public iTunesApp iTApp
        {
            get
            {
                int attempts = 0;
                if (_iTApp == null)
                {
                    _iTApp = null;
                    // Makes up to 10 attempts, each preceded by a one-second sleep, so a first
                    // call can block for seconds; an attempt that throws ends the loop with null,
                    // and the next access starts over.
                    while (_iTApp == null && attempts < 10)
                    {
                        attempts++;
                        try
                        {
                            System.Threading.Thread.Sleep(1000);
                            _iTApp =
                                (iTunesLib.iTunesApp)
                                    Activator.CreateInstance(
                                        Marshal.GetTypeFromCLSID(new Guid("DC0C2640-1415-4644-875C-6F4D769839BA")));
                        }
                        catch
                        {
                            break;
                        }
                    }
                }
                return _iTApp;
            }
            // Assigning null makes the next get create the object again.
            set { _iTApp = value; }
        }

        public bool IsInstalled()
        {
            // True for a desktop install whose iTunes.exe still exists, or for a Store install
            // found at construction.
            return (_iTunesPath.Length > 0 && File.Exists(_iTunesPath)) || iTunesWindowsStoreIsInstalled;
        }
        public bool IsQuickTimeInstalled()
        {
            RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Apple Computer, Inc.\QuickTime");
            if (key == null)
                key = localKey.OpenSubKey(@"SOFTWARE\Apple Computer, Inc.\QuickTime");
            // A QuickTime key in either registry view, or a QuickTime folder under either Program
            // Files, counts as installed.
            if (key != null)
            {
                return true;
            }
            if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\QuickTime"))
                return true;
            else if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + @"\QuickTime"))
                    return true;
            return false;
        }

        public Version iTunesVersion()
        {
            if (!IsInstalled())
            {
                return null;
            }
            try
            {
                return new Version(FileVersionInfo.GetVersionInfo(_iTunesPath).FileVersion.Replace(',', '.'));
            }
            catch
            {
                // ignored
            }
            return null;
        }

        public bool IsVersionSupported()
        {
			Version minVersion;

            Version ver = iTunesVersion();
            if (ver == null)
            {
				// An unknown version, including when iTunes is not installed, is treated as
				// supported.
				return true;
            }



            // When IsWinXP or IsWinVista is true the minimum is 12.1.2, and otherwise it is
            // 12.5.0; e.g. 12.4.3 passes on Vista but fails elsewhere.
            if (Application.IsWinXP() || Application.IsWinVista())
				minVersion = new Version(MinXPiTunesVersion);
			else
				minVersion = new Version(MiniTunesVersion);

            if (ver < minVersion)
                return false;


            return true;
        }

        public bool IsAppleComponentsVersionsSupported()
        {
            try
            {
                // The private folder takes precedence over the shared one, and only the set that
                // would be used is version-checked; with neither present the result is false.
                if (CanUseiMazingMobileDevice())
                {
                    if (new Version(FileVersionInfo.GetVersionInfo(iMazingMobileDevicePath() + @"\MobileDevice.dll").FileVersion.Replace(',', '.')) < new Version(MinAppleMobileDeviceSupportVersion))
                        return false;
                }
                else if (CanUseAppleMobileDevice())
                {
                    if (new Version(FileVersionInfo.GetVersionInfo(AppleMobileDevicePath() + @"\MobileDevice.dll").FileVersion.Replace(',', '.')) < new Version(MinAppleMobileDeviceSupportVersion))
                        return false;
                }
                else
                    return false;

                // mDNSResponder.exe is compared only when present, so its absence does not fail
                // the check; any exception, such as a version that cannot be parsed, makes the
                // whole result false.
                if (File.Exists(AppleBonjourPath() + @"\mDNSResponder.exe") && new Version(FileVersionInfo.GetVersionInfo(AppleBonjourPath() + @"\mDNSResponder.exe").FileVersion.Replace(',', '.')) < new Version(MinAppleBonjourVersion))
                    return false;
                
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// installIfnotFound is not read; only the presence of CoreFoundation.dll decides.
        /// </summary>
        public bool HasMinimumComponentsInstalledToRunIMazing(bool installIfnotFound = true)
        {
            if (CanUseCoreFoundation())
                return true;
            return false;
        }
        public bool HasAllRequiredAppleComponentsInstalled(bool installIfnotFound = true)
        {
            // True when either complete library set, private or shared, is available.
            if (CanUseiMazingMobileDevice())
                return true;
            if (CanUseAppleMobileDevice())
                return true;

            return false;
        }

        public static string IPodServicePath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\iPod\bin\iPodService.exe";
        }

        public static bool IsIPodServiceInstalled()
        {
            string iPodUpdaterExt = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\iPod\bin\iPodUpdaterExt.dll";

            // Both the service executable and its companion DLL must exist.
            return (File.Exists(IPodServicePath()) && File.Exists(iPodUpdaterExt));
        }

        public static string iMazingMobileDevicePath()
        {
            // Current is the folder in use; Staged holds a copy waiting to be moved in by
            // UnstageiMazingMobileDevice.
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\DigiDNA\iMazing\MobileDevice\Current";
        }

        public static string iMazingMobileDeviceStagedPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\DigiDNA\iMazing\MobileDevice\Staged";
        }

        public static string AppleMobileDevicePath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + @"\Apple\Mobile Device Support";
        }

        public static string AppleApplicationSupportPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + @"\Apple\Apple Application Support";
        }

        public static string AppleBonjourPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Bonjour";
        }


        public static string iTunesWindowsStorePath()
        {
            // Reads the current user's App Paths entry for iTunes.exe, trying the 64-bit view
            // first and then the 32-bit view.
            RegistryKey localKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
            RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64).OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\iTunes.exe");
            if (key == null)
                key = localKey.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\iTunes.exe");
            if (key == null)
                return "";
            string p = key.GetValue("Path") as string;

            if (p == null)
                return "";

            // Only a path inside a WindowsApps folder counts; anything else, or a missing key or
            // value, gives an empty string, which the constructor reads as no Store install.
            if (!p.Contains(@"\WindowsApps\"))
                return "";

            return p;
        }

        public bool CanUseCoreFoundation()
        {
            // CoreFoundation.dll in any of the three folders is enough here; the fuller checks
            // below decide whether devices can be used.
            if (File.Exists(iMazingMobileDevicePath() + @"\CoreFoundation.dll"))
                return true;
            if (File.Exists(AppleMobileDevicePath() + @"\CoreFoundation.dll"))
                return true;
            if (File.Exists(AppleApplicationSupportPath() + @"\CoreFoundation.dll"))
                return true;

            return false;
        }
        public static bool CanUseiMazingMobileDevice()
        {
            // All five files must be present, including the two runtime DLLs; a partial copy does
            // not count.
            if (File.Exists(iMazingMobileDevicePath() + @"\CoreFoundation.dll") && File.Exists(iMazingMobileDevicePath() + @"\MobileDevice.dll") && File.Exists(iMazingMobileDevicePath() + @"\AppleMobileDeviceProcess.exe") && File.Exists(iMazingMobileDevicePath() + @"\vcruntime140.dll") && File.Exists(iMazingMobileDevicePath() + @"\msvcp140.dll"))
                return true;

            return false;
        }
        public static bool CanUseStagediMazingMobileDevice()
        {
            if (File.Exists(iMazingMobileDeviceStagedPath() + @"\CoreFoundation.dll") && File.Exists(iMazingMobileDeviceStagedPath() + @"\MobileDevice.dll") && File.Exists(iMazingMobileDeviceStagedPath() + @"\AppleMobileDeviceProcess.exe") && File.Exists(iMazingMobileDeviceStagedPath() + @"\vcruntime140.dll") && File.Exists(iMazingMobileDeviceStagedPath() + @"\msvcp140.dll"))
                return true;

            return false;
        }
        public static bool CanUseAppleMobileDevice()
        {
            // CoreFoundation may come from either shared folder, but MobileDevice.dll and the
            // service executable must both be in Mobile Device Support.
            if (File.Exists(AppleMobileDevicePath() + @"\CoreFoundation.dll") || File.Exists(AppleApplicationSupportPath() + @"\CoreFoundation.dll"))
            {
                if (File.Exists(AppleMobileDevicePath() + @"\MobileDevice.dll") && File.Exists(AppleMobileDevicePath() + @"\AppleMobileDeviceService.exe"))
                    return true;
            }
            return false;
        }

        public static void UnstageiMazingMobileDevice()
        {
            try
            {

                // Nothing is touched unless the staged folder holds a complete set.
                if (CanUseStagediMazingMobileDevice())
                {
                    bool stop_MobileDevice = false;
                    bool iMazingMiniIsRunning = false;
                    // Processes that may hold files in the current folder are killed first;
                    // whether iMazing Mini was among them is remembered so that it can be started
                    // again afterwards.
                    foreach (Process p in Process.GetProcessesByName("iMazing Mini"))
                    {
                        iMazingMiniIsRunning = true;
                        stop_MobileDevice = true;
                        p.Kill();
                    }
                    foreach (Process p in Process.GetProcessesByName("AppleMobileDeviceProcess"))
                    {
                        stop_MobileDevice = true;
                        p.Kill();
                    }
                    foreach (Process p in Process.GetProcessesByName("MobileDeviceProcess"))
                    {
                        stop_MobileDevice = true;
                        p.Kill();
                    }

                    if (stop_MobileDevice)
                    {
                        // Gives the killed processes time to release their files before the
                        // folders are moved.
                        System.Threading.Thread.Sleep(3000);
                    }

                    // The current folder is moved aside to a .tmp sibling, so that it can be
                    // restored if the new copy is not usable.
                    if (Directory.Exists(iMazingMobileDevicePath()))
                        Directory.Move(iMazingMobileDevicePath(), iMazingMobileDevicePath() + @".tmp");

                    Directory.Move(iMazingMobileDeviceStagedPath(), iMazingMobileDevicePath());


                    // With a complete new set in place, the old copy is deleted; otherwise the
                    // .tmp folder is moved back to the current path.
                    if (CanUseiMazingMobileDevice() && Directory.Exists(iMazingMobileDevicePath() + @".tmp"))
                        FS.DeleteDirectory(iMazingMobileDevicePath() + @".tmp");
                    else
                        Directory.Move(iMazingMobileDevicePath() + @".tmp", iMazingMobileDevicePath());

                    if (iMazingMiniIsRunning)
                    {
                        IPC.StartIMazingMini();
                    }
                }
            }
            catch
            {
                // On any failure, a leftover .tmp folder is moved back to the current path.
                if (Directory.Exists(iMazingMobileDevicePath() + @".tmp"))
                    Directory.Move(iMazingMobileDevicePath() + @".tmp", iMazingMobileDevicePath());
            }
        }
        public void InstallAppleComponents(bool inAdminMode = false)
        {
            bool stop_MobileDevice = false;

            foreach (Process p in Process.GetProcessesByName("iMazing Mini"))
            {
                stop_MobileDevice = true;
                p.Kill();
            }
            foreach (Process p in Process.GetProcessesByName("AppleMobileDeviceProcess"))
            {
                stop_MobileDevice = true;
                p.Kill();
            }

            if (stop_MobileDevice)
            {
                // Waits three seconds only when something was killed, so that the installer can
                // replace files those processes held.
                System.Threading.Thread.Sleep(3000);
            }

            ProcessStartInfo s;
            // inAdminMode only adds the runas verb, which requests elevation; the installer and
            // its arguments are the same in both cases.
            if (inAdminMode)
                s = new ProcessStartInfo { FileName = AppDomain.CurrentDomain.BaseDirectory + @"\iMazing-MobileDeviceInstaller.exe", Arguments = "3417074f-9c5a-4130-bd0e-2067c8769c25 force update", Verb = "runas" };
            else
                s = new ProcessStartInfo { FileName = AppDomain.CurrentDomain.BaseDirectory + @"\iMazing-MobileDeviceInstaller.exe", Arguments = "3417074f-9c5a-4130-bd0e-2067c8769c25 force update", };

            // Blocks until the installer exits, then hands over to ApplicationRestarter; the
            // null-conditional call skips it if the action was cleared after construction.
            Process.Start(s).WaitForExit();
            ApplicationRestarter?.Invoke();
        }

        public static void SetEnvironmentPath()
        {
            try
            {
                string iMazingPath = iMazingMobileDevicePath();
                string iTunesPath = AppleMobileDevicePath();
                string p;
                string oldp = Environment.GetEnvironmentVariable("Path") ?? "";
                // The private folder takes precedence over the shared one. For example, with only
                // the shared folder present and Path "C:\Windows", the new value is that folder,
                // ";;" and then "C:\Windows". Only this process's environment changes, and a
                // failure leaves Path as it was.
                if (Directory.Exists(iMazingPath))
                    p = iMazingPath + @";;" + oldp;
                else if (Directory.Exists(iTunesPath))
                    p = iTunesPath + @";;" + oldp;
                else
                    p = oldp;
                Environment.SetEnvironmentVariable("Path", p);
            }
            catch
            {
                //ignore
            }
        }

        public bool Launch()
        {
            if (!IsRunning())
            {
                // A Store install is launched through Explorer by its app ID and a desktop install
                // by running iTunes.exe; with neither, an error dialog is shown.
                if (iTunesWindowsStoreIsInstalled)
                {
                    try
                    {
                        Process.Start(new ProcessStartInfo { FileName = "explorer.exe", Arguments = @"shell:appsFolder\AppleInc.iTunes_nzyj5cx40ttqa!iTunes", WindowStyle = ProcessWindowStyle.Normal });
                    }
                    catch
                    {
                        return false;
                    }
                }
                else if (File.Exists(_iTunesPath))
                {
                    try
                    {
                        Process.Start(new ProcessStartInfo(_iTunesPath) { WindowStyle = ProcessWindowStyle.Normal });
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    DialogBoxWindow.ShowDialogBoxError(L10N.Localize("MessageiTunesVersionTitle"), L10N.Localize("MessageiTunesVersionMessage"), "");
                    return false;
                }
            }
            // Even when iTunes was already running, success requires the COM object, and this call
            // can block while iTApp retries.
            if (iTApp == null)
                return false;

            return true;

        }

        private Process _Process;
        private IntPtr _MainWindow;

        /// <summary>
        /// Caches the first matching process and its main window for the Show/Hide methods. While
        /// the same process has no visible window, the last known handle is kept.
        /// </summary>
        public bool IsRunning()
        {
            Process[] processes = Process.GetProcessesByName("iTunes");
            if (processes.Length > 0)
            {
                IntPtr handle = processes[0].MainWindowHandle;
                // A different process id replaces the cached handle even when the new handle is
                // zero.
                if (handle != IntPtr.Zero || _Process == null || _Process.Id != processes[0].Id)
                    _MainWindow = handle;
                _Process = processes[0];
                return true;
            }
            return false;
        }

        public void ShowWindow()
        {
            if (IsRunning() == false)
            {
                return;
            }
            // Relies on IsRunning having just refreshed _MainWindow; the handle is sent normal,
            // then show, then normal again.
            User32._ShowWindow(_MainWindow, _SW_SHOWNORMAL);
            User32._ShowWindow(_MainWindow, _SW_SHOW);
            User32._ShowWindow(_MainWindow, _SW_SHOWNORMAL);
        }

        public void HideWindow()
        {
            if (IsRunning() == false)
            {
                return;
            }
            // Minimizes the window before hiding it.
            User32._ShowWindow(_MainWindow, _SW_SHOWMINIMIZED);
            User32._ShowWindow(_MainWindow, _SW_HIDE);
        }

        public void ShowWindowMinimized()
        {
            if (IsRunning() == false)
            {
                return;
            }
            User32._ShowWindow(_MainWindow, _SW_SHOWMINIMIZED);
            User32._ShowWindow(_MainWindow, _SW_SHOW);
        }

        /// <summary>
        /// The library file iTunes shares with other applications, in its folder under My Music;
        /// an empty string when there is none.
        /// </summary>
        public static string CurrentLibraryXMLFilePath()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic), "iTunes");
            // iTunes Music Library.xml is checked before iTunes Library.xml, so when both exist
            // the former is returned.
            foreach (string name in new[] { "iTunes Music Library.xml", "iTunes Library.xml" })
            {
                if (File.Exists(Path.Combine(folder, name)))
                    return Path.Combine(folder, name);
            }
            return "";
        }

        public static string ConfigFile()
        {
            // The path is built without checking that the file exists.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Apple Computer\\Preferences\\com.apple.iTunes.plist");
        }
    }
}
