// ViewKit stand-in (the maker's UI library is not served by any registry): a button drawn as the kit's ChoiceView.
using System.Windows;

namespace ViewKit
{
    public class ChoiceView : Button
    {
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(ChoiceView), new PropertyMetadata(false));

        /// <summary>Whether this is the chosen one of its group; the owner sets it.</summary>
        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
    }
}
