/*
 * Shows a promotion in a window that hosts a WebView2 control. The constructor stores the promo
 * data, saves the "don't show again" checkbox when the window closes, and turns off the browser's
 * default context menus once the control is ready. LoadAndShowIfNecessary decides whether the
 * promo is due by checking the Force flag, the stored don't-show flag and the ID of the last promo
 * shown. If it is due, the URL is set and Show centers and displays the window. Show then starts
 * loading the browser, which reads URL, and records this promo's ID. URL must therefore be
 * assigned before Show is called.
 */
using BetterDP;
using CydaTra.Properties;
using Microsoft.Web.WebView2.Core;
using System;
using System.Windows;
using CydaTra.Promo;
using NORSANEX;

namespace CydaTra.Promo
{
    public partial class PromoWebView2WindowController : ViewKit.Window
    {
        static PromoWebView2WindowController()
        {
            // A static constructor runs once, before the first instance is built, so the [DP]
            // properties below are registered before any Get or Set call on them.
            DP.InitializeProperties(typeof(PromoWebView2WindowController));
        }

        public PromoWebView2WindowController(PromoData data)
        {
            Data = data;
            Title = data.Title ?? "";
            InitializeComponent();
            // The checkbox state is written on every close, even when the checkbox was hidden.
            Closing += (o, e) =>
            {
                Settings.Default.promoScreenDontShowAgain = DontShowAgain;
            };

            try
            {
                // The handler is attached in the constructor, so it is already in place when
                // InitializeWebViewAndLoad starts the control's initialization.
                WebView.CoreWebView2InitializationCompleted += (o, ee) =>
                {
                    WebView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
                };
            }
            catch (Exception)
            { }
        }

        PromoData Data { get;set;}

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
            // Example: Force is false, the stored flag is true and the stored ID is 5. A promo
            // with ID 5 returns here. A promo with ID 6 goes on, because it is newer than the one
            // the user dismissed.
            if (!data.Force && Settings.Default.promoScreenDontShowAgain && data.ID <= Settings.Default.promoScreenID)
                return;
            Settings.Default.promoScreenDontShowAgain = false;

            var url = data.URL;
            // With a null URL nothing is shown, but the stored don't-show flag has already been
            // cleared.
            if (url != null)
            {
                try
                {
                    URL = url;
                    Show();
                }
                catch (Exception)
                { }
            }
        }

        async void InitializeWebViewAndLoad()
        {
            try
            {
                // The browser profile data goes into the app's cache folder, and the null browser
                // folder means the installed WebView2 runtime is used.
                var environment = await CoreWebView2Environment.CreateAsync(null, Config.Instance.cacheFolder(), null);

                await WebView.EnsureCoreWebView2Async(environment);

                // This runs after the awaits. Dispatcher.Invoke keeps the Source assignment and
                // handler setup on the window's UI thread.
                Dispatcher.Invoke(() =>
                {
                    try
                    {
                        WebView.Source = URL;
                        WebView.CoreWebView2.NewWindowRequested += (sender, e) =>
                        {
                            // Marking the request handled stops WebView2 from opening its own
                            // popup. The link opens through DevKit.URL.Open instead.
                            e.Handled = true;
                            DevKit.URL.Open(e.Uri);
                        };
                    }
                    catch
                    {
                    }
                });
            }
            catch (Exception)
            { }
        }

        new public void Show()
        {
            try
            {
                MainWindowController mainWindow;
                var data = Data;
                // The checkbox is hidden for forced promos and when the main window reports the
                // app as not registered.
                if (data.Force)
                    HideDontShowAgain = true;

                System.Action action = null;
                if (Application.Current as App is App a && (mainWindow = a.MainWindowController) != null)
                {
                    action = () =>
                    {
                        this.CenterOnWindow(mainWindow);
                    };
                    if (!mainWindow.AppRegistered)
                        HideDontShowAgain = true;
                }
                // Centering on the main window runs both before and after the window is shown.
                action?.Invoke();
                ((Window)this).Show();
                Focus();
                action?.Invoke();

                // This async void call is not awaited, so Show continues before the page loads.
                // Failures inside it are caught there and do not reach Show.
                InitializeWebViewAndLoad();
                
                // Recording the ID lets a later call skip a promo with the same or a lower ID once
                // "don't show again" is set.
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
