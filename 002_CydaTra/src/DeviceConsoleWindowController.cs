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
