/*
 * Keeps the USB connect screen's Title, Subtitle and ImageName in step with its device and the
 * ShowiPod flag. Update recomputes all three on load, on each appearance, and whenever a ShowiPod
 * or Device property change arrives. Setting ImageName here triggers the base class's image
 * rebuild.
 */
using System.Windows;
using BetterDP;

namespace CydaTra
{
    public class ConnectScreenUSBViewController : ConnectScreenViewController
    {
        static ConnectScreenUSBViewController()
        {
            DP.InitializeProperties(typeof(ConnectScreenUSBViewController));
        }

        protected override void ViewDidLoad()
        {
            base.ViewDidLoad();
            Update();
        }

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();
            Update();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property.Name == nameof(ShowiPod))
                Update();
            else if (e.Property.Name == nameof(Device))
                Update();
        }

        /// <summary>
        /// Names the device in both texts when Device is set and uses the generic texts otherwise;
        /// ShowiPod true picks "ConnectDeviceUSB-iPod" and false picks "ConnectDeviceUSB".
        /// </summary>
        private void Update()
        {
            if (Device is NORSANEX.Device d)
            {
                Title = L10N.Localize("ConnectDeviceX_Title",
                                    "devicename", d.displayName());
                Subtitle = L10N.Localize("ConnectDeviceX_Info",
                                         "devicename", d.displayName());
            }
            else
            {
                Title = L10N.Localize("ConnectADevice_Title");
                Subtitle = L10N.Localize("ConnectADevice_Info");
            }
            ImageName = ShowiPod ? "ConnectDeviceUSB-iPod" : "ConnectDeviceUSB";
        }

        [DP]
        public bool ShowiPod
        {
            get { return this.Get<bool>(); }
            set { this.Set(value); }
        }
    }
}
