// Stand-in for the old licence kit's updates window: a plain WPF window. The kit's update server
// is not here, so it reports that no update is available.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using DevMateKit.DMUpdates.RSS;

namespace DevMateKit.DMUpdates.UI
{
    public class DMUpdatesWindow : Window
    {
        private readonly Image _IconImage = new Image { Width = 64, Height = 64, Margin = new Thickness(0, 0, 16, 0), VerticalAlignment = VerticalAlignment.Top };

        public BitmapSource BigIconSource
        {
            get { return _IconImage.Source as BitmapSource; }
            set { _IconImage.Source = value; }
        }

        public DMUpdatesWindow() : this("No update is available.")
        {
        }

        public DMUpdatesWindow(XMLRss xmlRss) : this("A new version is available.")
        {
        }

        private DMUpdatesWindow(string message)
        {
            Title = "Updates";
            SizeToContent = SizeToContent.WidthAndHeight;

            var closeButton = new Button { Content = "Close", MinWidth = 80, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 16, 0, 0), IsDefault = true, IsCancel = true };
            closeButton.Click += (o, e) => Close();

            var form = new StackPanel();
            form.Children.Add(new TextBlock { Text = message, MinWidth = 280 });
            form.Children.Add(closeButton);

            var content = new DockPanel { Margin = new Thickness(20) };
            content.Children.Add(_IconImage);
            content.Children.Add(form);
            Content = content;
        }
    }
}
