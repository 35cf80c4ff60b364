/*
 * Sends a one-time conversion report to a web endpoint when an identifier is stored in the current
 * user's registry. The form body is signed by a SHA-1 hash of a key followed by the body, and the
 * hash goes in the query string. After an HTTP 200 reply, a "plugin" report is recorded in the app
 * settings; any other type removes the registry identifier, so later calls find none and send
 * nothing. Every error is swallowed.
 */
using System;
using System.Net;
using System.IO;

using Microsoft.Win32;

using NORSANEX;
using NORSANEX.Helpers;

namespace CydaTra.Helpers {
    public class IronSource {
        /// <summary>
        /// Returns null when the key or value is absent, when the value is not a string, or when
        /// reading throws.
        /// </summary>
        public static string GetIronSourceUUID() {
               string uuid = null;
                try {
                    RegistryKey rk_uuid = Registry.CurrentUser.OpenSubKey("Software\\iMazing");
                    if (rk_uuid != null) {
                        uuid = rk_uuid.GetValue("IronSourceUUID") as string;
                    }
                } catch {
                    // Ignore
                }
                return uuid;
        }

        public static void ReportConversionToIronSource(string conversionType) {
            try {
                string uuid = GetIronSourceUUID();
                if (!String.IsNullOrEmpty(uuid)) {
                    // Don't send if it's a plugin tracking and a device has already been connected before
                    if (conversionType == "plugin" && CydaTra.Properties.Settings.Default.aDeviceHasBeenConnected) {
                        return;
                    }
                    string psh;
                    string merchant_api_key = "YOUR_MERCHANT_API_KEY";
                    string advertiser_id = "privaza";
                    String offerName = "PrivaZa";
                    string conversionValue = conversionType;
                    string postdata = "AC=" + advertiser_id + "&offername=" + offerName
                                        + "&clickid=" + uuid + "&conv_type=" + conversionValue;
                    // The hash covers exactly this body string, so the body written below must be
                    // this same string.
                    psh = StringUtils.ToSHA1(merchant_api_key + postdata);

                    HttpWebRequest request = WebRequest.Create("https://www.privaza.example/privaza/apps-scripts/ironsource_tracking.php?psh=" + psh) as HttpWebRequest;
                    request.ContentType = "text/plain";
                    request.ContentLength = postdata.Length;
                    request.Method = "POST";

                    StreamWriter writer = new StreamWriter(request.GetRequestStream());
                    writer.Write(postdata);
                    writer.Flush();
                    writer.Close();

                    // Check that the request succeeded
                    if ((request.GetResponse() as HttpWebResponse).StatusCode == HttpStatusCode.OK) {
                        if (conversionType == "plugin") {
                            CydaTra.Properties.Settings.Default.aDeviceHasBeenConnected = true;
                            CydaTra.Properties.Settings.Default.Save();
                        } else {
                            // We only care about sending one install event, so store it in the registry and delete
                            // the UUID value so we never do it again
                            RegistryKey rk_uuid = Registry.CurrentUser.OpenSubKey("Software\\iMazing", true);
                            // Removing the value makes GetIronSourceUUID return null from now on,
                            // so this report is not repeated; the identifier is kept under a
                            // different value name.
                            rk_uuid.DeleteValue("IronSourceUUID");
                            rk_uuid.SetValue("IronSourceUUIDReported", uuid);
                        }
                    }
                }
            } catch {
                // Swallow errors as we don't care if they happen
            }
        }
    }
}
