/*
 * Keeps a toolbar menu item's image in step with the content layout last chosen in the user
 * settings. When the item first loads, it draws the icon from storageLastSelectedView. After that,
 * changes to either storageLastSelectedView or photosLastSelectedView redraw it, so the layout
 * changed most recently decides the icon.
 */
namespace CydaTra.MainWindow
{
    public class MainWindowToolbarMenuItemView : MainWindowToolbarMenuItem
    {

        public MainWindowToolbarMenuItemView ()
        {
            this.Loaded += new System.Windows.RoutedEventHandler(_OnLoaded);
            // The handler is attached to the shared settings object, so it reacts to setting
            // changes made anywhere in the application.
            CydaTra.Properties.Settings.Default.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(_OnSettingsPropertyChanged);
            InitializeComponent ();
        }

        ~MainWindowToolbarMenuItemView ()
        {
            // A new delegate still removes the earlier one, because delegates compare equal by
            // target and method.
            CydaTra.Properties.Settings.Default.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(_OnSettingsPropertyChanged);
        }

        private void _OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Detaching makes the initial read run on the first load only, so later reloads do not
            // reset the icon.
            this.Loaded -= new System.Windows.RoutedEventHandler(_OnLoaded);
            _SetToolbarIcon((Datasets.Storage.StorageViewController.ContentLayout)Properties.Settings.Default.storageLastSelectedView);
        }

        private void _OnSettingsPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "storageLastSelectedView")
                _SetToolbarIcon((Datasets.Storage.StorageViewController.ContentLayout)Properties.Settings.Default.storageLastSelectedView);
            else if (e.PropertyName == "photosLastSelectedView")
                _SetToolbarIcon((Datasets.Storage.StorageViewController.ContentLayout)Properties.Settings.Default.photosLastSelectedView);
        }

        private void _SetToolbarIcon(Datasets.Storage.StorageViewController.ContentLayout layout)
        {
            switch (layout)
            {
                case Datasets.Storage.StorageViewController.ContentLayout.IconsView:
                    Image = Helpers.Image.ImageNamed("ToolbarView-Icons");
                    break;
                case Datasets.Storage.StorageViewController.ContentLayout.LargeIconsView:
                    Image = Helpers.Image.ImageNamed("ToolbarView-LargeIcons");
                    break;
                case Datasets.Storage.StorageViewController.ContentLayout.ListView:
                    Image = Helpers.Image.ImageNamed("ToolbarView-List");
                    break;
                case Datasets.Storage.StorageViewController.ContentLayout.TilesView:
                    Image = Helpers.Image.ImageNamed("ToolbarView-Tiles");
                    break;
                // Any value not matched above, including a stored number outside the named
                // members, falls back to the details icon.
                default:
                    Image = Helpers.Image.ImageNamed("ToolbarView-Details");
                    break;
            }
        }

    }
}
