using System;
using System.IO;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;

using NORSANEX;

namespace CydaTra.Helpers
{
    /// <summary>
    /// Puts a message text that the toolkit split into pieces into a TextBlock. Each pair is a piece: first is its
    /// text, second the path of the emoji image that shows it (the emoji cache that Configuration has the native
    /// EmojiHelper fill), empty for plain text; an emoji whose image is missing shows as its text.
    /// </summary>
    public class AppleEmojis
    {
        public static AppleEmojis Instance { get; } = new AppleEmojis();

        AppleEmojis()
        {
        }

        public void VectorToTextBlock(String_String_Pair_Vector pieces, TextBlock textBlock, int emojiSize)
        {
            foreach (String_String_Pair piece in pieces)
            {
                string image = piece.second;
                if (!string.IsNullOrEmpty(image) && File.Exists(image))
                {
                    var emoji = new System.Windows.Controls.Image
                    {
                        Source = new BitmapImage(new Uri(image, UriKind.Absolute)),
                        Width = emojiSize,
                        Height = emojiSize,
                        ToolTip = piece.first
                    };
                    textBlock.Inlines.Add(new InlineUIContainer(emoji) { BaselineAlignment = System.Windows.BaselineAlignment.Center });
                }
                else
                {
                    textBlock.Inlines.Add(new Run(piece.first));
                }
            }
        }
    }
}
