/*
 * Bundles a title, subtitle and image into one object; the constructor sets all three and each
 * stays settable afterwards.
 */
using System.Windows.Media;

namespace CydaTra.WhatsNew
{
	public class WhatsNewItem
    {
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public ImageSource Image { get; set; }

        public WhatsNewItem(string title, string subtitle, ImageSource image)
        {
            Title = title;
            Subtitle = subtitle;
            Image = image;
        }
    }
}
