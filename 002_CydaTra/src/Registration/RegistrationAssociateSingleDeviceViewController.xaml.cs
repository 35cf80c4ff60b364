/*
 * Shows a registration page that offers to link a device to a license, built from the values a
 * trial notification carries. The constructor reads titles, store addresses and slot counts from
 * the notification's info and chooses between a link action and a buy-more action depending on
 * whether any slot is free. Each button path ends in Reply, which answers the notification once
 * with "link", "purchased" or "cancel" and may close the registration window. Buying more either
 * hands off to an outside store or pushes a store page onto the same navigation.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using BetterDP;
using NORSANEX;
using ViewKit;
using DevKit;

namespace CydaTra.Registration {
    public partial class RegistrationAssociateSingleDeviceViewController : RegistrationContentViewController {
        /// <summary>
        /// Registers the [DP] properties declared below with the DP helper, once for the type
        /// before any instance uses them.
        /// </summary>
        static RegistrationAssociateSingleDeviceViewController() {
            DP.InitializeProperties(typeof(RegistrationAssociateSingleDeviceViewController));
        }
        
        public RegistrationAssociateSingleDeviceViewController(UINotification trialNotification, DeviceItem deviceItem) {
            Title = L10N.Localize("RegistrationLinkDevice_Title");
            Message = L10N.Localize("RegistrationLinkDeviceNow_Info");
            
            TrialNotification = trialNotification;
            // An explicit device wins; otherwise the device is looked up by the UDID in the
            // notification's info, and DeviceItem stays unset when there is no UDID.
            if (deviceItem != null) {
                DeviceItem = deviceItem;
            } else {
                var deviceUDID = trialNotification.UIInfo.ValueOrNull("UDID")?.StringValue;
                if (deviceUDID != null) { DeviceItem = DeviceItemProvider.Shared.ItemForDeviceUDID(deviceUDID); }
            }
            // Each optional info value is applied only when present as a string, so Title and
            // Message otherwise keep their localized defaults.
            if (trialNotification.UIInfo.ValueOrNull("StoreURL")?.StringValue is string storeURLString) { StoreURL = new Uri(storeURLString); }
            if (trialNotification.UIInfo.ValueOrNull("BrowserURL")?.StringValue is string browserURLString) { StoreBrowserURL = new Uri(browserURLString); }
            if (trialNotification.UIInfo.ValueOrNull("Title")?.StringValue is string title) { Title = title; }
            if (trialNotification.UIInfo.ValueOrNull("Message")?.StringValue is string message) { Message = message; }
            TotalSlots = trialNotification.UIInfo.ValueOrNull("TotalSlots")?.UInt64Value ?? 0;
            AvailableSlots = trialNotification.UIInfo.ValueOrNull("AvailableSlots")?.UInt64Value ?? 0;
            // Clamped so an inconsistent pair cannot wrap the unsigned subtraction: total 5 and
            // available 2 give 3 used, while total 1 and available 3 give 0. Missing counts read
            // as 0, which makes CanLink false.
            UsedSlots = TotalSlots >= AvailableSlots ? TotalSlots - AvailableSlots : 0;
            CanLink = AvailableSlots != 0;
            if (CanLink) {
                ActionButtonTitle = L10N.Localize("RegistrationLinkDeviceNow_UserAction");
                Note = L10N.Localize("RegistrationLinkDeviceSlotsAvailable_Info", new Dictionary<string, string>() { { "available_slots", AvailableSlots.ToString() }, { "used_slots", UsedSlots.ToString() }, { "total_slots", TotalSlots.ToString() }  });
            } else {
                ActionButtonTitle = L10N.Localize("RegistrationLinkDeviceBuyMore_UserAction");
                Note = L10N.Localize("RegistrationLinkDeviceNoSlotLeft_Info", new Dictionary<string, string>() { { "used_slots", UsedSlots.ToString() }, { "total_slots", TotalSlots.ToString() }  });
            }

            InitializeComponent();
        }
        
        public override void WillBeRemoved() {
            base.WillBeRemoved();
            Reply("cancel");
        }

        /// <summary>
        /// Answers at most once because the field is cleared first, so a later call, such as the
        /// "cancel" from WillBeRemoved if closing the window reaches it, finds null and does
        /// nothing.
        /// </summary>
        void Reply(string value, bool close = false) {
            var n = TrialNotification;
            if (n != null) {
                TrialNotification = null;
                
                if (close) {
                    RegistrationWindowController.Shared.Close();
                }
                
                n.reply(new InfoValue(value));
            }
        }

        void PerformAction(object sender, RoutedEventArgs e) {
            if (CanLink) {
                Link(sender, e);
            } else {
                OpenStore(sender, e);
            }
        }

        void Link(object sender, RoutedEventArgs e) {
            Reply("link", true);
        }

        void Later(object sender, RoutedEventArgs e) {
            Reply("cancel", true);
        }

        void ViewLicense(object sender, RoutedEventArgs e) {
            new System.Threading.Thread(() => LicensingHelper.ShowLicenseLinkedDevices()).Start();
        }

        /// <summary>
        /// Tries the regional store, then an external browser; either one answers "cancel" but
        /// leaves the window open. Only when both decline is the store shown in-app, which needs
        /// StoreURL, else a beep.
        /// </summary>
        void OpenStore(object sender, RoutedEventArgs e) {
            if (RegistrationStoreViewController.OpenChineseStoreIfNecessary()) {
                Reply("cancel");
                return;
            }
            if (RegistrationStoreViewController.OpenExternalBrowserIfNecessary(StoreBrowserURL, true)) {
                Reply("cancel");
                return;
            }

            if (!(StoreURL is Uri url)) {
                NSSound.Beep();
                return;
            }

            var store = new RegistrationStoreViewController(L10N.Localize("RegistrationLinkDeviceBuyMore_UserAction"), url, StoreBrowserURL) {
                OnSuccessfullPurchase = (sn, uri) => {
                    // After a purchase the returned address, if any, is opened before answering
                    // "purchased" and closing the window.
                    if (uri != null) {
                        URL.Open(uri.AbsoluteUri);
                    }
                    
                    Reply("purchased", true);
                },
            };
            // Assigned after construction because the handler refers to store itself; it opens the
            // address externally and pushes a restart page onto the store's navigation.
            store.OpenInBrowserAction = (open) => {
                URL.Open(open.AbsoluteUri);
                store.Next(new RegistrationBrowserRestartViewController(open));
            };
            
            Next(store);
        }

        // Properties

        [DP] public UINotification TrialNotification { get => this.Get<UINotification>(); set => this.Set(value); }
        [DP] public DeviceItem DeviceItem { get => this.Get<DeviceItem>(); set => this.Set(value); }
        [DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
        [DP] public string Message { get => this.Get<string>(); set => this.Set(value); }
        [DP] public string Note { get => this.Get<string>(); set => this.Set(value); }
        [DP] public string ActionButtonTitle { get => this.Get<string>(); set => this.Set(value); }
        [DP] public Uri StoreURL { get => this.Get<Uri>(); set => this.Set(value); }
        [DP] public Uri StoreBrowserURL { get => this.Get<Uri>(); set => this.Set(value); }
        [DP] public ulong TotalSlots { get => this.Get<ulong>(); set => this.Set(value); }
        [DP] public ulong AvailableSlots { get => this.Get<ulong>(); set => this.Set(value); }
        [DP] public ulong UsedSlots { get => this.Get<ulong>(); set => this.Set(value); }
        [DP] public bool CanLink { get => this.Get<bool>(); set => this.Set(value); }
    }
}
