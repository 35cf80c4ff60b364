/*
 * Hosts the single registration window and shows licensing screens on request. A
 * "ShowLicenseWindow" notification names a Kind, which becomes a one-item controller list set on
 * RegistrationViewController before the window is shown. Activation can also arrive as an imz URL,
 * either in a WM_COPYDATA message sent to the window or built from a serial read from a license
 * file, and both paths end in HandleActivationURL. The "ActivationStateChanged" notification
 * copies license flags onto the main window controller, writes a marker file after a file-based
 * activation, and starts the promo check once. Closing only hides the window, so the same instance
 * is reused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;
using System.Drawing;
using System.Threading;
using System.Windows.Media;
using CydaTra.Promo;

using CydaTra.Properties;
using NORSANEX;
using NORSANEX.Interop;
using ViewKit;
using ColorSetKit;
using DevKit;
using BetterDP;

namespace CydaTra.Registration
{
    public partial class RegistrationWindowController: ViewKit.RoundedWindow
    {
        /// <summary>
        /// Mirrors whether the application is active; the Application Activated and Deactivated
        /// handlers in the constructor keep it updated.
        /// </summary>
        [DP] public bool AppIsActive { get => this.Get<bool>(); set => this.Set(value); }
        
        /// <summary>
        /// Background brush for the bottom area, recomputed in OnPropertyChanged whenever
        /// Appearance changes.
        /// </summary>
        [DP] public System.Windows.Media.SolidColorBrush BottomViewColor { get => this.Get<System.Windows.Media.SolidColorBrush>(); set => this.Set(value); }

        /// <summary>
        /// Lazy creates the window on the first access to Shared and, in its default thread-safety
        /// mode, creates it only once.
        /// </summary>
        private static readonly Lazy<RegistrationWindowController> Instance = new Lazy<RegistrationWindowController>(() => new RegistrationWindowController());

        public static RegistrationWindowController Shared {
            get {
                return Instance.Value;
            }
        }

        /// <summary>
        /// Created at most once, by the first ActivationStateChanged notification that arrives
        /// outside the first launch.
        /// </summary>
        private PromoService PromoService { get; set; }
        /// <summary>
        /// ProcessPromo creates at most one of these two promo windows, and while either is
        /// non-null no other promo is shown.
        /// </summary>
        private PromoWindowController PromoWindowController { get; set; }
        private PromoWebView2WindowController PromoWebView2WindowController { get; set; }

        static RegistrationWindowController ()
        {
            // Runs before any instance exists, so the [DP]-marked properties of this type are
            // initialized before their Get/Set accessors are used.
            DP.InitializeProperties(typeof(RegistrationWindowController));
        }

        private RegistrationWindowController()
        {
            InitializeComponent();

            // The window is hidden instead of closed, which keeps the singleton usable for later
            // Show calls.
            Closing += OnClosing;
            // Each registration passes this window's Dispatcher; ShowLicenseWindow notifications
            // are routed by their Kind in HandleShowLicenseNotification.
            UINotifications.Register("ShowLicenseWindow",
               owner: this,
               dispatcher: Dispatcher,
               callback: (notification, deviceItem) => HandleShowLicenseNotification(notification, deviceItem)
            );
            
            UINotifications.Register("ActivationStateChanged",
               owner: this,
               dispatcher: Dispatcher,
               callback: (notification, deviceItem) =>
               {
                   // Without a main window controller the handler stops here, so no flags are
                   // copied, no marker file is written and no promo check starts.
                   var mainWindowController = App.Current?.MainWindowController;
                   if (mainWindowController == null) { return; }

                   // A missing key counts as false, and a missing status counts as an empty
                   // string.
                   bool slotBased = notification.UIInfo.ValueOrNull("LicenseIsSlotBased")?.BoolValue ?? false;
                   bool subscriptionBased = notification.UIInfo.ValueOrNull("LicenseIsSubscriptionBased")?.BoolValue ?? false;
                   bool activated = notification.UIInfo.ValueOrNull("Activated")?.BoolValue ?? false;
                   bool viewDevicesLinkedToLicense = notification.UIInfo.ValueOrNull("ViewDevicesLinkedToLicense")?.BoolValue ?? false;
                   string subscriptionStatus = notification.UIInfo.ValueOrNull("SubscriptionStatus")?.StringValue ?? "";

                   // AppHasBeenActivated is set only by ActivateWithLicenseFile, so the marker is
                   // written only after an activation that started from the license file is
                   // reported; once the marker exists, later ActivateWithLicenseFile calls return
                   // early.
                   if (activated && AppHasBeenActivated)
                   {
                       var filepath = AppActivatedPath;
                       if (filepath != null)
                       {
                           try
                           {
                               // The parent folder is created first because File.Create fails when
                               // the directory is missing; any IO error is ignored and the marker
                               // is simply not written.
                               Directory.CreateDirectory(Directory.GetParent(filepath).FullName);
                               File.Create(filepath);
                           }
                           catch { }
                       }
                   }

                   mainWindowController.LicenseIsSlotBased = slotBased;
                   mainWindowController.LicenseIsSubscriptionBased = subscriptionBased;
                   mainWindowController.AppRegistered = activated;
                   // The toolkit configuration follows too: the buy screens watch its AppRegistered.
                   Base.ToolKitConfig.Instance.AppRegistered = activated;
                   mainWindowController.ViewDevicesLinkedToLicense = viewDevicesLinkedToLicense;
                   // Only the exact status "deleted" sets this flag.
                   mainWindowController.SubscriptionStatusDeleted = subscriptionStatus == "deleted";
                   // The null check makes the promo service a one-time setup, and it is skipped
                   // entirely on the first launch.
                   if (this.PromoService == null && !Settings.Default.firstLaunch)
                   {
                       this.PromoService = new PromoService(activated, (promo) => {
                           // The promo callback goes through Dispatcher.Invoke so that
                           // ProcessPromo creates its windows on this window's UI thread.
                           this.Dispatcher.Invoke(new Action(() => {
                               ProcessPromo(promo);
                           }));
                       });
                       PromoService.Check();
                   }
                }
           );
        
           // An OpenURL notification opens its URL value when one is present; without one nothing
           // happens.
           UINotifications.Register("OpenURL",
               owner: this,
               dispatcher: Dispatcher,
               callback: (notification, deviceItem) =>
               {
                   var url = notification.UIInfo.ValueOrNull("URL")?.StringValue;
                   if (url != null)
                   {
                      URL.Open(url);
                   }
               }
           );
        
           // The window's HwndSource exists only once the window is loaded, so the message hook is
           // attached here.
           Loaded += (o, e) => {
               var window = PresentationSource.FromVisual(this) as System.Windows.Interop.HwndSource;
               window?.AddHook(WndProc);
           };
        
           Application.Current.Activated += (o, e) => { AppIsActive = true; };
           Application.Current.Deactivated += (o, e) => { AppIsActive = false; };
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
           base.OnPropertyChanged(e);
           // Dark appearance uses the dark timeline background lightened by 0.05; every other
           // appearance uses the registration background in its Aqua variant.
           if (e.Property.Name == "Appearance")
           {
               if (Appearance == VisualAppearance.Dark) {
                   BottomViewColor =  ViewKit.Colors.Color(ViewKit.Colors.PredefinedColor.TimelineBackgroundColor, VisualAppearance.Dark).ByIncreasingLightness(0.05);
               }
               else {
                   BottomViewColor = ViewKit.Colors.Color(ViewKit.Colors.PredefinedColor.RegistrationViewBackgroundColor, VisualAppearance.Aqua);
               }
           }
        }

        private void OnClosing(object sender, CancelEventArgs e)
        {
            // Because the close is cancelled and the window hidden, Close() from any handler only
            // hides it; the current content controller is told first.
            RegistrationViewController.WindowWillClose();
            Visibility = Visibility.Hidden;
            e.Cancel = true;
        }

        public void Show()
        {
            // Centering runs both before and after base.Show, and is skipped when the app or its
            // main window controller is missing.
            switch (Application.Current as App)
            {
                case App app:
                    switch (app.MainWindowController)
                    {
                        case var mainWindow when mainWindow != null:
                            this.CenterOnWindow(mainWindow, false);
                            break;
                    }
                    break;
            }

            // A failure while setting Visibility is ignored, so base.Show still runs.
            try {
                Visibility = Visibility.Visible;
            } catch {}
            base.Show();

            Focus();
            switch (Application.Current as App)
            {
                case App app:
                    switch (app.MainWindowController)
                    {
                        case var mainWindow when mainWindow != null:
                            this.CenterOnWindow(mainWindow, false);
                            break;
                    }
                    break;
            }

            // A visible promo window is focused after the registration window so it stays in front
            // of it; focus errors are ignored.
            if (PromoWindowController?.IsVisible ?? false) { try { PromoWindowController?.Focus(); } catch {} }
            if (PromoWebView2WindowController?.IsVisible ?? false) { try { PromoWebView2WindowController?.Focus(); } catch {} }
        }

        public void Show(RegistrationContentViewController controller)
        {
	        // A null controller leaves the current screens and the window's visibility unchanged.
	        if (controller == null)
		        return;
            RegistrationViewController.SetControllers(new List<RegistrationContentViewController> { controller });
            Show();
        }

        public void ShowWelcomeScreen(string customMessage = null)
        {
            // The welcome screen is rebuilt when the window is hidden, when another screen is
            // current, or when a non-empty custom message is given; otherwise the existing welcome
            // screen is kept as it is and just shown again.
            if (!IsVisible || !(RegistrationViewController.Current is RegistrationWelcomeViewController) || ( customMessage != null && customMessage.Length > 0))
            {
                RegistrationViewController.SetControllers(new List<RegistrationContentViewController> { new RegistrationWelcomeViewController( RegistrationWelcomeViewController.Display.Welcome, customMessage) });
            }
            Show();
        }

        public void ShowEnterLicenseScreen(string customMessage = null)
        {
            RegistrationViewController.SetControllers(new List<RegistrationContentViewController> { new RegistrationWelcomeViewController( RegistrationWelcomeViewController.Display.License, customMessage) });
            Show();
        }

        public void ShowStoreScreen()
        {
	        // If either helper returns true, the store was handled elsewhere and the registration
	        // window is not shown.
	        if (RegistrationStoreViewController.OpenChineseStoreIfNecessary())
				return;
	        if (RegistrationStoreViewController.OpenExternalBrowserIfNecessary(null, false))
				return;
	        var store = new RegistrationStoreViewController(null, null, null)
	        { 
		        OnSuccessfullPurchase = (sn, url) =>
		        {
			        // After a purchase, the optional thank-you URL is opened, activation with the
			        // returned serial runs on a separate thread with empty extra fields, and Close
			        // hides the window.
			        if (url != null)
				        URL.Open(url.AbsoluteUri);
			        if ( sn != null)
				        new Thread(() => { LicensingHelper.ActivateWithLicenseCode(sn, "", "", false, false); }).Start();
			        Close();
		        }
	        };
	        RegistrationViewController.SetControllers(new List<RegistrationContentViewController>{store});
	        Show();
        }

        private void ShowStoreScreen(UINotification notification)
        {
            Uri storeURL = null;
            Uri browserURL = null;

            // A malformed StoreURL or BrowserURL string is swallowed and leaves that Uri null.
            string storeURLString = notification.UIInfo.ValueOrNull("StoreURL")?.StringValue;
            if (storeURLString != null)
            {
                try { storeURL = new Uri(storeURLString); } catch {}
            }

            string browserURLString = notification.UIInfo.ValueOrNull("BrowserURL")?.StringValue;
            if (browserURLString != null)
            {
                try { browserURL = new Uri(browserURLString); } catch {}
            }

            // reply stays null unless the sender waits for an answer; each callback below clears
            // it after use, so the sender gets only the first true or false sent.
            Action<bool> reply = null;
            if (notification.IsWaitingForReply)
            {
                reply = (value) =>
                {
                    notification.reply(new InfoValue(value));
                };
            }

            Action<string> activate = null;
            // Activation after a purchase happens only when the notification sets ActivateApp to
            // true.
            if (notification.UIInfo.ValueOrNull("ActivateApp")?.BoolValue == true)
            {
                activate = (sn) =>
                {
                    LicensingHelper.ActivateWithLicenseCode(sn, "", "", false, false);
                };
            }

            var store = new RegistrationStoreViewController(notification.UIInfo.ValueOrNull("Title")?.StringValue, storeURL, browserURL)
            {
                OnDismiss = () =>
                {
                    reply?.Invoke(false);
                    reply = null;
                },

                OnRequestDone = () =>
                {
                    reply?.Invoke(true);
                    reply = null;
                    Close();
                },
                
                OnRequestCancel = () =>
                {
                    reply?.Invoke(false);
                    reply = null;
                    Close();
                },
                
                OnSuccessfullPurchase = (sn, thankYou) =>
                {
                    // Purchase handling runs on a new thread: it activates any non-null serial,
                    // opens the thank-you page only for a non-empty serial with a thank-you URL,
                    // then replies true.
                    new Thread(() =>
                    {
                        if (sn != null)
                        {
                            activate?.Invoke(sn);
                        }
                        if (sn != null && thankYou != null && sn.Length > 0)
                        {
                            URL.Open(thankYou.AbsoluteUri);
                        }
                        reply?.Invoke(true);
                        reply = null;
                    }).Start();
                }
            };

            // slotBased holds the main window's AppRegistered value; it and the slot-based license
            // flag must both be true for the browser-restart flow.
            var slotBased = App.Current?.MainWindowController?.AppRegistered ?? false;
            var IsSlotBased = (App.Current?.MainWindowController?.LicenseIsSlotBased ?? false);
            // When the helper handles the request externally, the store controller built above is
            // dropped and no reply is sent here.
            if (RegistrationStoreViewController.OpenExternalBrowserIfNecessary(browserURL, slotBased && IsSlotBased))
                return;
            if (slotBased && IsSlotBased)
            {
                // In the slot-based case, opening the store in a browser also moves the store on
                // to a RegistrationBrowserRestartViewController for the same URL.
                store.OpenInBrowserAction = (open) =>
                {
                    URL.Open(open.AbsoluteUri);
                    store.Next(new RegistrationBrowserRestartViewController(open));
                };
            }
            
            RegistrationViewController.SetControllers(new List<RegistrationContentViewController>{store});
            Show();
        }

        private void ShowLicenseLinkedDevicesScreen(UINotification notification)
        {
            RegistrationViewController.SetControllers(new List<RegistrationContentViewController>{ new RegistrationLinkedDevicesViewController(notification)});
            Show();
        }
        
        private void ShowTrialScreen(UINotification notification)
        {
            RegistrationViewController.SetControllers(new List<RegistrationContentViewController>{new RegistrationWelcomeViewController(notification)});
            Show();
        }

        private void ShowAssociateSingleDeviceScreen(UINotification notification, DeviceItem deviceItem)
        {
            RegistrationViewController.SetControllers(new List<RegistrationContentViewController>{new RegistrationAssociateSingleDeviceViewController(notification, deviceItem)});
            Show();
        }
        
        private void ShowCustomMessage(UINotification notification)
        {
            // When the sender is not waiting, reply stays null and
            // RegistrationMessageViewController gets no callback.
            Action<bool> reply = null;
            if (notification.IsWaitingForReply)
            {
                reply = (reply_) =>
                {
                    notification.reply(new InfoValue(reply_));
                };
            }

            // Title, message and the first button fall back to empty strings, while Button2 and
            // Icon may stay null; an image is loaded only for a non-empty icon name.
            string title = (notification.UIInfo.ValueOrNull("Title")?.StringValue ?? "");
            string infotext = (notification.UIInfo.ValueOrNull("Message")?.StringValue ?? "");
            string button1 = (notification.UIInfo.ValueOrNull("Button1")?.StringValue ?? "");
            string button2 = notification.UIInfo.ValueOrNull("Button2")?.StringValue;
            string icon = notification.UIInfo.ValueOrNull("Icon")?.StringValue;
            var image = icon?.Length > 0 ? ViewKit.Image.ImageNamed(icon, 0) : null;

            var viewController = new RegistrationMessageViewController(title, infotext, image, button1, button2, reply);

            RegistrationViewController.SetControllers(new List<RegistrationContentViewController>{ viewController });
            Show();
        }

        private void ShowThankYouScreen(UINotification notification)
        {
            RegistrationViewController.SetControllers(new List<RegistrationContentViewController>{new RegistrationThankYouViewController(notification)});
            Show();
        }
        
        private void HandleShowLicenseNotification(UINotification notification, DeviceItem deviceItem)
        {
           // A missing or unrecognized Kind matches no case, and the notification is ignored.
           switch (notification.UIInfo.ValueOrNull("Kind")?.StringValue)
           {
                case "LicenseCodeActivation":
                    ShowEnterLicenseScreen(notification.UIInfo.ValueOrNull("Message")?.StringValue);
                    break;

                case "Store":
                    ShowStoreScreen(notification);
                    break;

                case "LinkSingleDeviceToLicense":
                    ShowAssociateSingleDeviceScreen(notification, deviceItem);
                    break;
                
                case "Trial":
                    ShowTrialScreen(notification);
                    break;

                case "TrialWelcome":
                    ShowWelcomeScreen(notification.UIInfo.ValueOrNull("Message")?.StringValue);
                    break;

                case "GenericMessage":
                    ShowCustomMessage(notification);
                    break;
                
                case "ThankYou":
                    ShowThankYouScreen(notification);
                    break;
                
                case "LicenseLinkedDevices":
                    ShowLicenseLinkedDevicesScreen(notification);
                    break;
            }
        }

		/// <summary>
		/// The change callback puts the new element into AccessoryViewContainerView, so assigning
		/// null empties the accessory area.
		/// </summary>
		public static DependencyProperty AccessoryViewProperty = DependencyProperty.Register(
			"AccessoryView", typeof(UIElement), typeof(RegistrationWindowController),
			new PropertyMetadata(null, (o, e) =>
			{
				if (o is RegistrationWindowController controller)
				{
					controller.AccessoryViewContainerView.Content = e.NewValue;
				}
			}));

		public UIElement AccessoryView
		{
			get => GetValue(AccessoryViewProperty) as UIElement;
			set => SetValue(AccessoryViewProperty, value);
		}

		public void HandleActivationURL(Uri url)
        {
            // Only the imz scheme is accepted; a null URL or any other scheme is ignored.
            if (url == null || url.Scheme != "imz")
			{
				return;
			}
            string sn;
            if (url.Host == "activate")
            {
                var query = url.Query;
				if (query == null || query.Length == 0)
                {
					return;
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Substring(1) drops the leading '?'. A pair without exactly one '=', or with an
                // empty name or value, is skipped, and a repeated name keeps its last value; for
                // "?key=AB&x", "x" is skipped and sn becomes "AB".
                foreach (var parameter in query.Substring(1).Split('&'))
                {
                    var split = parameter.Split('=');
                    if (split.Length != 2 || split[0].Length == 0 || split[1].Length == 0)
                    {
                        continue;
                    }
                    dic[split[0]] = split[1];
                }
                if (dic.ValueOrNull("key") is string key)
                {
					sn = key;
                }
                else
                {
                    return;
                }
            }
            else
            {
                sn = url.AbsoluteUri.Remove(0, 6);
                if (sn.EndsWith("/"))
                {
                    sn = sn.Remove(sn.Length - 1, 1);
                }
            }
			// An empty serial stops here; otherwise the welcome screen is opened with the serial.
			if (sn.Length == 0)
            {
                return;
            }
			RegistrationViewController.SetControllers(new List<RegistrationContentViewController> { new RegistrationWelcomeViewController(sn) });
			Show();
        }

        /// <summary>
        /// Only 0x4A (WM_COPYDATA) is handled: a message with a valid id and the name "Activation"
        /// passes its string content as a URL to HandleActivationURL.
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            try
            {
                switch (msg)
                {
                    case 0x4A:
                        switch (CopyDataMessage.DataMessageFromCopyDataStruct(lParam))
                        {
                            case CopyDataMessage message:
                                if (DataMessageID.IsValidDataMessageID(message.Id, message.Name))
                                {
                                    switch (message.Name)
                                    {
                                        case "Activation":
                                            if (message.Content is string content)
                                            {
                                                HandleActivationURL(new Uri(content));
                                            }
                                            break;
                                    }
                                }
                                // Any parsed copy-data message is marked handled, even one whose
                                // id fails validation.
                                handled = true;
                                break;
                        }
                        break;
                }
            }
            catch
            {}
            // Exceptions, including a content string that is not a valid Uri, are swallowed, and
            // the hook always returns zero.
            return IntPtr.Zero;
        }

        private void ProcessPromo(PromoData promo)
        {
            try
            {
                if (PromoWindowController != null || PromoWebView2WindowController != null) {  // Wait until closing one promo before displaying another.
                    return;
                }
                // The WebView2-based promo window is preferred when the system supports it; errors
                // while creating either window are ignored.
                if (NORSANEX.Helpers.SystemUtils.SupportsWebView2())
                {
                    PromoWebView2WindowController = new PromoWebView2WindowController(promo);
                    PromoWebView2WindowController.LoadAndShowIfNecessary();
                }
                else
                {
                    PromoWindowController = new PromoWindowController(promo);
                    PromoWindowController.LoadAndShowIfNecessary();
                }
            }
            catch
            {
            }
        }

        public void OpenLostLicensePageInBrowser()
        {
            var url = "https://vendor.example/lost-license-code?utm_medium=app";
            var lang = NORSANEX.Config.Instance.lang();
            // English maps to null so the default page is used; any other language code becomes
            // the first path segment.
            lang = lang == "en" ? null : lang;
            if (lang != null)
            {
                url = "https://vendor.example/" + lang + "/lost-license-code?utm_medium=app";
            }
            URL.Open(url);
        }
        
		private string LicenseFilePath
		{
            get
            {
                try
                {
                    // A per-user license file in the roaming application data folder wins when it
                    // exists; otherwise the machine-wide path is returned without checking it, and
                    // the caller does the existence check.
                    var activatedByUserFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\iMazing\\license.txt";
                    if (File.Exists(activatedByUserFilePath))
                        return activatedByUserFilePath;

                    var activatedBySystemAdminFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\PrivaZa\\iMazing\\license.txt";
                    return activatedBySystemAdminFilePath;
                }
                catch
                {
                    return null;
                }
            }
		}

		private string AppActivatedPath
		{
            get
            {
                try
                {
                    // Marker file written after an activation from the license file; while it
                    // exists, ActivateWithLicenseFile does nothing.
                    return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\iMazing\\Prefs\\Activated";
                }
                catch
                {
                    return null;
                }
            }
		}

        public void ActivateWithLicenseFile()
        {
            try
            {
                // Each guard returns quietly: no marker path, marker already present, no license
                // path, no license file, or an empty file.
                var appActivatedPath = AppActivatedPath;
                if (appActivatedPath == null)
                {
                    return;
                }
                if (File.Exists(appActivatedPath))
                {
                    return;
                }
                var licenseFilePath = LicenseFilePath;
                if (licenseFilePath == null)
                {
                    return;
                }
                if (!File.Exists(licenseFilePath))
                {
                    return;
                }
			    var srial = File.ReadAllText(licenseFilePath);
			    if (string.IsNullOrEmpty(srial))
			    {
				    return;
			    }
					
			    var url = new Uri("imz://" + srial);
                AppHasBeenActivated = true;
			    HandleActivationURL(url);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Set only by ActivateWithLicenseFile and never cleared here.
        /// </summary>
        private bool AppHasBeenActivated { get; set; }
    }
}
