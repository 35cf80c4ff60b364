/*
 * A confirmation step of the reinstall wizard, shown only when UserInfo holds an EraseDevice key.
 * It fills the title and warning label from the device and labels the right button with the title.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using NORSANEX;

namespace CydaTra.Wizards.Reinstall
{
    public partial class ReinstallWizardConfirmEraseViewController : WizardWindowDelegate, WizardWindowScreenDataController
    {
        public static DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(String), typeof(ReinstallWizardConfirmEraseViewController), new PropertyMetadata(""));

        public override WizardWindowDelegate.BehaviorStyle       Behavior { get { return WizardWindowDelegate.BehaviorStyle.Normal;                                  } }
        public          string?                                  Label    { get { return GetValue(LabelProperty) as String;                    }   set { SetValue(LabelProperty, value);} }
        public          ScreenData                               ScreenData { get; set; }

        public ReinstallWizardConfirmEraseViewController()
        {
            InitializeComponent();
        }

        /// <summary>
        /// d is null when there is no wizard or no UserInfo; GetValueOrDefault then gives false, so
        /// the step is skipped. Only the key's presence is tested, not its value.
        /// </summary>
        public override bool ShouldBeSkipped()
        {
            // Skip this wizard step if "EraseDevice" is not set in UserInfo
            var d = this.Wizard?.UserInfo?.ContainsKey("EraseDevice");

            if (d.GetValueOrDefault() == true && d.HasValue == true)
            {
                return false;
            }

            return true;
        }

        public override void DidBecomeActive()
        {
            var device = this.Wizard?.Device;

            // With no device, Title and Label keep their earlier values, but the right button is
            // still set from Title.
            if (device != null)
            {
                this.Title = L10N.Localize("ReinstallOS_UserAction", new Dictionary<string, string> { { "osname", device.osName() } });
                this.Label = L10N.Localize("EraseAllConfirm1_Info"   , new Dictionary<string, string> { { "devicename", device.displayName() } });
            }

            var wc = Wizard;
            
            if (wc != null)
            {
                wc.RightButtonText = this.Title;
            }
        }
        public override String HelpURL()
        {
            return "https://help.example/guides/how-to-reinstall-or-restore-ios-on-a-malfunctioning-iphone-or-ipad?utm_medium=app";
        }
    }
}
