/*
 * Shows the account email, a localized summary of license slots and a sorted list of linked
 * devices, and reports the outcome back through a UINotification. The constructor creates the
 * collection and its default view before InitializeComponent, so bindings find them. The
 * Initialized event then fills Email and Note, adds sorting and calls Load, which fetches devices
 * on a background thread and hands the results to the dispatcher. Reply answers the notification
 * at most once and then sets Notification to null, which is also the condition that allows
 * CanViewPlan to become true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Data;
using BetterDP;
using NORSANEX;
using DevKit;

namespace CydaTra.Registration;

public partial class RegistrationLinkedDevicesViewController : RegistrationContentViewController {
    /// <summary>
    /// Pending request to answer; Reply sets it to null so a second reply is never sent.
    /// </summary>
    UINotification Notification { get; set; }

    [DP(DefaultValue = "")]
    public string Email { get => this.Get<string>("Email"); set => this.Set<string>(value, "Email"); }

    [DP(DefaultValue = "")]
    public string Note { get => this.Get<string>("Note"); set => this.Set<string>(value, "Note"); }

    [DP(DefaultValue = "")]
    public string Error { get => this.Get<string>("Error"); set => this.Set<string>(value, "Error"); }

    [DP(DefaultValue = false)]
    public bool Loading { get => this.Get<bool>("Loading"); set => this.Set<bool>(value, "Loading"); }

    [DP]
    public ObservableCollection<RegistrationLinkedDeviceItem> DevicesCollection { get => this.Get<ObservableCollection<RegistrationLinkedDeviceItem>>("DevicesCollection"); set => this.Set<ObservableCollection<RegistrationLinkedDeviceItem>>(value, "DevicesCollection"); }

    [DP]
    public ICollectionView DevicesCollectionView { get => this.Get<ICollectionView>("DevicesCollectionView"); set => this.Set<ICollectionView>(value, "DevicesCollectionView"); }

    [DP]
    public bool CanViewPlan { get => this.Get<bool>("CanViewPlan"); set => this.Set<bool>(value, "CanViewPlan"); }

    static RegistrationLinkedDevicesViewController()
    {
        DP.InitializeProperties(typeof(RegistrationLinkedDevicesViewController));
    }

    public RegistrationLinkedDevicesViewController(UINotification notification)
    {
        Notification = notification;
        Initialized += (o, e) => OnInitialized();
        DevicesCollection = new ObservableCollection<RegistrationLinkedDeviceItem>();
        DevicesCollectionView = CollectionViewSource.GetDefaultView(DevicesCollection);
        InitializeComponent();
    }

    /// <summary>
    /// Clears Notification before closing and replying, so a later call, for example from
    /// WillBeRemoved, does nothing. value is the answer sent; close also closes the shared
    /// registration window first.
    /// </summary>
    private void Reply(bool value, bool close)
    {
        var notification = Notification;
        if (notification != null) {
            Notification = null;
            if (close) {
                RegistrationWindowController.Shared.Close();
            }

            notification.reply(new InfoValue(value));
        }
    }

    /// <summary>
    /// Answers false without closing when the view is removed, unless a reply was already sent.
    /// </summary>
    public override void WillBeRemoved()
    {
        Reply(false, false);
    }

    private void OnInitialized()
    {
        Email = Config.Instance.accountEmail() ?? "";
        var total = Config.Instance.licenseTotalQuantity();
        var available = Config.Instance.licenseAvailableQuantity();
        // Used slots are total minus available, clamped to 0 when available exceeds total: total 5
        // and available 2 give used 3, while total 2 and available 4 give 0.
        var used = total >= available ? (total - available) : 0;

        // With free slots the message includes the available count; otherwise the no-slot-left
        // message gets only the used and total counts.
        if (available > 0)
        {
            Note = L10N.Localize("RegistrationLinkDeviceSlotsAvailable_Info", new Dictionary<string, string> {
                            { "available_slots", available.ToString() }, { "used_slots", used.ToString() }, { "total_slots", total.ToString() }});
        }
        else
        {
            Note = L10N.Localize("RegistrationLinkDeviceNoSlotLeft_Info", new Dictionary<string, string> {
                            { "used_slots", used.ToString() }, { "total_slots", total.ToString() }});
        }

        // Sorts by Title and then by Subtitle among equal titles.
        DevicesCollectionView.SortDescriptions.Add(new System.ComponentModel.SortDescription("Title", System.ComponentModel.ListSortDirection.Ascending));
        DevicesCollectionView.SortDescriptions.Add(new System.ComponentModel.SortDescription("Subtitle", System.ComponentModel.ListSortDirection.Ascending));
        Load();
    }

    private void Cancel(object sender, RoutedEventArgs e)
    {
        Reply(false, true);
    }

    private void ViewPlan(object sender, RoutedEventArgs e)
    {
        // The subscription info call runs on a new thread rather than on the UI thread.
        new Thread(() => {
            LicensingHelper.ViewSubscriptionInfo();
        }).Start();
    }

    private void OpenStore(object sender, RoutedEventArgs e)
    {
        Uri storeURL = null;
        // Both URLs come from the pending notification's UIInfo; with no notification both stay
        // null.
        var storeURLString = Notification?.UIInfo["StoreURL"].StringValue ?? null;
        if (storeURLString != null)
        {
            storeURL = new Uri(storeURLString);
        }

        Uri browserURL = null;
        var browserURLString = Notification?.UIInfo["BrowserURL"].StringValue ?? null;

        if (browserURLString != null)
        {
            browserURL = new Uri(browserURLString);
        }

        // The language-based store is tried first, then an external browser. Either one counts as
        // handled and replies false without closing; only when both decline is the embedded store
        // pushed.
        if (RegistrationStoreViewController.OpenChineseStoreIfNecessary())
        {
            Reply(false, false);
        }
        else if (RegistrationStoreViewController.OpenExternalBrowserIfNecessary(browserURL, true))
        {
            Reply(false, false);
        }
        else
        {
            var store = new RegistrationStoreViewController(L10N.Localize("RegistrationLinkDeviceBuyMore_UserAction"), storeURL, browserURL);
            // A completed purchase opens the thank-you page if one is given, then replies true and
            // closes the window.
            store.OnSuccessfullPurchase = delegate (string licenseCode, Uri thankYouURL) {
                if (thankYouURL != null) {
                    URL.Open(thankYouURL.AbsoluteUri);
                }

                Reply(true, true);
            };

            // When the page asks to continue in a browser, the URL opens externally and a restart
            // screen is pushed on top of the store.
            store.OpenInBrowserAction = delegate (Uri open) {
                URL.Open(open.AbsoluteUri);
                store.Next(new RegistrationBrowserRestartViewController(open));
            };

            Next(store);
        }
    }

    private void Load()
    {
        // Loading blocks overlapping loads; a call made while a load is running is ignored.
        if (!Loading) {
            Error = null;
            Loading = true;
            // The collection is cleared on the UI thread before the worker starts, and the worker
            // changes it only through Dispatcher.Invoke.
            DevicesCollection.Clear();
            new Thread(() => {
                var error = default(Error);
                var devices = LicensingHelper.GetLicenseLinkedDevicesWithDetails(out error);
                // A null result means failure: the error's message is shown (null if there is no
                // error object) and loading stops with an empty list.
                if (devices == null) {
                    Dispatcher.Invoke(delegate {
                        Error = error?.message();
                        Loading = false;
                    });
                } else {
                    // Entries are wrapped and filtered on the worker thread, so only valid
                    // dictionaries reach the UI thread.
                    var infos = new List<CFDictionary>();
                    foreach (var pair in devices) {
                        CFDictionary item = new CFDictionary(pair.GetValue());
                        if (item.IsValid()) {
                            infos.Add(item);
                        }
                    }

                    Dispatcher.Invoke(delegate {
                        foreach (var info in infos) {
                            RegistrationLinkedDeviceItem registrationLinkedDeviceItem = RegistrationLinkedDeviceItem.FromDictionary(info);
                            // FromDictionary can return null; those entries are skipped.
                            if (registrationLinkedDeviceItem != null) {
                                DevicesCollection.Add(registrationLinkedDeviceItem);
                            }
                        }

                        // An empty result, whether no devices came back or none could be
                        // converted, is shown as a localized error.
                        if (DevicesCollection.Count == 0) {
                            Error = L10N.Localize("RegistrationLinkedDevicesNoDevice_Info");
                        }

                        // The plan button is offered only when no notification is pending and the
                        // main window reports a subscription-based license.
                        CanViewPlan = (Notification == null && App.Current?.MainWindowController?.LicenseIsSubscriptionBased == true);
                        Loading = false;
                    });
                }
            }).Start();
        }
    }
}
