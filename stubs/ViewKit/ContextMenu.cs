// ViewKit stand-in (the maker's UI library is not served by any registry): a context menu that carries the current visual appearance.
using System.Windows;

namespace ViewKit
{
    public class ContextMenu : System.Windows.Controls.ContextMenu
    {
        public static readonly DependencyProperty AppearanceProperty = ViewKit.Appearance.AppearanceProperty.AddOwner(typeof(ContextMenu));

        public ContextMenu()
        {
            Appearance = ViewKit.Appearance.Shared.CurrentVisualAppearance;
        }

        public VisualAppearance Appearance
        {
            get => (VisualAppearance)GetValue(AppearanceProperty);
            set => SetValue(AppearanceProperty, value);
        }
    }
}
