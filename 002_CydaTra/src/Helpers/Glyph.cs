namespace CydaTra.Helpers {
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Markup;
    using System.Windows.Media;

    /// <summary>
    /// Helper that goes into any TinyGlyphRun.GlyphIndices property, for example:
    /// <TinyGlyphRun AdvanceWidths="{helpers:Glyph Text='hello world', FontUri={{helpers:Font Name='Segoe UI'}}, FontSize=13}" />
    /// </summary>
    public class Glyph: MarkupExtension {

        /// <summary>
        /// Specified text.
        /// </summary>
        public string Text {
            get;
            set;
        }

        /// <summary>
        /// Uri of the font to use. Use Font: Font("Segoe UI").
        /// </summary>
        public Uri FontUri {
            get;
            set;
        }

        /// <summary>
        /// Current font size.
        /// </summary>
        public double FontSize {
            get;
            set;
        }

        /// <summary>
        /// Constructor: set Text and FontUri afterwards.
        /// </summary>
        public Glyph() {
        }

        /// <summary>
        /// Constructs a Glyph helper with the specified text.
        /// </summary>
        /// <param name="text">Specified text.</param>
        public Glyph(string text) {
            Text = text;
        }

        /// <summary>
        /// The glyph indices for the specified text and font Uri.
        /// </summary>
        /// <param name="text">Specified text.</param>
        /// <param name="fontUri">Uri of the font to use. Use Font: Font("Segoe UI").</param>
        /// <returns>Glyph indices.</returns>
        public static List<UInt16> GlyphIndices(string text, Uri fontUri) {
            // Text must be set; a null text throws below.
            List<UInt16> glyphIndices = new List<UInt16>();
            GlyphTypeface glyphTypeface = new GlyphTypeface(fontUri);
            // Characters missing from the font are skipped, so the list can be shorter than text.
            // It stays in step with AdvanceWidths, which skips the same characters.
            foreach (char character in text.ToCharArray()) {
                UInt16 glyphIndex;
                if (glyphTypeface.CharacterToGlyphMap.TryGetValue(character, out glyphIndex)) {
                    glyphIndices.Add(glyphIndex);
                }
            }
            return glyphIndices;
        }

        /// <summary>
        /// The advance widths for the specified text, font Uri and size.
        /// </summary>
        /// <param name="text">Specified text.</param>
        /// <param name="fontUri">Uri of the font to use. Use Font: Font("Segoe UI").</param>
        /// <param name="fontSize">Current font size.</param>
        /// <returns>Advance widths.</returns>
        public static List<double> AdvanceWidths(string text, Uri fontUri, double fontSize) {
            List<double> advanceWidths = new List<double>();
            GlyphTypeface glyphTypeface = new GlyphTypeface(fontUri);
            foreach (char character in text.ToCharArray()) {
                UInt16 glyphIndex;
                if (glyphTypeface.CharacterToGlyphMap.TryGetValue(character, out glyphIndex)) {
                    // Advance widths are in em units, so multiplying by fontSize gives
                    // device-independent pixels, e.g. 0.5 em at size 13 gives 6.5.
                    double advanceWidth = glyphTypeface.AdvanceWidths[glyphIndex] * fontSize;
                    advanceWidths.Add(advanceWidth);
                }
            }
            return advanceWidths;
        }

        /// <summary>
        /// Returns either the glyph indicides or the advance widths, depending on the target property.
        /// </summary>
        /// <param name="serviceProvider">Value provider that is bound to the target property.</param>
        /// <returns>List of UInt16 (glyph indices) or List of double (advance widths), depending on the target property.</returns>
        public override object ProvideValue(IServiceProvider serviceProvider) {
            IProvideValueTarget provideValueTarget = serviceProvider as IProvideValueTarget;
            // The target property is matched by its name text, so one extension can serve both
            // GlyphIndices and AdvanceWidths, and any other property gets null. serviceProvider
            // must supply IProvideValueTarget, otherwise this throws.
            if (provideValueTarget.TargetProperty.ToString().Contains("GlyphIndices")) {
                return Glyph.GlyphIndices(Text, FontUri);
            } else if (provideValueTarget.TargetProperty.ToString().Contains("AdvanceWidths")) {
                return Glyph.AdvanceWidths(Text, FontUri, FontSize);
            }
            return null;
        }
    }
}
