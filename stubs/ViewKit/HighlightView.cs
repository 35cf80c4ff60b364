// ViewKit stand-in (the maker's UI library is not served by any registry): a content view that shows a highlight while the mouse is over it.
using System.Windows.Controls;
using System.Windows.Media;

namespace ViewKit
{
    public class HighlightView : ContentControl
    {
        protected override void OnMouseEnter(System.Windows.Input.MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            Background = new SolidColorBrush(Color.FromArgb(0x20, 0x80, 0x80, 0x80));
        }

        protected override void OnMouseLeave(System.Windows.Input.MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            ClearValue(BackgroundProperty);
        }
    }
}
