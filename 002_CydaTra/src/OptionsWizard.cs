/*
 * Supplies battery-threshold choice lists and a wizard page that hosts device settings. The page
 * builds its DeviceSettingsViewController once, the first time it becomes active with a device
 * that has a DeviceItem. On every activation it rewires the wizard's left and right buttons
 * according to its behavior style, its position in the wizard and its action title. Every
 * navigation action first asks the settings controller CanLeave, and does nothing when it refuses
 * or is missing. OptionsWizardWindowController wraps one such page in a wizard of its own.
 */
using BetterDP;
using CydaTra.Wizards;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace CydaTra
{
    public class BatteryItem : DependencyObject
    {
        [DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
        [DP] public ushort Value { get => this.Get<ushort>(); set => this.Set(value); }

        public static List<BatteryItem> StandardItems()
        {
            return new List<BatteryItem>()
            {
                new BatteryItem(L10N.Localize("Never_Label"), 0),
                new BatteryItem("10%", 10),
                new BatteryItem("20%", 20),
                new BatteryItem("30%", 30),
                new BatteryItem("50%", 50),
            };
        }

        /// <summary>
        /// The three lists share the percentages 10 to 50 but differ at the ends. StandardItems
        /// starts with 0 labelled as never, while the other two end with 101, labelled as charging
        /// here and as never in the next list, so the same number carries a different label
        /// depending on which list it came from.
        /// </summary>
        public static List<BatteryItem> BackupOnlyIfBatteryIs()
        {
            return new List<BatteryItem>()
            {
                new BatteryItem("10%", 10),
                new BatteryItem("20%", 20),
                new BatteryItem("30%", 30),
                new BatteryItem("50%", 50),
                new BatteryItem(L10N.Localize("BatteryStateCharging"), 101),
            };
        }

        public static List<BatteryItem> BackupAutomaticallyIfBatteryIs()
        {
            return new List<BatteryItem>()
            {
                new BatteryItem("10%", 10),
                new BatteryItem("20%", 20),
                new BatteryItem("30%", 30),
                new BatteryItem("50%", 50),
                new BatteryItem(L10N.Localize("Never_Label"), 101),
            };
        }

        public BatteryItem(string title, ushort value)
        {
            this.InitializeProperties();
            Title = title;
            Value = value;
        }
    }

    public partial class OptionsWizardViewController : WizardWindowDelegate, IDisposable
    {
        static OptionsWizardViewController()
        {
            DP.InitializeProperties(typeof(OptionsWizardViewController));
        }

        [DP] public DeviceSettingsViewController Controller { get => this.Get<DeviceSettingsViewController>(); set => this.Set(value); }

        /// <summary>
        /// When ActionTitle is non-empty, it replaces the right button text and keeps the left
        /// button from being turned into Cancel.
        /// </summary>
        readonly string ActionTitle;
        readonly DeviceSettingsViewController.Kind Kind;
        bool Disposed;

        public CydaTra.Wizards.WizardWindowDelegate.BehaviorStyle OverrideBehavior { get; set; }
        public override CydaTra.Wizards.WizardWindowDelegate.BehaviorStyle Behavior => OverrideBehavior;

        public OptionsWizardViewController(string actionTitle = null, DeviceSettingsViewController.Kind kind = DeviceSettingsViewController.Kind.Normal, CydaTra.Wizards.WizardWindowDelegate.BehaviorStyle behavior = CydaTra.Wizards.WizardWindowDelegate.BehaviorStyle.Normal)
        {
            ActionTitle = actionTitle;
            Kind = kind;
            OverrideBehavior = behavior;
            // Initialized is hooked before InitializeComponent, so the handler is in place when
            // the element finishes initializing.
            Initialized += ViewDidLoad;
            InitializeComponent();
        }

        void ViewDidLoad(object sender, EventArgs e)
        {
            // Spyware and Backup share one title, and any other Kind leaves Title unchanged.
            switch(Kind)
            {
                case DeviceSettingsViewController.Kind.Normal:
                    Title = L10N.Localize("Settings_Title");
                    break;
                case DeviceSettingsViewController.Kind.Spyware:
                    Title = L10N.Localize("BackupOptions_Title");
                    break;
                case DeviceSettingsViewController.Kind.Backup:
                    Title = L10N.Localize("BackupOptions_Title");
                    break;
            }
        }

        public override void WillBecomeActive()
        {
            base.WillBecomeActive();

            // Controller is created only once and reused on later activations. If the wizard has
            // no device, or the device has no item, Controller stays null and the navigation
            // actions below do nothing.
            if (Wizard?.Device is NORSANEX.Device device && DeviceItemProvider.Shared.ItemForDevice(device) is DeviceItem deviceItem)
            {
                if (Controller == null)
                {
                    Controller = new DeviceSettingsViewController(deviceItem, Kind);
                    Controller.ShowToolbar = false;
                }
            }
        }

        public override void DidBecomeActive()
        {
            base.DidBecomeActive();
            if (Wizard is WizardWindowController wizard)
            {
                // These are the defaults: right moves forward, and left moves back but is hidden.
                // The branches below then adjust them.
                wizard.RightButtonVisible = true;
                wizard.LeftButtonVisible = false;
                wizard.LeftButtonCustomAction = Previous; 
                wizard.RightButtonCustomAction = Next;

                // A transient page shows only a Back button, which leaves the page and removes it.
                // The right button is hidden and has no action.
                if (Behavior == BehaviorStyle.Transient)
                {
                    wizard.LeftButtonText = L10N.Localize("Back(Navigation)_UserAction");
                    wizard.LeftButtonCustomAction = TransientBack;
                    wizard.RightButtonCustomAction = null;
                    wizard.LeftButtonVisible = true;
                    wizard.RightButtonVisible = false;
                }
                else
                {
                    // For example, a one-page wizard is both first and last, so its right button
                    // reads the action title or Done and its left button stays hidden. The first
                    // of several pages shows both buttons.
                    if (wizard.IsFirstController(this) || wizard.IsLastController(this))
                    {
                        wizard.RightButtonText = ActionTitle ?? L10N.Localize("Done_UserConfirmation");
                        if (wizard.IsFirstController(this) && !Wizard.IsLastController(this))
                        {
                            wizard.LeftButtonVisible = true;
                        }
                    }
                    else
                    {
                        wizard.RightButtonText = ActionTitle ?? L10N.Localize("Next(Navigation)_UserAction");
                        wizard.LeftButtonVisible = true;
                    }

                    // With no action title, the left button, visible or not, becomes Cancel and
                    // closes the wizard instead of going back.
                    if ((ActionTitle == null || ActionTitle?.Length <= 0))
                    {
                        wizard.LeftButtonText = L10N.Localize("Cancel_UserAction");
                        wizard.LeftButtonCustomAction = Cancel;
                    }
                }
            }
        }

        /// <summary>
        /// Navigates back first and then removes this page from the wizard.
        /// </summary>
        private void TransientBack()
        {
            if (Controller?.CanLeave() ?? false)
            {
                Wizard?.Previous();
                Wizard?.RemoveController(this);
            }
        }

        void Cancel()
        {
            if (Controller?.CanLeave() ?? false)
            {
                Wizard?.Close();
            }
        }

        void Previous()
        {
            if (Controller?.CanLeave() ?? false)
            {
                Wizard?.Previous();
            }
        }

        void Next()
        {
            if (Controller?.CanLeave() ?? false)
            {
                Wizard?.Next();
            }
        }

        /// <summary>
        /// The Disposed flag makes repeated calls do nothing, and Controller is released only for
        /// an explicit Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed)
            {
                return;
            }
            Disposed = true;
            if (disposing)
            {
                Controller = null;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }

    public class OptionsWizardWindowController : WizardWindowController
    {
        /// <summary>
        /// The single page is both first and last, so with Normal behavior and no action title its
        /// right button reads Done and its hidden left button is set to Cancel.
        /// </summary>
        public OptionsWizardWindowController(NORSANEX.Device device) : base(L10N.Localize("Settings_Title"), device)
        {
            AddController(new OptionsWizardViewController(kind: DeviceSettingsViewController.Kind.Normal));
        }
    }
}
