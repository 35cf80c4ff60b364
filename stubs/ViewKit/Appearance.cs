// ViewKit stand-in (the maker's UI library is not served by any registry): the current visual appearance, handed down the visual tree
// through the inherited Appearance property.
using System;
using System.Windows;

namespace ViewKit
{
    public class Appearance
    {
        public static readonly DependencyProperty AppearanceProperty = DependencyProperty.RegisterAttached(
            "Appearance", typeof(VisualAppearance), typeof(Appearance),
            new FrameworkPropertyMetadata(VisualAppearance.Light, FrameworkPropertyMetadataOptions.Inherits));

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

        public static VisualAppearance GetAppearance(DependencyObject obj) => (VisualAppearance)obj.GetValue(AppearanceProperty);

        public static void SetAppearance(DependencyObject obj, VisualAppearance value) => obj.SetValue(AppearanceProperty, value);
    }
}
