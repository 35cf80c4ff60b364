// ViewKit stand-in (the maker's UI library is not served by any registry): a button drawn as the kit's ChoiceView; the selected one
// has a highlighted border.
using System.Windows;

namespace ViewKit
{
    public class ChoiceView : Button
    {
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(ChoiceView),
            new PropertyMetadata(false, (d, e) => ((ChoiceView)d).ShowSelection()));

        /// <summary>Whether this is the chosen one of its group; the owner sets it.</summary>
        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }

        private void ShowSelection()
        {
            if (IsSelected)
            {
                BorderBrush = SystemColors.HighlightBrush;
                BorderThickness = new Thickness(2);
            }
            else
            {
                ClearValue(BorderBrushProperty);
                ClearValue(BorderThicknessProperty);
            }
        }
    }
}
