/*
 * Keeps a boolean application setting and two menu items in step, so the menu offers only the
 * action that flips whether cloud music is shown.
 */
using System.Windows;
using System.Windows.Controls;
using CydaTra.Properties;

namespace CydaTra.Datasets.Medias
{
  /// <summary>
  /// Interaction logic for MediaToolbarViewMenuOptions.xaml
  /// </summary>
  public partial class MediaToolbarViewMenuOptions : Menu
  {
    public MediaToolbarViewMenuOptions()
    {
      InitializeComponent();

      // The initial state is read once here; when the setting is true only the hide item is
      // visible, otherwise only the show item.
      if (Settings.Default.showMusicInTheCloud)
      {
        _HideMusicInTheCloudItem.Visibility = Visibility.Visible;
        _ShowMusicInTheCloudItem.Visibility = Visibility.Collapsed;
      }
      else
      {
        _HideMusicInTheCloudItem.Visibility = Visibility.Collapsed;
        _ShowMusicInTheCloudItem.Visibility = Visibility.Visible;
      }
    }

    /// <summary>
    /// Sets the flag, then swaps visibility so that the hide item replaces this one.
    /// </summary>
    private void _ShowMusicInTheCloud(object sender, RoutedEventArgs e)
    {
      Settings.Default.showMusicInTheCloud = true;
      _HideMusicInTheCloudItem.Visibility = Visibility.Visible;
      _ShowMusicInTheCloudItem.Visibility = Visibility.Collapsed;
    }

    /// <summary>
    /// Mirror of the show handler: clears the flag and restores the show item.
    /// </summary>
    private void _HideMusicInTheCloud(object sender, RoutedEventArgs e)
    {
      Settings.Default.showMusicInTheCloud = false;
      _HideMusicInTheCloudItem.Visibility = Visibility.Collapsed;
      _ShowMusicInTheCloudItem.Visibility = Visibility.Visible;
    }
  }
}
