/*
 * First step of the reinstall wizard, where the user chooses between the automatic download and a
 * local image file and decides whether to erase. On Install, these choices are written to the
 * wizard's UserInfo. The confirm-erase and progress steps are appended once, and then the wizard
 * advances; the confirm step reads EraseDevice back from UserInfo to decide whether to skip
 * itself. In recovery mode, the left button instead exits recovery mode and removes the appended
 * steps and this step.
 */
using System;
using System.Windows;
using System.Collections.Generic;

using CydaTra.UICustom.DialogBox;
using ViewKit;
using NORSANEX;

namespace CydaTra.Wizards.Reinstall
{
    public partial class ReinstallWizardChooseSystemViewController : WizardWindowDelegate, WizardWindowScreenDataController
    {
        /// <summary>
        /// ManualInstall true means the chosen InstallImagePath is used; EraseDevice requests the
        /// confirm-erase step.
        /// </summary>
        public static DependencyProperty ManualInstallProperty    = DependencyProperty.Register("ManualInstall", typeof(Boolean), typeof(ReinstallWizardChooseSystemViewController), new PropertyMetadata(false));
        public static DependencyProperty EraseDeviceProperty      = DependencyProperty.Register("EraseDevice",   typeof(Boolean), typeof(ReinstallWizardChooseSystemViewController), new PropertyMetadata(false));
        public static DependencyProperty InstallImagePathProperty = DependencyProperty.Register("InstallImagePath",  typeof(String),  typeof(ReinstallWizardChooseSystemViewController), new PropertyMetadata(""));
        public static DependencyProperty DownloadInfoTextProperty = DependencyProperty.Register("DownloadInfoText",    typeof(String),  typeof(ReinstallWizardChooseSystemViewController), new PropertyMetadata(""));

        public override            WizardWindowDelegate.BehaviorStyle       Behavior        { get { return WizardWindowDelegate.BehaviorStyle.Normal; } }
        public                     Boolean                                  ManualInstall   { get { return (Boolean)GetValue(ManualInstallProperty);    } set { SetValue(ManualInstallProperty, value);  } }
        public                     Boolean                                  EraseDevice     { get { return (Boolean)GetValue(EraseDeviceProperty);      } set { SetValue(EraseDeviceProperty, value);    } }
        public                     String                                   InstallImagePath{ get { return GetValue(InstallImagePathProperty) as String; } set { SetValue(InstallImagePathProperty, value); } }
        public                     String?                                  DownloadInfoText{ get { return GetValue(DownloadInfoTextProperty) as String; } set { SetValue(DownloadInfoTextProperty, value); } }
        /// <summary>
        /// Created on the first Install and kept, so pressing Install again does not add duplicate
        /// steps.
        /// </summary>
        private                    ReinstallWizardConfirmEraseViewController ConfirmController { get; set; }
        private                    ReinstallWizardProgressViewController    ProgressController { get; set; }
        /// <summary>
        /// Handed to both later steps when they are created.
        /// </summary>
        public                     ScreenData                               ScreenData      { get; set; }

        public ReinstallWizardChooseSystemViewController()
        {
            InitializeComponent();
            this.ManualInstall = false;
        }

        public override void DidBecomeActive()
        {
            var              device = this.Wizard?.Device;
            // A missing device yields empty strings, so localization still gets values for its
            // placeholders.
            String           name   = device?.osName() ?? "";
            String           update = device?.newOSUpdateAvailable() ?? "";

            this.Title              = L10N.Localize("ReinstallOS_UserAction", new Dictionary<string, string> { { "osname", name } });
            // The osname placeholder is filled with the string from newOSUpdateAvailable, not with
            // the current OS name.
            this.DownloadInfoText   = L10N.Localize("ResinstallOSTypeAutomatic_Label", new Dictionary<string, string>{ {"osname",update}});

            var          wc         = Wizard;
            
            if (wc != null)
            {
                // Right button (Install)
                wc.RightButtonText         = this.Title;
                wc.RightButtonCustomAction = this._Reinstall;

                // Left button (Exit Recovery Mode, only in recovery mode)
                if (device != null && device.state() == Device.State.Recovery)
                {
                    wc.LeftButtonText         = L10N.Localize("ExitRecoveryMode_UserAction");
                    wc.LeftButtonCustomAction = this._ExitRecoveryMode;
                }
            }
        }

        public override String HelpURL()
        {
            return "https://help.example/guides/how-to-reinstall-or-restore-ios-on-a-malfunctioning-iphone-or-ipad?utm_medium=app";
        }

        private void _Reinstall()
        {
            var wc = Wizard;
            
            if (wc == null) 
            { 
                return; 
            }

            // Save reinstall parameters for next screens to use.
            wc.UserInfo?.Remove("InstallImagePath");
            wc.UserInfo?.Remove("EraseDevice");

            {
                var uinfo = wc.UserInfo;

                if (uinfo != null)
                {
                    // The image path is stored only when manual mode is on and a non-empty path
                    // exists.
                    if (this.ManualInstall && this.InstallImagePath?.Length > 0)
                    { 
                        uinfo["InstallImagePath"] = this.InstallImagePath;
                    }

                    if (this.EraseDevice)
                    {
                        // Only true is ever stored. An unticked box leaves the key absent, and the
                        // confirm step tests for that absence with ContainsKey.
                        uinfo["EraseDevice"] = true;
                    }
                }
            }

            if (this.ConfirmController == null)
            {
                this.ConfirmController         = new ReinstallWizardConfirmEraseViewController() { ScreenData = this.ScreenData };
                wc.AddController(this.ConfirmController);
            }

            if (this.ProgressController == null)
            {
                this.ProgressController        = new ReinstallWizardProgressViewController() { ScreenData = this.ScreenData };
                wc.AddController(this.ProgressController);
            }

            // Advancing lands on the confirm step, whose ShouldBeSkipped returns true when
            // EraseDevice is absent.
            wc.Next();
        }

        private void _ExitRecoveryMode()
        {
            // The exit call is made only for an iOSDevice; the step removals below run either way.
            if (this.Wizard?.Device is iOSDevice d)
            {
                d.exitRecoveryModeASync();
            }

            // Remove spurious controllers
            if (this.ConfirmController != null)
            {
                this.Wizard?.RemoveController(this.ConfirmController);
            }

            if (this.ProgressController != null)
            {
                this.Wizard?.RemoveController(this.ProgressController);
            }

            // Go back to previous screen and then remove ourselves.
            this.Wizard?.Previous();
            this.Wizard?.RemoveController(this);
        }

        /// <summary>
        /// XAML event entry point that forwards to the parameterless picker.
        /// </summary>
        void _ChooseInstallImage(object sender, RoutedEventArgs e)
        {
            this._ChooseInstallImage();
        }

        /// <summary>
        /// A cancelled picker keeps the image already chosen; with none, the install goes back to
        /// the automatic download.
        /// </summary>
        void _ChooseInstallImage()
        {
            // The open dialog is filtered to .ipsw files.
            var path = DialogBoxWindow.ShowOpenDialogForSingleFile("", "", "iOS Software (*.ipsw)|*.ipsw");
            if (path != null && path.Length > 0)
            {
                this.InstallImagePath = path;
            }
            this.ManualInstall = this.InstallImagePath?.Length > 0;
        }

        /// <summary>
        /// Opens the picker only when no image path is set yet; an existing path is kept without
        /// asking again.
        /// </summary>
        public void _ManualInstallClick(object sender, RoutedEventArgs e)
        {
            if (this.InstallImagePath == null || this.InstallImagePath.Length == 0)
            {
                this._ChooseInstallImage();
            }
        }
    }
}
