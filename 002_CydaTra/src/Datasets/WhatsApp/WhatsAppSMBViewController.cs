/*
 * Variant of the chat dataset controller for the business dataset. It passes its own dataset to
 * the base constructor and overrides InitWhatsAppVersion, which the base Init calls during
 * construction, to set its own title, icons, placeholder and manager.
 */
using System.Windows;
using System.Windows.Controls;
using NORSANEX;
using ViewKit;

namespace CydaTra.Datasets.WhatsApp
{
    public class WhatsAppSMBViewController : WhatsAppViewController
    {

        public WhatsAppSMBViewController(Device device): base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.WhatsAppSMB), device)
        {

        }

        /// <summary>
        /// Runs from the base class's Init while the base constructor is still executing, before
        /// this class's empty constructor body, so it must not rely on state set in this subclass's
        /// constructor.
        /// </summary>
        protected override void InitWhatsAppVersion()
        {
            Title = "WA Business";
            LoadViewController.Title = Title;
            LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetWhatsupBusiness");
            DragIconName = "SidebarWhatsAppSMBIcon";
            SearchPlaceholder = L10N.Localize("SearchPlaceholderWABusiness_Label");
            
            // Reads the base Device property, and Manager stays null when the device is not an
            // iOSDevice.
            Manager = (Device as iOSDevice)?.whatsAppSMBManager();
        }
    }
}
