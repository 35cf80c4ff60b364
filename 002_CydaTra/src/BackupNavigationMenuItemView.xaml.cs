/*
 * Code-behind for one row view of the backup navigation menu: it loads its XAML and adds two bool
 * dependency properties, IsHighlighted and Bordered, both false by default, that the layout and
 * styles can bind to.
 */
using System.Windows;

namespace CydaTra
{
    public partial class BackupNavigationMenuItemView : ViewKit.ViewController
    {
        public BackupNavigationMenuItemView()
        {
            InitializeComponent();
        }

        public bool IsHighlighted { get => (bool)GetValue(IsHighlightedProperty); set => SetValue(IsHighlightedProperty, value); }
        public bool Bordered { get => (bool)GetValue(BorderedProperty); set => SetValue(BorderedProperty, value); }

        public static readonly DependencyProperty IsHighlightedProperty =
            DependencyProperty.Register(nameof(IsHighlighted), typeof(bool), typeof(BackupNavigationMenuItemView), new PropertyMetadata(false));

        public static readonly DependencyProperty BorderedProperty =
            DependencyProperty.Register(nameof(Bordered), typeof(bool), typeof(BackupNavigationMenuItemView), new PropertyMetadata(false));
    }
}
