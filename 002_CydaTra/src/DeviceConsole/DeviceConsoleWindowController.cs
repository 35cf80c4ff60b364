// Stand-in: the device console window. The console shows the log that the device (a host) streams
// through the native toolkit; the toolkit's wrappers here expose no log call, so the window names
// the device and its log area stays empty.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using NORSANEX;

namespace CydaTra.DeviceConsole
{
    /// <summary>
    /// One console window per device: ControllerForDevice returns the open one for the device, or a
    /// new one that the caller shows.
    /// </summary>
    public class DeviceConsoleWindowController : Window
    {
        static readonly Dictionary<string, DeviceConsoleWindowController> Controllers = new Dictionary<string, DeviceConsoleWindowController>();

        public static DeviceConsoleWindowController ControllerForDevice(iOSDevice device)
        {
            var uid = device.uid();
            if (!Controllers.TryGetValue(uid, out var controller))
            {
                controller = new DeviceConsoleWindowController(device);
                Controllers[uid] = controller;
            }
            return controller;
        }

        DeviceConsoleWindowController(iOSDevice device)
        {
            Title = device.name();
            Width = 720;
            Height = 480;
            Content = new TextBox { IsReadOnly = true, AcceptsReturn = true, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
            var uid = device.uid();
            Closed += (o, e) => Controllers.Remove(uid);
        }
    }
}
