// ViewKit stand-in (the maker's UI library is not served by any registry): a menu item whose Icon may be an image, a UISymbol or a
// System.Drawing.Icon; it is shown as an image of IconSize, recoloured like the text when IconIsTemplate.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ViewKit
{
    public class MenuItem : System.Windows.Controls.MenuItem
    {
        public static readonly DependencyProperty IconIsTemplateProperty = DependencyProperty.Register(
            nameof(IconIsTemplate), typeof(bool), typeof(MenuItem), new PropertyMetadata(false, (d, e) => ((MenuItem)d).UpdateIcon()));

        public static readonly DependencyProperty IconSizeProperty = DependencyProperty.Register(
            nameof(IconSize), typeof(double), typeof(MenuItem), new PropertyMetadata(16.0, (d, e) => ((MenuItem)d).UpdateIcon()));

        /// <summary>The item holds a search field: it stays open when clicked and doesn't highlight.</summary>
        public bool AsSearchField
        {
            get => StaysOpenOnClick;
            set
            {
                StaysOpenOnClick = value;
                Focusable = !value;
            }
        }

        public bool IconIsTemplate
        {
            get => (bool)GetValue(IconIsTemplateProperty);
            set => SetValue(IconIsTemplateProperty, value);
        }

        public double IconSize
        {
            get => (double)GetValue(IconSizeProperty);
            set => SetValue(IconSizeProperty, value);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == IconProperty && e.NewValue != _shown)
            {
                _source = Imaging.ToImageSource(e.NewValue);
                UpdateIcon();
            }
        }

        // The image the item was given, and the element it is shown in, so a later IconSize or IconIsTemplate redraws it.
        private ImageSource _source;
        private object _shown;

        private void UpdateIcon()
        {
            ImageSource source = _source;
            if (source == null)
                return;
            if (IconIsTemplate)
            {
                var mask = new System.Windows.Shapes.Rectangle { Width = IconSize, Height = IconSize, OpacityMask = new ImageBrush(source) };
                mask.SetBinding(System.Windows.Shapes.Shape.FillProperty, new System.Windows.Data.Binding(nameof(Foreground)) { Source = this });
                Icon = _shown = mask;
            }
            else
            {
                Icon = _shown = new System.Windows.Controls.Image { Source = source, Width = IconSize, Height = IconSize };
            }
        }
    }
}
