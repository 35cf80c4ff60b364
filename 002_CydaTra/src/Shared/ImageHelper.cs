using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace CydaTra.Shared
{
	/// <summary>
	/// Makes the thumbnails the toolkit asks for through its resize callback
	/// (Configuration.SetConfigurationForType): the image at sourcePath, scaled so that its longer
	/// side is at most maxSize, saved at destinationPath as PNG or JPEG after its extension.
	/// </summary>
	public static class ImageHelper
	{
		public static bool GenerateThumbnail(string sourcePath, string destinationPath, int maxSize)
		{
			try
			{
				using (var source = System.Drawing.Image.FromFile(sourcePath))
				{
					double scale = Math.Min(1.0, (double)maxSize / Math.Max(source.Width, source.Height));
					int width = Math.Max(1, (int)Math.Round(source.Width * scale));
					int height = Math.Max(1, (int)Math.Round(source.Height * scale));
					using (var thumbnail = new Bitmap(width, height))
					{
						using (var graphics = Graphics.FromImage(thumbnail))
						{
							graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
							graphics.DrawImage(source, 0, 0, width, height);
						}
						var format = string.Equals(Path.GetExtension(destinationPath), ".png", StringComparison.OrdinalIgnoreCase) ? ImageFormat.Png : ImageFormat.Jpeg;
						thumbnail.Save(destinationPath, format);
					}
				}
				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
