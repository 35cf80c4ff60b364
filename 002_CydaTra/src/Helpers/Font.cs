namespace CydaTra.Helpers {
    using System;
    using System.IO;
    using System.Windows.Markup;
    using System.Windows.Media;

    /// <summary>
    /// This XAML extension yields a file Uri inside the Windows fonts folder, e.g. "segoeui.ttf"
    /// becomes "&lt;Windows&gt;\Fonts\segoeui.ttf". FontName must be the font file name; the file's
    /// existence is not checked.
    /// </summary>
    public class Font: MarkupExtension {

        /// <summary>
        /// Name of the system font to use, without folder part.
        /// </summary>
        public string FontName {
            get;
            set;
        }

        /// <summary>
        /// Constructs a Font markup extension with the specified system font name,
        /// without folder part.
        /// </summary>
        /// <param name="fontName">System font name, without folder part.</param>
        public Font(string fontName) {
            FontName = fontName;
        }

        /// <summary>
        /// Returns the Uri of the specified system font, without folder part.
        /// </summary>
        /// <param name="fontName">System font name, without folder part.</param>
        /// <returns>Uri of the font.</returns>
        public static Uri FontUri(string fontName) {
             return new Uri(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), fontName));
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return Font.FontUri(FontName);
        }
    }
}
