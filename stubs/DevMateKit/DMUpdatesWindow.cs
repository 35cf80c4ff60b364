// Stand-in for the old licence kit's updates window: a plain WPF window. The kit's update server
// is not here, so it reports that no update is available.
using System.Windows;
using System.Windows.Controls;
using DevMateKit.DMUpdates.RSS;

namespace DevMateKit.DMUpdates.UI
{
    public class DMUpdatesWindow : DMWindow
    {
        public DMUpdatesWindow() : this("No update is available.")
        {
        }

        public DMUpdatesWindow(XMLRss xmlRss) : this("A new version is available.")
        {
        }

        private DMUpdatesWindow(string message) : base("Updates")
        {
            var closeButton = new Button { Content = "Close", MinWidth = 80, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 16, 0, 0), IsDefault = true, IsCancel = true };
            closeButton.Click += (o, e) => Close();

            var form = new StackPanel();
            form.Children.Add(new TextBlock { Text = message, MinWidth = 280 });
            form.Children.Add(closeButton);

            SetForm(form);
        }
    }
}
