/*
 * Hosts a WebView2 browser for registration pages and exposes Loading, Error and Title as
 * dependency properties for the XAML to bind. The constructor stores the URL and hooks
 * Initialized. Once the view initializes, the WebView events are wired, a WebView2 environment
 * using the app's cache folder is created asynchronously, and the URL is then loaded. Subclasses
 * react to navigation through the virtual NavigationStarting, NavigationCompleted and
 * SourceChanged hooks, and can replace the URL used by the open-in-browser button. Loading goes
 * true when a load starts and is cleared one second after a navigation completes, at the same
 * moment Error is updated.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using BetterDP;
using NORSANEX;
using DevKit;
using ViewKit;
using Microsoft.Web.WebView2.Core;

namespace CydaTra.Registration {
    public partial class RegistrationWebContentViewController : RegistrationContentViewController {
        public Uri URL { get; private set; }
        /// <summary>
        /// Set between NavigationStarting and NavigationCompleted so that SourceChanged is only
        /// forwarded for source changes that happen outside a tracked navigation.
        /// </summary>
        private bool ReceivedNavigationStarting = false;
        
        static RegistrationWebContentViewController() {
            // Registers the dependency properties declared with the DP attribute on Loading, Error
            // and Title.
            DP.InitializeProperties(typeof(RegistrationWebContentViewController));
        }
        
        public RegistrationWebContentViewController(Uri url) {
            URL = url;
            // Hooked before InitializeComponent because the XAML load is what raises Initialized.
            Initialized += OnInitialized;
            InitializeComponent();
        }

        protected virtual void OnInitialized(object sender, EventArgs e) {
            WebView.CoreWebView2InitializationCompleted += (o, ee) => {
                // CoreWebView2 only exists once initialization completes, so its settings are
                // changed in this handler.
                WebView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
            };
            WebView.SourceChanged += (o, ee) => {
                // A Source that fails to parse into a Uri is ignored rather than surfaced.
                try {
                    var urlc = WebView.Source?.ToString();
                    if (urlc != null && !ReceivedNavigationStarting) {
                        SourceChanged(new Uri(urlc));
                    }
                } catch {}
            };
            WebView.NavigationStarting += (o, ee) => {
                ReceivedNavigationStarting = true;
                NavigationStarting(o, ee);
            };
            WebView.NavigationCompleted += (o, ee) => {
                ReceivedNavigationStarting = false;
                NavigationCompleted(o, ee);
                // Each completion gets its own one-shot timer, which stops on its first tick. The
                // one-second delay keeps the loading state visible briefly before Error reflects
                // this navigation's result.
                var t = new DispatcherTimer();
                t.Interval = TimeSpan.FromSeconds(1.0);
                t.Tick += delegate(object _, EventArgs __) {
                    t.Stop();
                    Loading = false;
                    if (ee.IsSuccess) Error = null;
                    else Error = ErrorMessage(ee.WebErrorStatus);
                };
                t.Start();
            };

            InitializeWebViewAndLoad();
        }
        /// <summary>
        /// Async void, so an exception from environment creation is not observed by OnInitialized.
        /// Load is only reached after the WebView is ready.
        /// </summary>
        private async void InitializeWebViewAndLoad() {
            // The second argument is the WebView2 user data folder, which places browser data in
            // the app's cache folder.
            var environment = await CoreWebView2Environment.CreateAsync(null, Config.Instance.cacheFolder());
            await WebView.EnsureCoreWebView2Async(environment);
            Dispatcher.Invoke(() => {
                Load();
            });
        }

        protected virtual void NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e) {
            return;
        }
        protected virtual void NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e) {
            return;
        }
        protected virtual void SourceChanged(Uri uri) {
            return;
        }
        /// <summary>
        /// Subclasses return a different page to open externally; null falls back to URL.
        /// </summary>
        public virtual Uri OpenInBrowserURL() {
            return null;
        }
        
        private void OpenInBrowser(object sender, RoutedEventArgs e) {
            var url = OpenInBrowserURL() ?? URL;
            if (url == null) {
                NSSound.Beep();
                return;
            }
            // A caller-supplied action takes precedence over opening the URL through DevKit.
            if (OpenInBrowserAction != null) {
                OpenInBrowserAction(url);
            } else {
                DevKit.URL.Open(url.AbsoluteUri);
            }
        }
        public Action<Uri> OpenInBrowserAction { get; set; }
        
        private void Refresh(object sender, RoutedEventArgs e) {
            Load();
        }
        
        private void Close(object sender, RoutedEventArgs e) {
            RegistrationWindowController.Shared.Close();
        }
        
        /// <summary>
        /// Also used by the refresh button. A null URL produces a beep and leaves Loading
        /// unchanged. Otherwise Loading stays true until the NavigationCompleted timer clears it.
        /// </summary>
        public void Load() {
            var url = URL;
            if (url == null) {
                NSSound.Beep();
                return;
            }
            
            Loading = true;
            try {
                WebView.Source = url;
            } catch (Exception e) {
                Loading = false;
                Error = e.Message;
            }
        }

        /// <summary>
        /// Defaults to true so a loading state shows before InitializeWebViewAndLoad reaches Load.
        /// </summary>
        [DP(DefaultValue = true)]
        public bool Loading {
            get { return this.Get<bool>(); }
            private set { this.Set(value); }
        }
        
        [DP(DefaultValue = null)]
        public string Error {
            get { return this.Get<string>(); }
            private set { this.Set(value); }
        }

        [DP(DefaultValue = "")]
        public string Title {
            get { return this.Get<string>(); }
            set { this.Set(value); }
        }

        /// <summary>
        /// Unknown and Disconnected map to localized strings. The listed statuses return fixed
        /// English text, and any other status falls back to the localized unknown-error message.
        /// </summary>
        private static string ErrorMessage(CoreWebView2WebErrorStatus status) {
            if (status == CoreWebView2WebErrorStatus.Unknown) return L10N.Localize("UnknownError_Info");
            if (status == CoreWebView2WebErrorStatus.Disconnected) return L10N.Localize("RegistrationInternetConnectionUnavailable_Label");
            switch (status) {
                case CoreWebView2WebErrorStatus.CertificateCommonNameIsIncorrect:
                    return "The SSL certificate common name does not match the web address.";
                case CoreWebView2WebErrorStatus.CertificateExpired:
                    return "The SSL certificate has expired.";
                case CoreWebView2WebErrorStatus.ClientCertificateContainsErrors:
                    return "The SSL client certificate contains errors.";
                case CoreWebView2WebErrorStatus.CertificateRevoked:
                    return "The SSL certificate has been revoked.";
                case CoreWebView2WebErrorStatus.CertificateIsInvalid:
                    return "The SSL certificate is not valid.";
                case CoreWebView2WebErrorStatus.ServerUnreachable:
                    return "The host is unreachable.";
                case CoreWebView2WebErrorStatus.Timeout:
                    return "The connection has timed out.";
                case CoreWebView2WebErrorStatus.ErrorHttpInvalidServerResponse:
                    return "The server returned an invalid or unrecognized response.";
                case CoreWebView2WebErrorStatus.ConnectionAborted:
                    return "The connection was stopped.";
                case CoreWebView2WebErrorStatus.ConnectionReset:
                    return "The connection was reset.";
                case CoreWebView2WebErrorStatus.CannotConnect:
                    return "A connection to the destination was not established.";
                case CoreWebView2WebErrorStatus.HostNameNotResolved:
                    return "The provided host name was not able to be resolved.";
                case CoreWebView2WebErrorStatus.OperationCanceled:
                    return "The operation was canceled.";
                case CoreWebView2WebErrorStatus.RedirectFailed:
                    return "The request redirect failed.";
                case CoreWebView2WebErrorStatus.UnexpectedError:
                    return "An unexpected error occurred.";
                case CoreWebView2WebErrorStatus.ValidAuthenticationCredentialsRequired:
                    return "User is prompted with a login, waiting on user action";
                case CoreWebView2WebErrorStatus.ValidProxyAuthenticationRequired:
                    return "User lacks proper authentication credentials for a proxy server.";
                default:
                    return L10N.Localize("UnknownError_Info");
            }
        }
    }
}
