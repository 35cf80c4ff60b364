/*
 * Hosts the purchase page in an embedded web view and turns what the page does into callbacks:
 * done, cancelled, dismissed, or a purchase with a license code and an optional thank-you URL.
 * NavigationStarting inspects query flags and URL fragments, which can cancel the load and act in
 * its place. SourceChanged applies the license-code fragment check to source changes, and
 * NavigationCompleted hands successful page URLs to the checkout helper, whose result
 * CompleteCheckout maps to a callback. Static helpers let callers send the user to an external
 * store or browser instead of building the controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using NORSANEX;
using NORSANEX.Helpers;
using DevKit;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using Microsoft.Win32;

namespace CydaTra.Registration;

public class RegistrationStoreViewController : RegistrationWebContentViewController {
    /// <summary>
    /// Opened externally instead of the embedded store when the configured language is Chinese.
    /// </summary>
    public static readonly Uri ChineseStoreURL = new Uri("https://www.store-cn.example/redirect/?product=imazing&version=2&os=win&referer=buy");

    public Action OnDismiss { get; set; }

    public Action OnRequestDone { get; set; }

    public Action OnRequestCancel { get; set; }

    public Action<string, Uri> OnSuccessfullPurchase { get; set; }

    private Uri BrowserURL { get; set; }

    /// <summary>
    /// Returning true means the external page was opened, so the caller should not show the
    /// embedded store.
    /// </summary>
    public static bool OpenChineseStoreIfNecessary()
    {
        if (Config.Instance.LanguageIsChinese()) {
            DevKit.URL.Open(ChineseStoreURL.AbsoluteUri);
            return true;
        }

        return false;
    }

    public static bool HasMSEdge()
    {
        try {
            // Reads CurrentBuild from the registry and compares it with 17110; any read or parse
            // failure returns false.
            return int.Parse(Convert.ToString(Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "CurrentBuild", "")) ?? "0") >= 17110;
        } catch {
            return false;
        }
    }

    /// <summary>
    /// Returns false only on Windows 10 or later with WebView2 support, meaning the embedded store
    /// can be used. Otherwise it opens the browser URL (falling back to the helper's browser store
    /// URL), beeps if there is none, and returns true in both cases.
    /// </summary>
    public static bool OpenExternalBrowserIfNecessary(Uri browserURL, bool showRestartScreen)
    {
        if (!SystemUtils.IsLowerThanWindows10() && SystemUtils.SupportsWebView2()) {
            return false;
        }

        if (browserURL == null)
            browserURL = LicensingHelper.GetStoreURLForBrowser(null, true);
        if (browserURL == null) {
            NSSound.Beep();
            return true;
        }

        DevKit.URL.Open(browserURL.AbsoluteUri);

        // The restart screen is pushed onto the current content view if there is one; otherwise it
        // is shown as the window's first view.
        if (showRestartScreen) {
            var vc = new RegistrationBrowserRestartViewController(browserURL);
            RegistrationContentViewController current = RegistrationWindowController.Shared.RegistrationViewController.Current;
            if (current != null)
                current.Next(vc);
            else
                RegistrationWindowController.Shared.Show(vc);
        }
        return true;
    }

    /// <summary>
    /// A null url or browserURL falls back to the helper's store URL; the base page gets the false
    /// variant and BrowserURL the true variant.
    /// </summary>
    public RegistrationStoreViewController(string title, Uri url, Uri browserURL)
      : base(url ?? LicensingHelper.GetStoreURLForBrowser(null, false))
    {
        Title = (title ?? L10N.Localize("RegistrationStoreChooseLicense_Title"));
        this.BrowserURL = browserURL ?? LicensingHelper.GetStoreURLForBrowser(null, true);
    }

    protected override void OnInitialized(object sender, EventArgs e)
    {
        base.OnInitialized(sender, e);
    }

    public override void WillBeRemoved()
    {
        // Reports dismissal to OnDismiss if it is set; nothing else happens on removal.
        Action onDismiss = this.OnDismiss;
        if (onDismiss == null)
            return;
        onDismiss();
    }

    public override Uri OpenInBrowserURL()
    {
        return BrowserURL;
    }

    protected override void NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
    {
        String uri = e.Uri;
        if (uri == null) {
            base.NavigationStarting(sender, e);
        } else {
            try {
                var uri1 = new Uri(uri);
                var query = uri1.Query;
                // A query of at least two characters ('?' plus content) is split into raw
                // key=value items. An exact forceBrowser=true or forceBrowser=1 item cancels the
                // load and opens the URL externally.
                if (query != null && query.Length >= 2) {
                    var list = query.Substring(1).Split('&');
                    if (list.Contains("forceBrowser=true") || list.Contains("forceBrowser=1")) {
                        e.Cancel = true;
                        DevKit.URL.Open(uri1.AbsoluteUri);
                        return;
                    }
                }
                var fragment = uri1.Fragment;
                if (fragment == null) {
                    base.NavigationStarting(sender, e);
                } else {
                    // Uri.Fragment keeps the leading '#', so it is stripped before comparing.
                    if (fragment.StartsWith("#")) {
                        fragment = fragment.Substring(1);
                    }
                    // 'done' and 'canceled' cancel the navigation and call the matching callback
                    // if it is set.
                    if (fragment == "done") {
                        e.Cancel = true;
                        var onRequestDone = this.OnRequestDone;
                        if (onRequestDone != null) {
                            onRequestDone();
                        }
                    } else if (fragment == "canceled") {
                        e.Cancel = true;
                        var onRequestCancel = this.OnRequestCancel;
                        if (onRequestCancel != null) {
                            onRequestCancel();
                        }
                    } else if (fragment == "contact") {
                        e.Cancel = true;
                        var url = "https://www.vendor.example/enterprise";
                        var lang = Config.Instance.lang();
                        // A set, non-English language is inserted as a path segment; for example,
                        // lang 'de' gives the /de/enterprise page.
                        if (lang != null && lang.Length > 0 && lang != "en") {
                            url = "https://www.vendor.example/" + lang + "/enterprise";
                        }
                        DevKit.URL.Open(url);
                    } else if (!ProcessFragment(fragment, e)) {
                        base.NavigationStarting(sender, e);
                    }
                }
            } catch {
                // Any failure while parsing or handling the URL falls back to the base behaviour.
                base.NavigationStarting(sender, e);
            }
        }
    }

    /// <summary>
    /// With both a checkout ID and a license code it reports a purchase, adding a thank-you URL
    /// only when order JSON exists. Otherwise a transaction token means done and anything else
    /// means cancel; exceptions are swallowed.
    /// </summary>
    void CompleteCheckout(RegistrationPaddleCheckoutHelper helper)
    {
        try {
            var checkoutID = helper?.CheckoutID;
            if (checkoutID != null) {
                var licenseCode = helper?.LicenseCode;
                if (licenseCode != null) {
                    Uri thankYouPageURL = null;
                    var orderJSON = helper?.OrderJSON;
                    if (orderJSON != null)
                        thankYouPageURL = LicensingHelper.ThankYouPageURL(orderJSON, checkoutID, licenseCode);
                    var onSuccessfullPurchase = OnSuccessfullPurchase;
                    if (onSuccessfullPurchase != null)
                        onSuccessfullPurchase(licenseCode, thankYouPageURL);
                    return;
                }
            }
            if (helper?.TransactionToken != null) {
                var onRequestDone = OnRequestDone;
                if (onRequestDone != null)
                    onRequestDone();
            } else {
                var onRequestCancel = OnRequestCancel;
                if (onRequestCancel != null)
                    onRequestCancel();
            }
        } catch { }
    }

    protected override void NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
    {
        if (e.IsSuccess) {
            WebView2 webView = sender as WebView2;
            if (webView != null) {
                String str = webView.Source?.ToString();
                if (str != null) {
                    try {
                        // Only successful navigations are checked; the helper receives the
                        // Dispatcher and calls CompleteCheckout with its result.
                        RegistrationPaddleCheckoutHelper.VerifyCheckoutURL(new Uri(str), o => CompleteCheckout(o), Dispatcher);
                    } catch {
                    }
                }
            }
        }
    }

    protected override void SourceChanged(Uri uri)
    {
        try {
            var fragment = uri.Fragment;
            if (fragment == null) {
                base.SourceChanged(uri);
            } else {
                if (fragment.StartsWith("#")) {
                    fragment = fragment.Substring(1);
                }
                // No navigation args are passed here, so ProcessFragment can only fire callbacks
                // and cannot cancel anything.
                if (!ProcessFragment(fragment, null)) {
                    base.SourceChanged(uri);
                }
            }
        } catch { }
    }

    /// <summary>
    /// Handles fragments that start with license_code. It cancels the navigation when args are
    /// given and splits '&amp;' items, keeping those with exactly one '=' and non-empty sides; a
    /// later duplicate key overwrites an earlier one. For example,
    /// 'license_code=ABC&amp;url=https%3A%2F%2Fx' gives code ABC and the unescaped URL, and a url
    /// that fails to parse becomes null.
    /// </summary>
    private bool ProcessFragment(string fragment, CoreWebView2NavigationStartingEventArgs e)
    {
        if (fragment.StartsWith("license_code")) {
            var dictionary = new Dictionary<string, string>();
            if (e != null)
                e.Cancel = true;
            foreach (var part in fragment.Split('&')) {
                var pair = part.Split(['=']);
                if (pair.Length == 2 && pair[0].Length > 0 && pair[1].Length > 0) {
                    dictionary[pair[0]] = pair[1];
                }
            }
            var licenseCode = dictionary.ValueOrNull("license_code");
            if (licenseCode != null) {
                var urlString = dictionary.ValueOrNull("url");
                if (urlString != null) {
                    Uri uri = null;
                    try {
                        uri = new Uri(Uri.UnescapeDataString(urlString));
                    } catch { }
                    var onSuccessfullPurchase = OnSuccessfullPurchase;
                    if (onSuccessfullPurchase != null) {
                        onSuccessfullPurchase(licenseCode, uri);
                    }
                    return true;
                }
            }
            // Reached when the code or url entry is missing; the callback gets the parsed code,
            // possibly null, and no URL, and the fragment still counts as handled.
            var onPurchase = OnSuccessfullPurchase;
            if (onPurchase != null) {
                onPurchase(licenseCode, null);
            }
            return true;
        }
        return false;
    }
}
