// ViewKit stand-in (the maker's UI library is not served by any registry): the base of the app's windows, a WPF window that carries the
// current visual appearance and registers the [DP] properties of its subclass.
using System.Windows;
using BetterDP;

namespace ViewKit
{
    public class Window : System.Windows.Window
    {
        public static readonly DependencyProperty AppearanceProperty = ViewKit.Appearance.AppearanceProperty.AddOwner(typeof(Window));

        public Window()
        {
            this.InitializeProperties();
            Appearance = ViewKit.Appearance.Shared.CurrentVisualAppearance;
        }

        public VisualAppearance Appearance
        {
            get => (VisualAppearance)GetValue(AppearanceProperty);
            set => SetValue(AppearanceProperty, value);
        }
    }
}
