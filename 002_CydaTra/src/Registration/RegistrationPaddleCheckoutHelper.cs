/*
 * Turns a checkout return URL into a transaction token and a checkout ID, then reports back
 * through a callback that is always marshalled onto the supplied dispatcher. VerifyCheckoutURL
 * only builds a helper and reports whether the constructor threw. The constructor rejects URLs
 * without a token. Without a checkout ID it calls back at once. Otherwise it starts a background
 * task that polls the order endpoint through GetOrderDetails. OrderJSON and LicenseCode are filled
 * in before the callback runs, so the callback should read them rather than wait for them.
 */
using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading;
using System.Text;
using System.Windows.Threading;
using NORSANEX;

namespace CydaTra.Registration {
    public class RegistrationPaddleCheckoutHelper {
        public readonly Uri Url;
        private readonly Action<RegistrationPaddleCheckoutHelper> Callback;
        private readonly Dispatcher Dispatcher;
        public string TransactionToken { get; set; }
        public string CheckoutID { get; set; }
        public string OrderJSON { get; set; }
        public string LicenseCode { get; set; }
        
        /// <summary>
        /// Returns true even when a background lookup was started, so a true result also means the
        /// callback will fire later with the outcome.
        /// </summary>
        public static bool VerifyCheckoutURL(Uri url,
                                      Action<RegistrationPaddleCheckoutHelper> callback,
                                      Dispatcher dispatcher) {
            try {
                new RegistrationPaddleCheckoutHelper(url, callback, dispatcher);
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Throwing here is how an unusable URL is signalled to VerifyCheckoutURL.
        /// </summary>
        private RegistrationPaddleCheckoutHelper(Uri url,
                                                 Action<RegistrationPaddleCheckoutHelper> callback,
                                                 Dispatcher dispatcher) {
            Url = url;
            Callback = callback;
            Dispatcher = dispatcher;

            var query = url.Query;
            // Query includes the leading "?", so a length below 2 means there are no parameters to
            // search.
            if ((query == null) || (query.Length < 2)) throw new Exception();
            var path = url.PathAndQuery;
            if ((path == null) || (path.Length == 0)) throw new Exception();

            var queryItems = query.Substring(1).Split('&');
            // The 18 and 10 in Substring are the lengths of the prefixes, so
            // "transaction_token=abc" yields "abc". The first matching item wins, and
            // transaction_token takes priority over paymentId.
            var transactionToken = queryItems.FirstOrDefault(s => s.StartsWith("transaction_token="))?.Substring(18);
            if (transactionToken == null) {
                transactionToken = queryItems.FirstOrDefault(s => s.StartsWith("paymentId="))?.Substring(10);
            }
            if (transactionToken == null) {
                throw new Exception();
            }
            TransactionToken = transactionToken;

            var pathComponents = path.Split('/');
            // Splitting "/checkout/abc/pay" gives "", "checkout", "abc", so index 2 is the ID.
            // Because PathAndQuery is split, a query after that segment stays attached to it.
            var checkoutID = pathComponents.Length >= 3 && pathComponents[1] == "checkout" ? pathComponents[2] : null;
            if (checkoutID == null) {
                // Without a checkout ID there is no order to fetch, so the callback runs with only
                // TransactionToken set.
                dispatcher.Invoke(() => {
                    callback(this);
                });
                return;
            }
            CheckoutID = checkoutID;

            var task = new System.Threading.Tasks.Task(() => {
                try {
                    GetOrderDetails();
                } catch {
                    dispatcher.Invoke(() => {
                        callback(this);
                    });
                }
            });
            task.Start();
        }

        private void GetOrderDetails() {
            if (CheckoutID == null) return;
            
            // Builds a lowercase hex string of the 32-byte SHA-256 digest, two characters per
            // byte, giving 64 characters.
            string sha256string = "";
            using (SHA256 hash = SHA256.Create()) {
                var bytes = hash.ComputeHash(Encoding.UTF8.GetBytes(CheckoutID));
                foreach (var b in bytes) {
                    sha256string += $"{b:x2}";
                }
            }
            // Prefix plus the first 16 hex characters gives a 19-character code that depends only
            // on CheckoutID.
            var code = "imz" + sha256string.Substring(0, 16);
            
            // There are up to 10 tries with a one-second pause before each, roughly ten seconds in
            // all. Download or validation errors are swallowed so the loop moves to the next try.
            for (var attempts = 0; attempts < 10; attempts++) {
                try {
                    Thread.Sleep(1000);
                    using (var client = new WebClient()) {
                        var orderJSON = client.DownloadString("https://checkout.paddle.com/api/1.0/order?checkout_id=" + CheckoutID);
                        if (LicensingHelper.IsJSONOrderValid(orderJSON)) {
                            OrderJSON = orderJSON;
                            LicenseCode = code;
                            Dispatcher.Invoke(() => {
                                Callback(this);
                            });
                            return;
                        }
                    }
                } catch {}
            }
            // When no valid order arrived, the callback still gets the code, but OrderJSON stays
            // null.
            LicenseCode = code;
            Dispatcher.Invoke(() => {
                Callback(this);
            });
        }
    }
}
