/*
 * Dialog for the crash report saved by an earlier run: the user can type a comment and send it
 * through CrashReporter, or close without sending.
 */
using System.Windows;
using System.Windows.Controls;
using NORSANEX;
using CydaTra.Helpers;

namespace CydaTra.CrashReportWindow
{
    public partial class CrashReportWindow : Window
    {
        /** Constructors. */
        public CrashReportWindow ()
        {
            this.InitializeComponent();
        }

        /** Callbacks. */
        private void _OnCancelButtonClick (object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void _OnSendButtonClick (object sender, RoutedEventArgs e)
        {
            // SendCrashReport runs synchronously, so the window stays open until the upload
            // finishes or fails.
            CydaTra.Helpers.CrashReporter.Instance.SendCrashReport(_TextBox.Text);
            this.Close();
        }
    }
}
