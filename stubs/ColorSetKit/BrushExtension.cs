// Stand-in for the maker's colour helper library (not available here): a brush of the same colour
// made lighter, through the hue, saturation and lightness of the colour.
using System;
using System.Windows.Media;

namespace ColorSetKit
{
    public static class BrushExtension
    {
        /// <summary>
        /// The colour with amount (0 to 1) added to its lightness, which stops at white.
        /// </summary>
        public static SolidColorBrush ByIncreasingLightness(this SolidColorBrush brush, double amount)
        {
            Color c = brush.Color;
            double r = c.R / 255.0, g = c.G / 255.0, b = c.B / 255.0;
            double max = Math.Max(r, Math.Max(g, b)), min = Math.Min(r, Math.Min(g, b));
            double h = 0, s = 0, l = (max + min) / 2;
            if (max != min)
            {
                double d = max - min;
                s = l > 0.5 ? d / (2 - max - min) : d / (max + min);
                if (max == r) h = (g - b) / d + (g < b ? 6 : 0);
                else if (max == g) h = (b - r) / d + 2;
                else h = (r - g) / d + 4;
                h /= 6;
            }
            l = Math.Min(1, l + amount);
            double q = l < 0.5 ? l * (1 + s) : l + s - l * s, p = 2 * l - q;
            return new SolidColorBrush(Color.FromArgb(c.A, Channel(p, q, h + 1.0 / 3), Channel(p, q, h), Channel(p, q, h - 1.0 / 3)));
        }

        private static byte Channel(double p, double q, double t)
        {
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            double v = t < 1.0 / 6 ? p + (q - p) * 6 * t : t < 0.5 ? q : t < 2.0 / 3 ? p + (q - p) * (2.0 / 3 - t) * 6 : p;
            return (byte)Math.Round(v * 255);
        }
    }
}
