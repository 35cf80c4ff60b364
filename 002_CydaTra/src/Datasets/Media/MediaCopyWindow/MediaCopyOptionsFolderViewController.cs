/*
 * One page of the media copy flow, where the user picks a destination folder and whether artist
 * and album subfolders are created. All choices are written straight into the shared options. On
 * first load, the check boxes take the option values and the folder browser opens at once. Cancel,
 * Previous and Next hand control to the page controller.
 */
using CydaTra.UICustom.DialogBox;
using System.Windows;
using System.Windows.Controls;

namespace CydaTra.Datasets.Media.MediaCopyWindow
{
    /// <summary>
    /// Interaction logic for MediaCopyOptionsFolderViewController.xaml
    /// </summary>
    public partial class MediaCopyOptionsFolderViewController : MediaCopyViewController
    {        
        public MediaCopyOptionsFolderViewController(MediaCopyOptions options)
            : base(options)
        {
            this.Loaded += this._MediaCopyOptionsFolderView_OnLoaded;
            InitializeComponent();
        }

        #region EVENTS -------------------------------------------->
        private void _MediaCopyOptionsFolderView_OnLoaded(object sender , RoutedEventArgs e)
        {
            // Loaded can fire again when the page is shown again. Unsubscribing here limits the
            // setup and the automatic folder dialog to the first load.
            this.Loaded -= this._MediaCopyOptionsFolderView_OnLoaded;
            _ChecBoxOptionCreateArtistFolder.IsChecked = _Options.CreateArtistDirectories;
            _ChecBoxOptionCreateAlbumFolder.IsChecked = _Options.CreateAlbumDirectories;

            // Opens the folder browser right away. The null sender and args are never read by the
            // method.
            this._SelectFile(null, null);
        }
        private void _OptionClicked(object sender, RoutedEventArgs e)
        {
            // The casts from bool? throw if a check box is ever indeterminate, so the check boxes
            // must stay two-state.
            _Options.CreateArtistDirectories = (bool)_ChecBoxOptionCreateArtistFolder.IsChecked;
            _Options.CreateAlbumDirectories = (bool)_ChecBoxOptionCreateAlbumFolder.IsChecked;
        }

        private void _SelectFile(object sender, RoutedEventArgs e)
        {
            string filePath = DialogBoxWindow.ShowFolderBrowserDialog(_Options.FolderPath);
            // A null result keeps the earlier FolderPath.
            if (filePath != null)
            {
                _Options.FolderPath = filePath;
            }
            // The label is refreshed in both cases, so it always shows the folder the copy will
            // use.
            _TextBlockDestinationFolder.Text = _Options.FolderPath;
        }

        private void _Button_Cancel(object sender, RoutedEventArgs e)
        {                                                
            this.MediaCopyPageController.MediaCopyStop(null);
        }

        private void _Button_Previous(object sender, RoutedEventArgs e)
        {
            this.MediaCopyPageController.MediaCopyPrevious(null);
        }

        private void _Button_Next(object sender, RoutedEventArgs e)
        {                                    
            this.MediaCopyPageController.MediaCopyNext(null);
        }
        #endregion
    }
}
