/*
 * Shows a waiting page in the media copy flow, built on the shared copy-page base that holds the
 * options. Its one action, Cancel, asks the page controller to stop the copy.
 */
using CydaTra.UICustom.MessageBox;
using System.Windows;
using System.Windows.Controls;

namespace CydaTra.Datasets.Media.MediaCopyWindow
{
    /// <summary>
    /// Interaction logic for MediaCopyLoadViewController.xaml
    /// </summary>
    public partial class MediaCopyLoadViewController : MediaCopyViewController
    {
        public MediaCopyLoadViewController(MediaCopyOptions options)
            : base(options)
        {                  
            InitializeComponent();
        }

        #region EVENTS -------------------------------------------->

        private void _Button_Cancel(object sender, RoutedEventArgs e)
        {            
            // Stop is called with null, as the Cancel handler on the folder options page also
            // does.
            this.MediaCopyPageController.MediaCopyStop(null);
        }

        #endregion
    }
}
