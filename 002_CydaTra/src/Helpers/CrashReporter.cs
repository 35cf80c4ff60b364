/*
 * Records unhandled exceptions in a text file and uploads the previous run's record on request.
 * The two exception handlers write the exception chain and ApplicationContext to Exception.txt,
 * then show at most one warning box per process. The constructor, run once through the singleton,
 * loads that file into _CrashData and deletes it. HasCrashReport tells whether anything was
 * loaded. SendCrashReport wraps the text, system details and the user's comment in XML, posts it
 * as a form field to ReportURL, and clears _CrashData whatever the outcome.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using NORSANEX;
using DateTime = System.DateTime;
using NORSANEX.CSharp.Windows;
using CydaTra.Helpers;
using System.Linq;

namespace CydaTra.Helpers
{

    public class CrashReporter : Singleton<CrashReporter>
    {
        private const string ReportURL = "https://reports.example/apps-scripts/logs_reports.php";

        /// <summary>
        /// Full path of Exception.txt; the constructor reads it and _SaveExceptionInfos overwrites
        /// it.
        /// </summary>
        protected string _CrashReportPath;
        /// <summary>
        /// Text of the report saved by an earlier run; null when none was found or once a send
        /// attempt has ended.
        /// </summary>
        protected string _CrashData;

        private bool _Disposed = false;
        /// <summary>
        /// Set only when an alert is actually shown, so later exceptions in the same run show no
        /// further box.
        /// </summary>
        private bool _AlertWasShown = false;

        /** Accessors. */
        public string ApplicationContext
        {
            // Free text written into each saved report under APPLICATION CONTEXT; a null value
            // gives an empty line.
            get; set;
        }

        /** Dispose. */
        protected override void Dispose (bool disposing)
        {
            if (!_Disposed)
            {
                _Disposed = true;
            }
        }

        /** Initialisation. */
        protected string[] _SystemInfoKeys = new string[]
        {
            "BuildNumber",
            "BuildType",
            "Caption",
            "CodeSet",
            "CountryCode",
            "CSName",
            "CurrentTimeZone",
            "FreePhysicalMemory",
            "FreeVirtualMemory",
            "LocalDateTime",
            "Locale",
            "Manufacturer",
            "MaxNumberOfProcesses",
            "MaxProcessMemorySize",
            "OSArchitecture",
            "OSLanguage",
            "OSProductSuite",
            "OSType",
            "PortableOperatingSystem",
            "ServicePackMajorVersion",
            "ServicePackMinorVersion",
            "TotalVirtualMemorySize",
            "TotalVisibleMemorySize",
            "Version"
        };

        protected CrashReporter ()
        {
            // ApplicationData is a per-user folder, so the saved report outlasts the process for
            // the same Windows user.
            string applicationPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            applicationPath = Path.Combine(applicationPath, "iMazing");

            _CrashReportPath = Path.Combine(applicationPath, "Exception.txt");

            try
            {
                // Read and delete failures are swallowed; _CrashData then stays null, or keeps the
                // text if only the delete failed.
                if (File.Exists(_CrashReportPath))
                {
                    _CrashData = File.ReadAllText(_CrashReportPath);
                    // Deleting right after reading means each saved crash is offered on the next
                    // start only.
                    File.Delete(_CrashReportPath);
                }
            }
            catch { }
        }

        public bool HasCrashReport()
        {
            // An empty file counts as no report, the same as a missing one.
            return _CrashData != null && _CrashData.Length > 0;
        }

        public void SendCrashReport(string comment)
        {
            try
            {
                string XMLData;
                string appName = "iMazing";
                string appVersion = NORSANEX.CSharp.Windows.Application.ApplicationVersionString();
                string sys = "win";
                string email = Properties.Settings.Default.regEmail;
                string errId;
                string errDate;
                string errCode;
                string errTitle;
                string errSpecs;
                string errMsg;

                // A new GUID per send, so repeated sends of the same text get distinct ids.
                errId = Guid.NewGuid().ToString();
                // Local time, day.month.year with a 24-hour clock.
                errDate = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
                errCode = "0";
                errTitle = "Uncaught exception";
                errSpecs = "";
                // Needs a loaded report: with _CrashData null, Replace throws, the catch below
                // swallows it, and nothing is posted.
                errMsg = _CrashData.Replace("<", "&lt;").Replace(">", "&gt;");

                errMsg += "\n";
                // The filtered WMI lines follow the exception text in the same CDATA block.
                errMsg += this._GetSystemInfo();

                XMLData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n";
                XMLData += "<PrivaZa>\n";
                XMLData += "    <product><![CDATA[" + appName + "]]></product>\n";
                XMLData += "    <version><![CDATA[" + appVersion + "]]></version>\n";
                XMLData += "    <sys><![CDATA[" + sys + "]]></sys>\n";
                XMLData += "    <email><![CDATA[" + email + "]]></email>\n";
                XMLData += "    <errors>\n";
                XMLData += "        <error>\n";
                XMLData += "            <user_error_message><![CDATA[" + comment + "]]></user_error_message>\n";
                XMLData += "            <id><![CDATA[" + errId + "]]></id>\n";
                XMLData += "            <code><![CDATA[" + errCode + "]]></code>\n";
                XMLData += "            <title><![CDATA[" + errTitle + "]]></title>\n";
                XMLData += "            <date><![CDATA[" + errDate + "]]></date>\n";
                XMLData += "            <system_error>\n";
                XMLData += "                <![CDATA[";
                XMLData += errMsg;
                XMLData += "                ]]>";
                XMLData += "            </system_error>\n";
                XMLData += "            <system_specs><![CDATA[" + errSpecs + "]]></system_specs>\n";
                XMLData += "        </error>\n";
                XMLData += "    </errors>\n";
                XMLData += "</PrivaZa>";

                HttpWebRequest request;
                String stream;

                ASCIIEncoding encoding = new ASCIIEncoding();

                request = WebRequest.Create(ReportURL) as HttpWebRequest;
                if (request == null)
                {
                    return;
                }

                // The whole XML document goes in one form field named xmlData; EscapeDataString
                // percent-encodes it, so the string is plain ASCII and the ASCIIEncoding below
                // loses nothing.
                stream = "xmlData=" + Uri.EscapeDataString(XMLData);

                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";

                byte[] data = encoding.GetBytes(stream);

                // The body is written and its stream closed before GetResponse is called.
                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(data, 0, data.Length);
                }

                /** Response */
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;

                if (response == null)
                {
                    return;
                }

                // The response body is read to the end and discarded; its content is not checked.
                new StreamReader(response.GetResponseStream()).ReadToEnd();

            }
            catch { }
            finally
            {
                // Runs after success, failure or early return, so HasCrashReport is false
                // afterwards and the same report is not offered again.
                this._CrashData = null;
            }
        }

        /** Callbacks. */
        public void HandleDispatcherException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Any failure while saving or alerting is swallowed, so the handler itself throws
            // nothing.
            try
            {
                // Saving comes before the alert, so the record is on disk before the blocking
                // message box opens.
                _SaveExceptionInfos(e.Exception);
                _ShowExceptionAlert(e.Exception);
            }
            catch { }
        }

        public void HandleException(object sender, System.UnhandledExceptionEventArgs e)
        {
            try
            {
                // ExceptionObject is typed as object; a value that is not an Exception becomes
                // null here.
                _SaveExceptionInfos(e.ExceptionObject as Exception);
                _ShowExceptionAlert(e.ExceptionObject as Exception);
            }
            catch { }
        }

        /** Tools. */
        protected void _ShowExceptionAlert(Exception e)
        {
            // A null exception, or any call after an alert has been shown, returns without showing
            // anything.
            if (e == null || _AlertWasShown) return;

            Exception e1;
            string msg = e.Message;

            // Walks the inner-exception chain and keeps the deepest non-empty message. Example:
            // outer "Load failed", inner "", innermost "File not found" gives "File not found"; if
            // every inner message is empty, e.Message stays.
            for (e1 = e.InnerException; e1 != null; e1 = e1.InnerException)
                msg = (e1.Message != null && e1.Message.Length > 0) ? e1.Message : msg;

            // No text means no alert, and _AlertWasShown stays false, so a later exception can
            // still show one.
            if (msg == null || msg.Length == 0) return;
            _AlertWasShown = true;
            MessageBox.Show("An error occured. iMazing will most certainly stop working.\nIf this error persists, please report the error on http://support.example\n\nDetails:\n" + msg, "iMazing - Error", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        protected void _SaveExceptionInfos(Exception e)
        {
            string s;
            
            s = "APPLICATION CONTEXT\n";
            s += "-------------------\n";
            s += "\n";
            s += this.ApplicationContext + "\n";
            s += "\n";
            s += _GetExceptionInfo(e);

            // Overwrites any earlier file, so only the last exception saved in a run is kept.
            File.WriteAllText(_CrashReportPath, s);
        }

        /// <summary>
        /// Recurses through InnerException and appends one EXCEPTION section per level, outermost
        /// first.
        /// </summary>
        protected string _GetExceptionInfo(Exception e)
        {
            string s;
            Exception innerException = e.InnerException;
            IDictionary exceptionData = e.Data;

            s = "EXCEPTION\n";
            s += "---------\n";
            s += "\n";
            s += "Message:   " + e.Message + "\n";
            s += "Source:    " + e.Source + "\n";
            s += "Help Link: " + e.HelpLink + "\n";
            s += "\n";
            s += "Stack trace:\n";
            s += "\n";
            s += e.StackTrace;
            s += "\n";
            s += "\n";
            s += "Data:\n";
            s += "\n";

            if (exceptionData != null)
            {
                // Each entry is guarded on its own: null keys or values are skipped, and a
                // throwing lookup or ToString drops only that entry.
                foreach (var key in exceptionData.Keys)
                {
                    try
                    {
                        object val = exceptionData[key];

                        if (key == null || val == null) continue;

                        s += key.ToString() + ": " + val.ToString() + "\n";
                    }
                    catch { }
                }
            }

            if (innerException != null)
            {
                s += "\n";
                s += this._GetExceptionInfo(innerException);
            }

            return s;
        }

        protected string _GetSystemInfo()
        {
            string s;

            s = "SYSTEM INFO\n";
            s += "----------\n";
            s += "\n";

            try
            {
                // Queries WMI for the operating-system object; only properties named in
                // _SystemInfoKeys are kept, in the order WMI returns them.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
                foreach (ManagementObject obj in searcher.Get())
                {
                    foreach (var property in obj.Properties)
                    {
                        try
                        {
                            PropertyData data = property as PropertyData;
                            // Properties with a null value are skipped, not printed as empty.
                            if (data == null || data.Name == null || data.Value == null) continue;
                            if (!this._SystemInfoKeys.Contains(data.Name)) continue;
                  
                            s += data.Name.ToString() + ": " + data.Value.ToString() + "\n";
                        }
                        catch { }
                    }
                }
            }
            catch { }
            // If the query fails, only the header is returned, and the caller still sends the
            // report with it.
            return s;
        }
    }
}
