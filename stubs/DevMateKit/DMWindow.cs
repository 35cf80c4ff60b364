// Stand-in for the old licence kit's window base: a plain WPF window with the kit's big icon on the
// left of its form.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace DevMateKit
{
    public abstract class DMWindow : Window
    {
        private readonly Image _IconImage = new Image { Width = 64, Height = 64, Margin = new Thickness(0, 0, 16, 0), VerticalAlignment = VerticalAlignment.Top };

        public BitmapSource BigIconSource
        {
            get { return _IconImage.Source as BitmapSource; }
            set { _IconImage.Source = value; }
        }

        protected DMWindow(string title)
        {
            Title = title;
            SizeToContent = SizeToContent.WidthAndHeight;
        }

        protected void SetForm(UIElement form)
        {
            var content = new DockPanel { Margin = new Thickness(20) };
            content.Children.Add(_IconImage);
            content.Children.Add(form);
            Content = content;
        }
    }
}
