// ViewKit stand-in (the maker's UI library is not served by any registry): a text label: a read-only, borderless text box whose text can
// be selected, set in bold with Bold.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ViewKit
{
    public class Label : TextBox
    {
        public Label()
        {
            IsReadOnly = true;
            BorderThickness = new Thickness(0);
            Background = Brushes.Transparent;
            TextWrapping = TextWrapping.Wrap;
        }

        public bool Bold
        {
            get => FontWeight == FontWeights.Bold;
            set => FontWeight = value ? FontWeights.Bold : FontWeights.Normal;
        }
    }
}
