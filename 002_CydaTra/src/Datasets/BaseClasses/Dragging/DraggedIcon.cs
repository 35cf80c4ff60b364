using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace CydaTra.Datasets.BaseClasses.Dragging
{
    /// <summary>
    /// The picture shown under the mouse while items are dragged out of a view: the icon named
    /// ImageNamed with a badge giving ItemsCount. ResetCursors builds the cursors of the copy and
    /// move feedback from them; a refused drop shows the standard No cursor.
    /// </summary>
    public class DraggedIcon
    {
        private const int _Size = 64;

        public string ImageNamed { get; set; }
        public uint ItemsCount { get; set; }

        public Cursor CursorNo { get; private set; } = Cursors.No;
        public Cursor CursorMove { get; private set; } = Cursors.Arrow;
        public Cursor CursorCopy { get; private set; } = Cursors.Arrow;

        public void ResetCursors()
        {
            CursorMove = _CreateCursor(null);
            CursorCopy = _CreateCursor("+");
        }

        private Cursor _CreateCursor(string mark)
        {
            var visual = new DrawingVisual();
            using (var context = visual.RenderOpen())
            {
                var image = ImageNamed == null ? null : ViewKit.Image.ImageNamed(ImageNamed, _Size / 2);
                if (image != null)
                    context.DrawImage(image, new Rect(_Size / 4, _Size / 4, _Size / 2, _Size / 2));

                var badge = ItemsCount > 1 ? ItemsCount.ToString(CultureInfo.InvariantCulture) : null;
                if (mark != null)
                    badge = badge == null ? mark : mark + badge;

                if (badge != null)
                {
                    var text = new FormattedText(badge, CultureInfo.InvariantCulture, FlowDirection.LeftToRight,
                        new Typeface("Segoe UI"), 11, Brushes.White, 1.0);
                    var width = Math.Max(text.Width + 8, 18);
                    var origin = new Point(_Size - width, _Size / 4 - 9);
                    context.DrawRoundedRectangle(Brushes.Red, null, new Rect(origin, new Size(width, 18)), 9, 9);
                    context.DrawText(text, new Point(origin.X + (width - text.Width) / 2, origin.Y + (18 - text.Height) / 2));
                }
            }

            var bitmap = new RenderTargetBitmap(_Size, _Size, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(visual);

            var png = new MemoryStream();
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            encoder.Save(png);

            // A .cur file holding one PNG image, with the hot spot in the middle of the icon.
            var cursor = new MemoryStream();
            var writer = new BinaryWriter(cursor);
            writer.Write((short)0);
            writer.Write((short)2);
            writer.Write((short)1);
            writer.Write((byte)_Size);
            writer.Write((byte)_Size);
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write((short)(_Size / 2));
            writer.Write((short)(_Size / 2));
            writer.Write((int)png.Length);
            writer.Write(22);
            writer.Write(png.ToArray());
            writer.Flush();
            cursor.Position = 0;

            return new Cursor(cursor);
        }
    }
}
