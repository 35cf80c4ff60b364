// ViewKit stand-in (the maker's UI library is not served by any registry): the brush of each text colour role.
using System.Windows;
using System.Windows.Media;

namespace ViewKit.Text
{
    internal static class TextColors
    {
        public static Brush Brush(ColorStyle style, VisualAppearance appearance)
        {
            switch (style)
            {
                case ColorStyle.Error:
                case ColorStyle.red:
                case ColorStyle.System_Red: return Colors.Color(Colors.PredefinedColor.Red, appearance);
                case ColorStyle.Warning:
                case ColorStyle.HTMLDeepOrange: return Colors.Color(Colors.PredefinedColor.Stain, appearance);
                case ColorStyle.Success:
                case ColorStyle.System_Green: return Colors.Color(Colors.PredefinedColor.SwitchButtonOnGreen, appearance);
                case ColorStyle.Primary:
                case ColorStyle.HTMLColor: return Colors.Color(Colors.PredefinedColor.used, appearance);
                default: return appearance == VisualAppearance.Dark ? Brushes.White : SystemColors.ControlTextBrush;
            }
        }
    }
}
