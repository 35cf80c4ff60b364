using System;
using System.Diagnostics;
using System.IO;
using NORSANEX;
using CydaTra.Helpers;

namespace CydaTra.Devices
{
    /// <summary>
    /// Keeps iTunes' iPod service (iPodService.exe) running while the app is open: the main window
    /// starts it when it is installed and not already running, and the app stops it on quit only if
    /// it was started here.
    /// </summary>
    public class iTunesServiceManager : Singleton<iTunesServiceManager>
    {
        Process StartedService;

        private iTunesServiceManager()
        {
        }

        public void StartiTunesService()
        {
            lock (this)
            {
                if (StartedService != null && !StartedService.HasExited)
                    return;

                var path = iTunes.IPodServicePath();
                if (!iTunes.IsIPodServiceInstalled())
                    return;
                if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(path)).Length > 0)
                    return;

                StartedService = Process.Start(new ProcessStartInfo(path) { UseShellExecute = false, CreateNoWindow = true });
            }
        }

        public void StopiTunesService()
        {
            lock (this)
            {
                try
                {
                    if (StartedService != null && !StartedService.HasExited)
                        StartedService.Kill();
                }
                finally
                {
                    StartedService = null;
                }
            }
        }
    }
}
