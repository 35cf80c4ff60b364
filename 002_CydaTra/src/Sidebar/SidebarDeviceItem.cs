using CydaTra.Datasets.BaseClasses;

namespace CydaTra.Sidebar
{
    using NORSANEX;
    using System;

    /// <summary>Represents an iOS device in the sidebar hierarchy.</summary>
    public class SidebarDeviceItem : SidebarItem
    {
        /// <summary>Gets the device it represents.</summary>
        public Device Device { get; private set; }

        /// <summary>Initializes a new instance of the <see cref="SidebarDeviceItem" /> class.</summary>
        /// <param name="device">The device.</param>
        public SidebarDeviceItem(Device device)
            : base()
        {
            // Only assigned here, and a null device is accepted as is. DeviceType is not derived
            // from it and stays Unknown until something sets it.
            Device = device;
        }

        #region Dependency Properties

        /// <summary>Identifies the <see cref="DeviceType" /> dependency property.</summary>
        public static readonly System.Windows.DependencyProperty DeviceTypeProperty = System.Windows.DependencyProperty.Register("DeviceType", typeof(Device.Type), typeof(SidebarDeviceItem), new System.Windows.PropertyMetadata(Device.Type.Unknown));

        /// <summary>Gets or sets the type of the device.</summary>
        /// <value>The type of the device.</value>
        public Device.Type DeviceType
        {
            // The cast always holds because the property is registered with type Device.Type.
            get { return (Device.Type)GetValue(DeviceTypeProperty); }
            set { SetValue(DeviceTypeProperty, value); }
        }

        #endregion
    }
}
