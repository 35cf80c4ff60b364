/*
 * Builds the WPF images, status symbols, tooltips and sort keys that represent a device or one of
 * its backups in the interface. Model icons come from the device's icon file. When a screenshot is
 * available, it is composited onto that picture at the device's screen rectangle with
 * System.Drawing and then converted to an ImageSource through a GDI bitmap handle. Backups, and
 * devices whose icon file is missing or fails to load, get a drawn sketch instead: a dashed
 * rounded outline on a 512 pixel canvas whose screen area is either filled or holds the
 * screenshot. The asynchronous Icon overloads run the same synchronous path on a task, freeze the
 * result and pass it to a completion, on the given dispatcher when there is one.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using NORSANEX;
using ViewKit;
using Color = System.Drawing.Color;
using DashStyle = System.Drawing.Drawing2D.DashStyle;
using Image = System.Drawing.Image;
using Imaging = System.Windows.Interop.Imaging;
using Pen = System.Drawing.Pen;

namespace CydaTra
{
	public static class DeviceIcon
	{
		/// <summary>
		/// Frees the GDI bitmap handle returned by Bitmap.GetHbitmap. The combine methods call it
		/// once the handle has been copied into a BitmapSource; otherwise each rendered icon would
		/// leave a GDI object allocated.
		/// </summary>
		[DllImport("gdi32.dll")]
		static extern bool DeleteObject(IntPtr p);

		/// <summary>
		/// Fallback image for when no real model picture is usable. Backups get the filled sketch
		/// drawn at their screen size. Other devices get a bundled image chosen by the first
		/// product-type substring that matches, checked in the order iPad, iPod, RealityDevice,
		/// with the iPhone sketch as the catch-all.
		/// </summary>
		static System.Windows.Media.ImageSource SketchyIcon(NORSANEX.Device device)
		{
			if (device.type() == NORSANEX.Device.Type.Backup)
			{
				Image image = SketchyBackupImage(device, true).Image;

				if (image != null)
					return ViewKit.Imaging.ImageToImageSource(image);

				return null;
			}

			if (device.productType().Contains("iPad"))
				return ViewKit.Image.ImageNamed("SketchyiPad");
			
			if (device.productType().Contains("iPod"))
				return ViewKit.Image.ImageNamed("SketchyiPod");

			if (device.productType().Contains("RealityDevice"))
				return ViewKit.Image.ImageNamed("SketchyVision");

			return ViewKit.Image.ImageNamed("SketchyiPhone");
		}

		/// <summary>
		/// Falls back to SketchyIcon for backups, for an empty or missing icon path, and when
		/// loading the file yields null.
		/// </summary>
		public static System.Windows.Media.ImageSource ModelIcon(NORSANEX.Device device)
		{
			if (device.type() == NORSANEX.Device.Type.Backup)
				return SketchyIcon(device);

			if (device.iconPath() == null || device.iconPath().Length == 0 || !System.IO.File.Exists(device.iconPath()))
				return SketchyIcon(device);

			return ViewKit.Imaging.ImageSourceFromFile(device.iconPath()) ?? SketchyIcon(device);
		}

		/// <summary>
		/// A Full or Encrypted backup that is an iOSDevice with a backup object gets a symbol
		/// telling a detached backup from one still linked to its device. Everything else,
		/// including such backups with no backup object, is resolved by the kind and reachability
		/// overload.
		/// </summary>
		public static System.Drawing.Icon AccessoryImage(NORSANEX.Device device)
		{
			if (device.type() == NORSANEX.Device.Type.Backup)
			{
				if (device.kind() == NORSANEX.Device.Kind.Full || device.kind() == NORSANEX.Device.Kind.Encrypted)
				{
					var backup = (device as iOSDevice)?.getBackup().unsafePointer();
					if (backup != null)
					{
						if (!backup.linkedToDevice())
							return ViewKit.UISymbols.BackupDetached_Stroke_Template.Icon;

						return ViewKit.UISymbols.BackupFull_Stroke_Template.Icon;
					}
				}
			}

			return AccessoryImage(device.kind(), device.reachabilityStatus());
		}

		/// <summary>
		/// Kind takes precedence over reachability: Full and Encrypted map to the plain backup
		/// symbol and Blueprint to the editable one whatever the connection state. Only other kinds
		/// look at reachability, and an unlisted status falls back to the full-backup symbol.
		/// </summary>
		public static System.Drawing.Icon AccessoryImage(NORSANEX.Device.Kind kind, NORSANEX.Device.ReachabilityStatus reachability)
		{
			switch (kind)
			{
				case NORSANEX.Device.Kind.Full:
				case NORSANEX.Device.Kind.Encrypted:
					return ViewKit.UISymbols.Backup_Stroke_Template.Icon;

				case NORSANEX.Device.Kind.Blueprint:
					return ViewKit.UISymbols.BackupEditable_Stroke_Template.Icon;

				default:
					switch (reachability)
					{
						case NORSANEX.Device.ReachabilityStatus.Probing:
							return ViewKit.UISymbols.CommonStatusWifiSearching_Template.Icon;

						case NORSANEX.Device.ReachabilityStatus.USB:
							return ViewKit.UISymbols.CommonStatusUsbBold_Template.Icon;

						case NORSANEX.Device.ReachabilityStatus.WIFI:
							return ViewKit.UISymbols.CommonStatusWifi_Template.Icon;

						case NORSANEX.Device.ReachabilityStatus.Sleep:
							return ViewKit.UISymbols.Sleep_Stroke_Template.Icon;

						default:
							return ViewKit.UISymbols.BackupFull_Stroke_Template.Icon;
					}
			}
		}

		/// <summary>
		/// linkedToDevice is false whenever the device is not an iOSDevice or has no backup object,
		/// so a Full or Encrypted device in that situation is labelled as an archived backup. The
		/// final label covers the kinds and reachability states not listed.
		/// </summary>
		public static string AccessoryImageTooltip(NORSANEX.Device device)
		{
			bool linkedToDevice = (device as iOSDevice)?.getBackup().unsafePointer()?.linkedToDevice() ?? false;

			switch (device.kind())
			{
				case NORSANEX.Device.Kind.Full:
				case NORSANEX.Device.Kind.Encrypted:
					if (!linkedToDevice)
						return L10N.Localize("ArchivedBackup(Status)_Label");

					return L10N.Localize("CurrentBackup(Status)_Label");

				case NORSANEX.Device.Kind.Blueprint:
					return L10N.Localize("Blueprint(Status)_Label");
			}

			switch (device.reachabilityStatus())
			{
				case NORSANEX.Device.ReachabilityStatus.Probing:
					return L10N.Localize("LookingForDevice(Status)_Label");

				case NORSANEX.Device.ReachabilityStatus.USB:
					return L10N.Localize("ConnectedViaUSB(Status)_Label");

				case NORSANEX.Device.ReachabilityStatus.WIFI:
					return L10N.Localize("ConnectedViaWiFi(Status)_Label");

				case NORSANEX.Device.ReachabilityStatus.Sleep:
					return L10N.Localize("WiFiSleep(Status)_Label");
			}

			return L10N.Localize("Backup(Status)_Label");
		}

		/// <summary>
		/// Non-backup devices get 10 to 50 by reachability and backups get 80 to 100, so in
		/// ascending order every non-backup device comes before every backup. Among backups, kinds
		/// other than Full and Encrypted sort first (80), then detached ones (90), then linked ones
		/// (100).
		/// </summary>
		public static int AccessoryImageSortId(NORSANEX.Device device)
		{
			if (device.type() == Device.Type.Backup)
			{
				bool linkedToDevice = (device as iOSDevice)?.getBackup().unsafePointer()?.linkedToDevice() ?? false;

				switch (device.kind())
				{
					case NORSANEX.Device.Kind.Full:
					case NORSANEX.Device.Kind.Encrypted:
						if (!linkedToDevice)
							return 90;

						return 100;
					default:
						return 80;
				}
			}

			switch (device.reachabilityStatus())
			{
				case NORSANEX.Device.ReachabilityStatus.Probing:
					return 10;

				case NORSANEX.Device.ReachabilityStatus.USB:
					return 20;

				case NORSANEX.Device.ReachabilityStatus.WIFI:
					return 30;

				case NORSANEX.Device.ReachabilityStatus.Sleep:
					return 40;

				default:
					return 50;
			}
		}

		public static System.Windows.Media.ImageSource Icon(NORSANEX.Device device, ScreenshotType type)
		{
			return Icon(device, type, false);
		}

		/// <summary>
		/// An explicit lock or home screen request wins over the live flag; Auto uses the live or
		/// the current screenshot depending on that flag.
		/// </summary>
		public static System.Windows.Media.ImageSource Icon(NORSANEX.Device device, ScreenshotType type, bool live) 
		{
			string screenshotPath;

			if (type == ScreenshotType.LockScreen)
				screenshotPath = device.lockScreenPath();
			else if (type == ScreenshotType.HomeScreen)
				screenshotPath = device.homeScreenPath();
			else if (live)
				screenshotPath = device.liveScreenshot();
			else
				screenshotPath = device.currentScreenshot();

			// Grayscale is requested only for Encrypted devices drawn from a stored screenshot, so
			// a live screenshot always keeps its colour; DrawScreen ignores the flag for
			// backup-type devices.
			return DrawScreen(screenshotPath, device, (device.kind() == NORSANEX.Device.Kind.Encrypted && !live));
		}

		public static System.Windows.Media.ImageSource Icon(NORSANEX.Device device, NORSANEX.VersionedBackupInfo info)
		{
			return Icon(device, info, ScreenshotType.Auto);
		}

		/// <summary>
		/// Auto here means the backup info's default screenshot. The image is always built by
		/// DrawBackupScreen, whatever the device's type.
		/// </summary>
		public static System.Windows.Media.ImageSource Icon(NORSANEX.Device device, NORSANEX.VersionedBackupInfo info, ScreenshotType type)
		{
			string screenshotPath;

			if (type == ScreenshotType.HomeScreen)
				screenshotPath = info.homeScreenPath();
			else if (type == ScreenshotType.LockScreen)
				screenshotPath = info.lockScreenPath();
			else
				screenshotPath = info.defaultScreenshotPath();

			return DrawBackupScreen(screenshotPath, device);
		}

		public static void Icon(NORSANEX.Device device, ScreenshotType type, System.Windows.Threading.Dispatcher dispatcher, Action<System.Windows.Media.ImageSource> completion)
		{
			Icon(device, type, false, dispatcher, completion);
		}

		/// <summary>
		/// Rendering happens on a new task, and Freeze makes the WPF ImageSource usable from
		/// threads other than the one that created it. With no dispatcher the completion runs on
		/// the worker thread. Otherwise Dispatcher.Invoke runs it on the dispatcher's thread and
		/// blocks the task until it returns. A null result is passed through as is.
		/// </summary>
		public static void Icon(NORSANEX.Device device, ScreenshotType type, bool live, System.Windows.Threading.Dispatcher dispatcher, Action<System.Windows.Media.ImageSource> completion)
		{
			new System.Threading.Tasks.Task(() => {
				var image = Icon(device, type, live);

				image?.Freeze();

				if (dispatcher == null)
					completion?.Invoke(image);
				else
					dispatcher.Invoke(() => {
						completion?.Invoke(image);
					});
			}).Start();
		}

		public static void Icon(NORSANEX.Device device, NORSANEX.VersionedBackupInfo info, System.Windows.Threading.Dispatcher dispatcher, Action<System.Windows.Media.ImageSource> completion)
		{
			Icon(device, info, ScreenshotType.Auto, dispatcher, completion);
		}

		public static void Icon(NORSANEX.Device device, NORSANEX.VersionedBackupInfo info, ScreenshotType type, System.Windows.Threading.Dispatcher dispatcher, Action<System.Windows.Media.ImageSource> completion)
		{
			// The task works on a new VersionedBackupInfo constructed from info on the calling
			// thread before the task starts, not on the caller's object.
			NORSANEX.VersionedBackupInfo copy = new NORSANEX.VersionedBackupInfo(info);

			new System.Threading.Tasks.Task(() => {
				var image = Icon(device, copy, type);

				image?.Freeze();

				if (dispatcher == null)
					completion?.Invoke(image);
				else
					dispatcher.Invoke(() => {
						completion?.Invoke(image);
					});
			}).Start();
		}

		public static void Icon(NORSANEX.Device device, System.Windows.Threading.Dispatcher dispatcher, Action<System.Windows.Media.ImageSource> completion)
		{
			Icon(device, false, dispatcher, completion);
		}

		public static void Icon(NORSANEX.Device device, bool live, System.Windows.Threading.Dispatcher dispatcher, Action<System.Windows.Media.ImageSource> completion)
		{
			Icon(device, ScreenshotType.Auto, live, dispatcher, completion);
		}

		/// <summary>
		/// Looks for a sibling of the icon file with "-clear" inserted before the extension, so
		/// "model.png" becomes "model-clear.png" and an extensionless "model" becomes
		/// "model-clear". Any failure, such as a null icon path or an unreadable file, yields null,
		/// and the caller owns the returned image.
		/// </summary>
		static System.Drawing.Image ClearImage(NORSANEX.Device device)
		{
			try
			{
				string iconPath = device.iconPath();
				string iconExtension = System.IO.Path.GetExtension(iconPath);
				string clearIconPath = iconPath.Substring(0, iconPath.Length - iconExtension.Length) + "-clear" + iconExtension;

				if (System.IO.File.Exists(clearIconPath))
					return System.Drawing.Image.FromFile(clearIconPath);
			}
			catch
			{
			}

			return null;
		}

		/// <summary>
		/// If the screenshot cannot be loaded, including for a null or missing path, the catch
		/// falls through to the filled sketch at its screen size; otherwise the screenshot goes
		/// into the unfilled sketch.
		/// </summary>
		static System.Windows.Media.ImageSource DrawBackupScreen(string screenPath, NORSANEX.Device device)
		{
			try
			{
				using (Image screenshot = System.Drawing.Image.FromFile(screenPath))
				{
					SketchyImage sketchyImage = SketchyBackupImage(device, false);
					NORSANEX.iOSDevice iOSDevice = device as NORSANEX.iOSDevice;

					// The screenshot is grayscaled only for an iOSDevice whose backup object
					// exists and reports that it is not linked; a missing backup object counts as
					// linked.
					return CombineSketchyImages(sketchyImage, screenshot, device is NORSANEX.iOSDevice && (iOSDevice.getBackup().unsafePointer()?.linkedToDevice() ?? true) == false);
				}
			}
			catch
			{
			}

			return SketchyBackupImage(device, true).Image.ImageToImageSource();;
		}

		/// <summary>
		/// Backup-type devices go to DrawBackupScreen and ignore grayscale, and a missing icon file
		/// gives the sketch.
		/// </summary>
		static System.Windows.Media.ImageSource DrawScreen(string screenPath, NORSANEX.Device device, bool grayscale)
		{
			if (device.type() == NORSANEX.Device.Type.Backup)
				return DrawBackupScreen(screenPath, device);
			
			if (device.iconPath() == null || device.iconPath().Length == 0 || !System.IO.File.Exists(device.iconPath()))
				return SketchyIcon(device);

			try
			{
				using (Image device_ = System.Drawing.Image.FromFile(device.iconPath()))
				{
					// Without a usable screenshot file, or when compositing fails, the bare model
					// picture is returned; a failure to load the model picture itself falls
					// through to the sketch.
					if (screenPath.Length > 0 && System.IO.File.Exists(screenPath))
					{
						try
						{
							using (Image screenshot = System.Drawing.Image.FromFile(screenPath))
							{
								// When a "-clear" variant exists, it replaces the model picture
								// and is drawn on top of the screenshot rather than under it. It
								// is disposed here because CombineImages only reads it.
								Image clearImage = ClearImage(device);
								var image = CombineImages(clearImage ?? device_, screenshot, device.screenRect(), grayscale, clearImage != null);

								clearImage?.Dispose();

								return image;
							}
						}
						catch
						{
						}
					}

					return device_.ImageToImageSource();
				}
			}
			catch
			{
			}

			return SketchyIcon(device);
		}

        /// <summary>
        /// Returns a new bitmap of the same size holding the image clipped to a rounded rectangle,
        /// with pixels outside the clip left transparent; the caller owns the result.
        /// </summary>
        static Image ImageRoundCorners(Image image, int cornerRadius)
        {
            GraphicsPath gp = RoundedRect(new Rectangle(0, 0, image.Width, image.Height), cornerRadius);
            Bitmap b = new Bitmap(image.Width, image.Height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.SetClip(gp);
				g.DrawImage(image, 0, 0);
            }
            return b;
        }

		/// <summary>
		/// Stretches the screenshot to exactly the sketch's centred screen rectangle, without
		/// keeping the aspect ratio. It rounds the corners with radius 20 to match the screen fill
		/// in SketchyBackupImage and draws the result over the sketch. Unlike CombineImages,
		/// grayscale affects only the screenshot, not the outline.
		/// </summary>
		static System.Windows.Media.ImageSource CombineSketchyImages(SketchyImage sketchyImage, Image screenshot, bool grayscale)
		{
			IntPtr iconAndScreen_ptr = IntPtr.Zero;
			Bitmap icon_Screen_AndMask = new Bitmap(sketchyImage.Image.Width, sketchyImage.Image.Height);
			System.Windows.Media.ImageSource imageSource = null;
			Bitmap _screen = new Bitmap(screenshot, sketchyImage.Rect.Width, sketchyImage.Rect.Height);

			try
			{
				// If GrayscaleBitmap returns null, the colour screenshot is kept.
				if (grayscale)
					_screen = _screen.GrayscaleBitmap() ?? _screen;


				using (Graphics graphics = Graphics.FromImage(icon_Screen_AndMask))
				{
					graphics.DrawImage(sketchyImage.Image, 0, 0);
					graphics.DrawImage(ImageRoundCorners(_screen, 20), sketchyImage.Rect.X, sketchyImage.Rect.Y);
				}

				// The HBITMAP round trip turns the GDI+ bitmap into a WPF BitmapSource. The
				// finally block releases the handle and both bitmaps whether or not the conversion
				// succeeds.
				iconAndScreen_ptr = icon_Screen_AndMask.GetHbitmap();
				imageSource = Imaging.CreateBitmapSourceFromHBitmap(iconAndScreen_ptr, IntPtr.Zero, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
			}
			finally 
			{
				icon_Screen_AndMask?.Dispose();
				_screen?.Dispose();

				if (iconAndScreen_ptr != IntPtr.Zero) 
					DeleteObject(iconAndScreen_ptr);
			}

			return imageSource;
		}

		/// <summary>
		/// The canvas is the size of the model picture. The screenshot is stretched to rect's size
		/// and placed at rect's origin, with coordinates truncated, so an origin of (20.7, 40.2)
		/// lands at (20, 40). A rect with zero or negative width or height draws no screenshot.
		/// transparentModel paints the model over the screenshot instead of under it, and grayscale
		/// applies to the whole composite.
		/// </summary>
		static System.Windows.Media.ImageSource CombineImages(Image device, Image screenshot, NORSANEX.Rect_ rect, bool grayscale, bool transparentModel = false)
		{
			IntPtr iconAndScreen_ptr = IntPtr.Zero;
			Bitmap icon_Screen_AndMask = new Bitmap(device.Width, device.Height);
			Bitmap _screen = null;
			System.Windows.Media.ImageSource imageSource = null;

			try
			{
				if (rect.size.width > 0 && rect.size.height > 0)
					_screen = new Bitmap(screenshot, (int)rect.size.width, (int)rect.size.height);

				using (Graphics graphics = Graphics.FromImage(icon_Screen_AndMask)) 
				{
					if (transparentModel)
					{
                        if (_screen != null)
                            graphics.DrawImage(_screen, (int)rect.origin.x, (int)rect.origin.y);

                        graphics.DrawImage(device, 0, 0);
                    }
					else 
					{
                        graphics.DrawImage(device, 0, 0);

						if (_screen != null)
							graphics.DrawImage(_screen, (int)rect.origin.x, (int)rect.origin.y);	
					}
				}

				if (grayscale)
					icon_Screen_AndMask = icon_Screen_AndMask.GrayscaleBitmap() ?? icon_Screen_AndMask;

				iconAndScreen_ptr = icon_Screen_AndMask.GetHbitmap();
				imageSource = Imaging.CreateBitmapSourceFromHBitmap(iconAndScreen_ptr, IntPtr.Zero, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
			}
			finally 
			{
				icon_Screen_AndMask?.Dispose();
				_screen?.Dispose();

				if (iconAndScreen_ptr != IntPtr.Zero) 
					DeleteObject(iconAndScreen_ptr);
			}

			return imageSource;
		}

		/// <summary>
		/// Pairs a sketch bitmap with the rectangle, in canvas coordinates, where a screenshot
		/// belongs.
		/// </summary>
		class SketchyImage
		{
			public Image Image { get; private set; } = null;
			public Rectangle Rect { get; private set; } = new Rectangle();

			public SketchyImage(Image image, Rectangle rect)
			{
				Image = image;
				Rect = rect;
			}
		}

		/// <summary>
		/// Fallback sketches for devices that report no screen size. Both build the same 180 by 400
		/// screen area, and each access draws a new bitmap.
		/// </summary>
		static SketchyImage IPadSketchyBackup
		{
			get
			{
				return SketchyBackupImage(new Rectangle(0, 0,  180, 400), true);
			}
		}

        static SketchyImage IPhoneSketchyBackup
		{
			get
			{
				return SketchyBackupImage(new Rectangle(0, 0,  180, 400), true);
			}
		}

		/// <summary>
		/// If screenRect(false) has zero width or height, a fixed-size sketch is used whose screen
		/// is always filled, whatever drawScreenFill says.
		/// </summary>
		static SketchyImage SketchyBackupImage(NORSANEX.Device device, bool drawScreenFill)
		{
			NORSANEX.Rect_ rect1 = device.screenRect(false);

			if (rect1.size.width == 0 || rect1.size.height == 0)
			{
				if (!device.productType().Contains("iPad"))
					return IPhoneSketchyBackup;

				return IPadSketchyBackup;
			}

			return SketchyBackupImage(new Rectangle((int)rect1.origin.x, (int)rect1.origin.y, (int)rect1.size.width, (int)rect1.size.height), drawScreenFill);
		}

		/// <summary>
		/// Only the size of rect is kept: it is re-centred on a 512 by 512 canvas, so 180 by 400
		/// gets origin (166, 56). The dashed outline is that rectangle grown by 20 on every side,
		/// which gives (146, 36, 220, 440) in this case, with corner radius 30. The optional fill
		/// uses radius 20, and a rect larger than the canvas gets a negative origin and is clipped.
		/// </summary>
		static SketchyImage SketchyBackupImage(Rectangle rect, bool drawScreenFill)
		{
			Bitmap bitmap = new Bitmap(512, 512);
			rect = new Rectangle((512 - rect.Width) / 2, (512 - rect.Height) / 2, rect.Width, rect.Height);

			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				Color color = Color.FromArgb(128, 141, 153);
				Pen pen = new Pen(color, 4f){ DashStyle = DashStyle.Dash };
				Rectangle outline = new Rectangle(rect.X - 20, rect.Y - 20, rect.Width + 40, rect.Height + 40);
				graphics.DrawPath(pen, RoundedRect(outline, 30));

				if (drawScreenFill)
					graphics.FillPath(new SolidBrush(color), RoundedRect(rect, 20));

				graphics.Dispose();
			}

			return new SketchyImage(bitmap, rect);
		}

		/// <summary>
		/// Traces a closed rounded rectangle from four quarter arcs of a square with sides of twice
		/// the radius, moved clockwise to each corner starting at the top left. For bounds (0, 0,
		/// 100, 50) and radius 20, the arc squares start at (0, 0), (60, 0), (60, 10) and (0, 10).
		/// A radius of 0 gives a plain rectangle.
		/// </summary>
		private static GraphicsPath RoundedRect(Rectangle bounds, int radius)
		{
			var path = new GraphicsPath();

			if (radius == 0)
			{
				path.AddRectangle(bounds);
				return path;
			}

			int diameter = radius * 2;
			Size size = new Size(diameter, diameter);
			Rectangle arc = new Rectangle(bounds.Location, size);

			// top left arc  
			path.AddArc(arc, 180, 90);

			// top right arc  
			arc.X = bounds.Right - diameter;
			path.AddArc(arc, 270, 90);

			// bottom right arc  
			arc.Y = bounds.Bottom - diameter;
			path.AddArc(arc, 0, 90);

			// bottom left arc 
			arc.X = bounds.Left;
			path.AddArc(arc, 90, 90);

			path.CloseFigure();

			return path;
		}

        /// <summary>
        /// Auto selects the live or current screenshot for a device and the default screenshot for
        /// backup info.
        /// </summary>
        public enum ScreenshotType
        {
			Auto,
			LockScreen,
			HomeScreen,
		}
	}
}
