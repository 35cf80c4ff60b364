using System;
using System.Windows.Controls;
using System.Windows.Media;

namespace CydaTra.Datasets.DeviceInfo
{
    /// <summary>
    /// One button of the device info screen: a title and icon, the action it runs, and an optional
    /// menu.
    /// </summary>
    public class DeviceInfoButtonItem
    {
        public DeviceInfoButtonItem(string title)
        {
            Title = title;
        }

        public string Title { get; set; }
        public ImageSource Icon { get; set; }
        public Action Action { get; set; }
        public ContextMenu Menu { get; set; }

        /// <summary>
        /// Text of the badge shown on the button (a pending update); null shows none.
        /// </summary>
        public string BadgeValue { get; set; }
    }
}
