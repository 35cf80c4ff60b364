using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace CydaTra.Datasets.Photos
{
    /// <summary>
    /// Extension methods for strings the photo views lay out.
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// The size the text takes in the given font when it wraps at width; a width of zero, less,
        /// or infinity leaves it on one line. A null text measures as empty.
        /// </summary>
        public static Size SizeConstrainedToWidth(this string text, double width, Typeface typeface, double fontSize)
        {
            var formattedText = new FormattedText(text ?? "", CultureInfo.CurrentUICulture, FlowDirection.LeftToRight,
                typeface, fontSize, Brushes.Black, 1.0);
            if (width > 0 && !double.IsInfinity(width))
            {
                formattedText.MaxTextWidth = width;
            }
            return new Size(formattedText.WidthIncludingTrailingWhitespace, formattedText.Height);
        }
    }
}
