// ViewKit stand-in (the maker's UI library is not served by any registry): the kit's named colours, each with a light and a dark shade.
using System.Collections.Generic;
using System.Windows.Media;

namespace ViewKit
{
    public static class Colors
    {
        public enum PredefinedColor
        {
            AlertRed,
            ListHeader_Title,
            ListHeader_TitleActive,
            Red,
            RegistrationViewBackgroundColor,
            SourceGrey60,
            Stain,
            SwitchButtonOnGreen,
            TimelineBackgroundColor,
            used
        }

        // name -> light, dark (ARGB)
        private static readonly Dictionary<string, (uint Light, uint Dark)> Table = new Dictionary<string, (uint, uint)>
        {
            ["AlertRed"] = (0xFFE5484D, 0xFFFF6369),
            ["ListHeader_Title"] = (0xFF6E6E73, 0xFF98989D),
            ["ListHeader_TitleActive"] = (0xFF1D1D1F, 0xFFF5F5F7),
            ["Red"] = (0xFFFF3B30, 0xFFFF453A),
            ["RegistrationViewBackgroundColor"] = (0xFFF5F5F7, 0xFF1E1E1E),
            ["SourceGrey60"] = (0xFF999999, 0xFF666666),
            ["Stain"] = (0xFFFF9500, 0xFFFF9F0A),
            ["SwitchButtonOnGreen"] = (0xFF34C759, 0xFF30D158),
            ["TimelineBackgroundColor"] = (0xFFFFFFFF, 0xFF2A2A2A),
            ["used"] = (0xFF007AFF, 0xFF0A84FF),
            ["DiskUsageBackground"] = (0xFFE5E5EA, 0xFF3A3A3C),
            ["DiskUsageFree"] = (0xFFE5E5EA, 0xFF3A3A3C),
            ["DiskUsagePhotos"] = (0xFFFFCC00, 0xFFFFD60A),
            ["DiskUsageAudio"] = (0xFFFF2D55, 0xFFFF375F),
            ["DiskUsageVideo"] = (0xFFAF52DE, 0xFFBF5AF2),
            ["DiskUsagePodcasts"] = (0xFF5856D6, 0xFF5E5CE6),
            ["DiskUsageBooks"] = (0xFFFF9500, 0xFFFF9F0A),
            ["DiskUsageApps"] = (0xFF007AFF, 0xFF0A84FF),
            ["DiskUsageDocuments"] = (0xFF34C759, 0xFF30D158),
            ["DiskUsageLogs"] = (0xFF5AC8FA, 0xFF64D2FF),
            ["DiskUsageSystem"] = (0xFF8E8E93, 0xFF98989D),
            ["DiskUsageOther"] = (0xFFC7C7CC, 0xFF636366),
            ["WindowBackground"] = (0xFFFFFFFF, 0xFF1E1E1E),
        };

        public static SolidColorBrush Color(PredefinedColor color, VisualAppearance appearance) => Color(color.ToString(), appearance);

        /// <summary>The brush of the named colour in appearance, or null for a name the kit doesn't know.</summary>
        public static SolidColorBrush Color(string name, VisualAppearance appearance)
        {
            if (name == null || !Table.TryGetValue(name, out var shades))
                return null;
            uint argb = appearance == VisualAppearance.Dark ? shades.Dark : shades.Light;
            var brush = new SolidColorBrush(System.Windows.Media.Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb));
            brush.Freeze();
            return brush;
        }
    }
}
