/*
 * Shows a small badge with a title and an optional icon, sized once when the control first loads.
 * The BadgeSize and Icon values present at that moment decide the image and font size, the corner
 * radius, and whether the image is hidden.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BetterDP;

namespace CydaTra.Datasets.Photos
{
    public partial class PhotoBadge : UserControl
    {
        static PhotoBadge()
        {
            DP.InitializeProperties(typeof(PhotoBadge));
        }

        public PhotoBadge()
        {
            InitializeComponent();
            Loaded += _PhotosBadge_Loaded;
        }

        private void _PhotosBadge_Loaded(object sender, RoutedEventArgs e)
        {
            // Detaches itself so the sizing below runs only on the first load, so changing
            // BadgeSize or Icon afterwards does not update the layout.
            Loaded -= _PhotosBadge_Loaded;
            if (BadgeSize == Size.Small)
            {
                _Image.Width = 10;
                _Image.Height = 10;
                _Label.FontSize = 10;
                _Border.CornerRadius = new CornerRadius(2);
            }
            else
            {
                _Image.Width = 12;
                _Image.Height = 12;
                _Label.FontSize = 12;
                _Border.CornerRadius = new CornerRadius(3);
            }

            // This only collapses the image, and nothing here makes it visible again.
            if (Icon is null)
            {
                _Image.Visibility = Visibility.Collapsed;
            }
        }

        [DP]
        public string Title
        {
            get => this.Get<string>();
            set => this.Set(value);
        }

        [DP]
        public ImageSource Icon
        {
            get => this.Get<ImageSource>();
            set => this.Set(value);
        }

        public enum Size
        {
            Normal,
            Small
        }

        [DP]
        public Size BadgeSize
        {
            get => this.Get<Size>();
            set => this.Set(value);
        }
    }
}
