/*
 * Shows a promotion in a window that hosts the WPF WebBrowser control, and keeps the window hidden
 * until the first page has loaded. LoadAndShowIfNecessary uses the same test as the WebView2
 * version, checking Force, the stored don't-show flag and the stored promo ID, and then starts
 * navigation. OnNavigated calls Show only once, guarded by Shown. Show centers the window on the
 * main window, hides the checkbox when needed and records the promo ID. Closing the window saves
 * the checkbox state to settings.
 */
using BetterDP;
using CydaTra.Properties;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using CydaTra.Promo;

namespace CydaTra.Promo
{
    public partial class PromoWindowController : ViewKit.Window
    {
        static PromoWindowController()
        {
            // Registers the [DP] properties once per type, before any instance reads or writes
            // them.
            DP.InitializeProperties(typeof(PromoWindowController));
        }

        public PromoWindowController(PromoData data)
        {
            Data = data;
            Title = data.Title ?? "";
            InitializeComponent();
            Closing += (o, e) =>
            {
                // The checkbox state is saved on every close, whether or not it was visible.
                Settings.Default.promoScreenDontShowAgain = DontShowAgain;
            };
        }

        PromoData Data { get;set;}

        /// <summary>
        /// Set on the first Navigated event, so later navigations inside the page do not call Show
        /// again.
        /// </summary>
        bool Shown {get;set;}

        #region DontShowAgain

        [DP]
        public bool DontShowAgain
        {
            get { return this.Get<bool>();  }
            set { this.Set(value); }
        }

        #endregion

        #region HideDontShowAgain

        [DP]
        public bool HideDontShowAgain
        {
            get { return this.Get<bool>();  }
            set { this.Set(value); }
        }

        #endregion

        #region URL

        [DP]
        public Uri URL
        {
            get { return this.Get<Uri>();  }
            set { this.Set(value); }
        }

        #endregion

        public void LoadAndShowIfNecessary()
        {
            var data = Data;
            // Example: with Force false, the stored flag true and the stored ID 3, promo ID 3
            // stops here and promo ID 4 continues.
            if (!data.Force && Settings.Default.promoScreenDontShowAgain && data.ID <= Settings.Default.promoScreenID)
                return;
            Settings.Default.promoScreenDontShowAgain = false;

            var url = data.URL;
            if (url != null)
            {
                try
                {
                    // The handler is attached before Navigate is called, so the first completed
                    // navigation is not missed.
                    WebView.Navigated += OnNavigated;
                    URL = url;
                    // The window stays hidden until navigation completes, so a page that never
                    // finishes loading never shows the window.
                    WebView.Navigate(url);
                }
                catch(Exception)
                {
                }
            }
        }

        void OnNavigated(object sender, NavigationEventArgs e)
        {
            if (Shown)
                return;
            Shown = true;
            Show();
        }

        new public void Show()
        {
            try
            {
                MainWindowController mainWindow;
                var data = Data;
                // Forced promos, and apps the main window reports as not registered, get no
                // checkbox.
                if(data.Force)
                    HideDontShowAgain = true;

                System.Action action = null;
                if (Application.Current as App is App a && (mainWindow = a.MainWindowController) != null)
                {
                    action = () =>
                    {
                        this.CenterOnWindow(mainWindow);
                    };
                    if(!mainWindow.AppRegistered)
                        HideDontShowAgain = true;
                }
                // Centering runs both before and after the window is shown.
                action?.Invoke();
                ((Window)this).Show();
                Focus();
                action?.Invoke();
                // The ID is stored only once the window is shown, so a promo whose page never
                // loads is not recorded as seen.
                Settings.Default.promoScreenID = (int)data.ID;
            }
            catch (Exception)
            { }
        }

        void Close(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
