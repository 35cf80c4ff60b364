// ViewKit stand-in (the maker's UI library is not served by any registry): the current visual appearance, handed down the visual tree
// through the inherited Appearance property; each of the kit's windows takes the appearance's background and text colour.
using System;
using System.Windows;

namespace ViewKit
{
    public class Appearance
    {
        public static readonly DependencyProperty AppearanceProperty = DependencyProperty.RegisterAttached(
            "Appearance", typeof(VisualAppearance), typeof(Appearance),
            new FrameworkPropertyMetadata(VisualAppearance.Light, FrameworkPropertyMetadataOptions.Inherits, (d, e) => Paint(d as Window, (VisualAppearance)e.NewValue)));

        private static void Paint(Window window, VisualAppearance appearance)
        {
            if (window == null)
                return;
            window.Background = Colors.Color("WindowBackground", appearance);
            window.Foreground = Text.TextColors.Brush(Text.ColorStyle.Text, appearance);
        }

        public static Appearance Shared { get; } = new Appearance();

        private VisualAppearance _current = VisualAppearance.Light;

        /// <summary>Raised after CurrentVisualAppearance changes.</summary>
        public event Action CurrentVisualAppearanceChanged;

        /// <summary>The appearance of the application's windows; setting it restyles each open window.</summary>
        public VisualAppearance CurrentVisualAppearance
        {
            get => _current;
            set
            {
                _current = value;
                CurrentVisualAppearanceChanged?.Invoke();
                if (Application.Current == null)
                    return;
                foreach (System.Windows.Window window in Application.Current.Windows)
                    window.SetValue(AppearanceProperty, value);
            }
        }
    }
}
