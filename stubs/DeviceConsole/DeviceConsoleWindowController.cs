// Stand-in for the maker's device console component: its window. The console shows the log the device (a host)
// streams through the native toolkit; the toolkit's wrappers here expose no log call, so the window names the device
// and stays empty.
using System.Collections.Generic;
using System.Windows;
using NORSANEX;

namespace CydaTra
{
    /// <summary>
    /// The console window of one device: one window per device, made on first request and
    /// forgotten once closed.
    /// </summary>
    public class DeviceConsoleWindowController : Window
    {
        private static readonly Dictionary<string, DeviceConsoleWindowController> Controllers = new Dictionary<string, DeviceConsoleWindowController>();

        public static DeviceConsoleWindowController ControllerForDevice(iOSDevice device)
        {
            if (!Controllers.TryGetValue(device.uid(), out var controller))
            {
                controller = new DeviceConsoleWindowController(device);
                Controllers[device.uid()] = controller;
            }
            return controller;
        }

        private DeviceConsoleWindowController(iOSDevice device)
        {
            Title = device.displayName();
            Width = 720;
            Height = 480;
            var uid = device.uid();
            Closed += (o, e) => Controllers.Remove(uid);
        }
    }
}
