/*
 * Holds the text, icon and tooltip of one row in the device detail list.
 */
using NORSANEX;
using NORSANEX.Helpers;
using System.Runtime.CompilerServices;
using System.Windows;
using ViewKit;
using Microsoft.Win32;
using ValueTransformers;

namespace CydaTra.Shared
{
    public class DeviceInfoDetailItem
    {
        public string Text { get; set; }
        public UISymbol Icon { get; set; }
        public string Tooltip { get; set; }
    }
}
