// ViewKit stand-in (the maker's UI library is not served by any registry): a named symbol of the kit's icon set, as a WPF image and as
// a GDI icon, both loaded on first use.
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ViewKit
{
    public class UISymbol
    {
        private readonly Lazy<System.Drawing.Icon> _icon;

        public UISymbol(string name)
        {
            Name = name;
            Image = new Lazy<ImageSource>(() => ViewKit.Image.ImageNamed(name));
            _icon = new Lazy<System.Drawing.Icon>(() => Imaging.BitmapSourceToIcon(Image.Value as BitmapSource));
        }

        public string Name { get; }

        public Lazy<ImageSource> Image { get; }

        public System.Drawing.Icon Icon => _icon.Value;

        public override string ToString() => Name;
    }
}
