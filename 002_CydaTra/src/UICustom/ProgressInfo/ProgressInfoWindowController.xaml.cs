/*
 * A window that hosts a page in its ContentFrame and cancels every Closing event, so it cannot be
 * closed.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace CydaTra.UICustom.ProgressInfo
{
    public partial class ProgressInfoWindowController : Window
    {
        public ProgressInfoWindowController(Page? pageContent = null)
        {
            InitializeComponent();
            PageContent    = pageContent;
            Closing       += PreventClose;
        }

        public Page? PageContent
        {
            set
            {
                // Assigning null leaves the current content in place.
                if (value != null) ContentFrame.Navigate(value);
            }
        }
        
        public void PreventClose(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
