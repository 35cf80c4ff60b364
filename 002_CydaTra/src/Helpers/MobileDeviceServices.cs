/*
 * Restarts the mobile device service and then the application, reporting through dialogs owned by
 * the given window. If any AppleMobileDeviceProcess is running it is killed. Otherwise a batch
 * script from the resources folder is run elevated through cmd.exe and awaited. Both paths show
 * the same success dialog before calling Shared.Application.RestartApp.
 */
using CydaTra;
using System.Diagnostics;
using System.Windows;
using CydaTra.UICustom.DialogBox;

namespace CydaTra.Helpers
{
    public static class MobileDeviceServices
    {
        public static void Restart(Window owner)
        {
            try
            {
                bool stop_MobileDevice = false;
                foreach (Process p in Process.GetProcessesByName("AppleMobileDeviceProcess"))
                {
                    stop_MobileDevice = true;
                    p.Kill();
                }

                if (stop_MobileDevice)
                {
                    DialogBoxWindow.ShowDialogBoxInfo(L10N.Localize("RestartMobileDeviceSuccess_Title"), L10N.Localize("RestartMobileDeviceSuccess_Info"), "", owner);

                    Shared.Application.RestartApp();
                }
                else
                {
                    Process p = new Process();
                    // The "runas" verb requests elevation and the window stays hidden; the script
                    // path is wrapped in quotes so that a resources folder containing spaces still
                    // works.
                    p.StartInfo = new ProcessStartInfo { FileName = System.Environment.SystemDirectory + @"\cmd.exe", Arguments = "/c \"" + NORSANEX.Config.Instance.resourcesFolder() + @"\Scripts\RestartMobileDeviceServices.bat" + "\"", WindowStyle = ProcessWindowStyle.Hidden, Verb = "runas" };
                    p.Start();
                    p.WaitForExit();

                    DialogBoxWindow.ShowDialogBoxInfo(L10N.Localize("RestartMobileDeviceSuccess_Title"), L10N.Localize("RestartMobileDeviceSuccess_Info"), "", owner);
                    Shared.Application.RestartApp();
                }
            }
            catch (System.Exception e)
            {
                // Any exception from killing, starting or the dialogs lands here, and its message
                // is appended to the localized failure text; the app is not restarted in this
                // case.
                DialogBoxWindow.ShowDialogBoxError(L10N.Localize("RestartMobileDeviceFailure_Title"), L10N.Localize("RestartMobileDeviceFailure_Info") + "\n\nError details:\n" + e.Message, "", owner);
            }
        }
    }
}
