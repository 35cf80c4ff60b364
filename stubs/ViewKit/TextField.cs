// ViewKit stand-in (the maker's UI library is not served by any registry): a single-line text field that shows its Placeholder while empty;
// Small makes it compact, BrightBackground gives it a white ground.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ViewKit
{
    public class TextField : TextBox
    {
        private string _placeholder;
        private bool _brightBackground;

        public TextField()
        {
            TextChanged += (sender, e) => UpdateBackground();
        }

        public string Placeholder
        {
            get => _placeholder;
            set { _placeholder = value; UpdateBackground(); }
        }

        public bool BrightBackground
        {
            get => _brightBackground;
            set { _brightBackground = value; UpdateBackground(); }
        }

        public bool Small
        {
            get => FontSize < SystemFonts.MessageFontSize;
            set => FontSize = value ? SystemFonts.MessageFontSize - 1 : SystemFonts.MessageFontSize;
        }

        private void UpdateBackground()
        {
            Brush ground = BrightBackground ? Brushes.White : SystemColors.WindowBrush;
            if (string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(Placeholder))
            {
                var hint = new TextBlock { Text = Placeholder, Foreground = Brushes.Gray, Background = ground, FontSize = FontSize, Padding = new Thickness(2, 0, 0, 0) };
                Background = new VisualBrush(hint) { Stretch = Stretch.None, AlignmentX = AlignmentX.Left, AlignmentY = AlignmentY.Center };
            }
            else
            {
                Background = ground;
            }
        }
    }
}
