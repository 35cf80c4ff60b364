/*
 * Produces WPF image sources for devices and backups: a sketch icon chosen by product type, the
 * model icon loaded from the device's icon path, or a composite of the model icon with a
 * screenshot fitted into the device's screen rectangle, optionally in grayscale. Every icon
 * builder falls back to the sketch icon when the icon path is empty, names no file, or loading
 * throws. The asynchronous overloads run the synchronous builders on a task, freeze the result and
 * pass it to the callback, through the dispatcher when one is given. GDI+ images reach WPF through
 * an HBITMAP that is deleted once the BitmapSource exists.
 */
namespace CydaTra.Helpers {
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Threading.Tasks;
    using System.Windows.Threading;

    using NORSANEX;

    /// <summary>
    /// Helper methods to get icons for iDevice objects.
    /// </summary>
    public static class DeviceIcon {

        #region Pure GDI/GDI+
        //Import method to delete a previously-obtained Windows GDI object
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr o);
        #endregion Pure GDI/GDI+

        /// <summary>
        /// A null device skips the product check and gets the iPhone sketch. Size 0 makes the image
        /// helper return the largest frame of the named image.
        /// </summary>
        private static ImageSource _DefaultIconForDevice(Device device) {
            if (device != null && device.productType().Contains("iPad")) {
                return Image.ImageNamed("SketchyiPad", 0);
            }
            return Image.ImageNamed("SketchyiPhone", 0);
        }

        /// <summary>
        /// Derives a sibling file from the icon path by inserting "-clear" before the extension,
        /// e.g. "icons\iPhone.png" becomes "icons\iPhone-clear.png". It returns null when that file
        /// is absent or anything throws, including a null icon path. A returned image is owned by
        /// the caller, who must dispose it.
        /// </summary>
        private static System.Drawing.Image _ClearImageForDevice(Device device) {
            try {
                string path = device.iconPath();
                string extension = Path.GetExtension(path);
                path = path.Substring(0, path.Length - extension.Length); // Body
                path = path + "-clear" + extension; // Post processed 'laptop touch phone' model icon
                if (File.Exists(path)) {
                    return System.Drawing.Image.FromFile(path);
                }
            } catch {
                // Ignore
            }
            return null;
        }

        /// <summary>
        /// Only delegates to the product-type sketch; kept as the public fallback the other
        /// builders call.
        /// </summary>
        public static ImageSource SketchyIconForDevice(Device device) {
            return _DefaultIconForDevice(device);
        }

        /// <summary>
        /// Loads only the model icon, with no screenshot. The GDI+ image is disposed when the using
        /// block ends, which is after _ImageSourceFromImage has redrawn it into a new bitmap, so
        /// the returned source does not depend on it.
        /// </summary>
        public static ImageSource ModelIconForDevice(Device device) {
            if (device == null || device.iconPath() == null || device.iconPath().Length == 0 || !File.Exists(device.iconPath())) {
                return SketchyIconForDevice(device);
            }
            try {
                using (System.Drawing.Image image = System.Drawing.Image.FromFile(device.iconPath())) {
                    if (image == null) {
                        return SketchyIconForDevice(device);
                    }
                    return _ImageSourceFromImage(image);
                }
            } catch {
               // Ignore
            }
            return SketchyIconForDevice(device);
        }

        /// <summary>
        /// Builds and returns an icon for a specific device, which depicts its model and screen content.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="dispatcher"></param>
        /// <param name="completion"></param>
        public static void IconForDevice(Device device, Dispatcher dispatcher, Action<ImageSource> completion) {
            // Freeze() the ImageSource, and execute callback on dispatcher if defined,
            // otherwise directly.
            IconForDevice(device, false, dispatcher, completion);
        }

        /// <summary>
        /// The icon is built on a task, not on the caller's thread. Freeze() is required before the
        /// source leaves that task, because an unfrozen WPF object can only be used on the thread
        /// that created it. With a dispatcher, Invoke blocks the worker until the callback has run
        /// on the dispatcher thread. Without one, the callback runs on the worker thread.
        /// </summary>
        public static void IconForDevice(Device device, bool live, Dispatcher dispatcher, Action<ImageSource> completion) {
            Task task = new Task(() => {
                ImageSource src = IconForDevice(device, live);
                src.Freeze();
                if (dispatcher == null) {
                    if (completion != null) {
                        completion(src);
                    }
                } else {
                    dispatcher.Invoke(new Action(()=>{
                        if (completion != null) {
                            completion(src);
                        }
                    }));
                }
            }); // New thread
            task.Start();
        }

        /// <summary>
        /// Same as the overload below with ScreenshotType.Auto, which picks the backup's default
        /// screenshot.
        /// </summary>
        public static void IconForDevice(Device device, VersionedBackupInfo info, Dispatcher dispatcher, Action<ImageSource> completion) {
            IconForDevice(device, info, ScreenshotType.Auto, dispatcher, completion);
        }

        /// <summary>
        /// Same threading rules as the live/current overload: build on a task, freeze, then call
        /// back directly or through the dispatcher.
        /// </summary>
        public static void IconForDevice(Device device, VersionedBackupInfo info, ScreenshotType type, Dispatcher dispatcher, Action<ImageSource> completion) {
            Task task = new Task(() => {
                ImageSource src = IconForDevice(device, info, type);
                src.Freeze();
                if (dispatcher == null) {
                    if (completion != null) {
                        completion(src);
                    }
                } else {
                    dispatcher.Invoke(new Action(()=>{
                        if (completion != null) {
                            completion(src);
                        }
                    }));
                }
            }); // New thread
            task.Start();
        }

        /// <summary>
        /// Chooses which backup screenshot is drawn into the model icon; Auto uses the backup's
        /// default screenshot path.
        /// </summary>
        public enum ScreenshotType : int {
            Auto,
            LockScreen,
            HomeScreen,
        }

        /// <summary>
        /// Gets an icon for a specific backup by device, which depicts its model and screen content.
        /// </summary>
        /// <param name="device">Device that created the backup.</param>
        /// <param name="info">Backup info.</param>
        /// <param name="type">Image type: HomeScreen or LockScreen.</param>
        /// <returns>Splash screen icon representing the specified backed up iDevice.</returns>
        public static ImageSource IconForDevice(Device device, VersionedBackupInfo info, ScreenshotType type = ScreenshotType.Auto) {
            // A missing backup info falls back to the sketch as well, even when the model icon
            // exists.
            if (device == null || info == null || device.iconPath() == null || device.iconPath().Length == 0 || !File.Exists(device.iconPath())) {
                return _DefaultIconForDevice(device);
            }

            try {
                string screenPath;
                // The finally block below disposes this image on every exit from the inner try,
                // including the returns, after the source has already been built from it.
                System.Drawing.Image image = System.Drawing.Image.FromFile(device.iconPath());
                try {
                    if (type == ScreenshotType.HomeScreen) {
                        screenPath = info.homeScreenPath();
                    } else if (type == ScreenshotType.LockScreen) {
                        screenPath = info.lockScreenPath();
                    } else {
                        screenPath = info.defaultScreenshotPath();
                    }
                    // With no usable screenshot the model icon is returned alone instead of a
                    // composite.
                    if (screenPath != null && screenPath.Length > 0 && File.Exists(screenPath)) {
                        try {
                            using (System.Drawing.Image screen = System.Drawing.Image.FromFile(screenPath)) {
                                System.Drawing.Image clearImage = _ClearImageForDevice(device);
                                // Backup icons are always grayscale. When a "-clear" model exists,
                                // it is drawn over the screenshot so that the screen area shows
                                // through it; otherwise the opaque model is drawn first and the
                                // screenshot on top.
                                ImageSource src = _CombineImages((clearImage != null ? clearImage : image), screen, device.screenRect(), grayscale: true, transparentModel: clearImage != null);
                                // The clear image belongs to this method (see
                                // _ClearImageForDevice) and is no longer needed once the combined
                                // source exists.
                                if (clearImage != null) clearImage.Dispose();
                                return src;
                            }
                        } catch {
                        }
                    }
                    // Also reached when decoding the screenshot or combining throws, since that
                    // catch is empty; the plain model icon is used then.
                    return _ImageSourceFromImage(image);
                } finally {
                    if (image != null) {
                        image.Dispose();
                    }
                }
            } catch {
            }
            // Reached only when loading the model icon or converting it throws.
            return _DefaultIconForDevice(device);
        }

        /// <summary>
        /// Gets an icon for a specific device, which depicts its model and screen content.
        /// </summary>
        /// <param name="device">Device.</param>
        /// <param name="live">True to show the live screenshot, false to show the current screenshot.</param>
        /// <returns>Splash screen icon representing the specified backed up iDevice.</returns>
        public static ImageSource IconForDevice(Device device, bool live = false) {
            // Same path as the backup overload, but the screenshot comes from the device itself.
            if (device == null || device.iconPath() == null || device.iconPath().Length == 0 || !File.Exists(device.iconPath())) {
                return _DefaultIconForDevice(device);
            }

            try {
                string screenPath;
                System.Drawing.Image image = System.Drawing.Image.FromFile(device.iconPath());
                try {
                    if (live) {
                        screenPath = device.liveScreenshot();
                    } else {
                        screenPath = device.currentScreenshot();
                    }
                    if (screenPath != null && screenPath.Length > 0 && File.Exists(screenPath)) {
                        try {
                            using (System.Drawing.Image screen = System.Drawing.Image.FromFile(screenPath)) {
                                // Only an active backup viewed without the live screenshot is
                                // grayed. For example, a live view of that backup stays in color,
                                // and a connected device is never grayed.
                                bool grayscale = device.kind() == Device.Kind.ActiveBackup && !live;
                                System.Drawing.Image clearImage = _ClearImageForDevice(device);
                                ImageSource src = _CombineImages((clearImage != null ? clearImage : image), screen, device.screenRect(), grayscale: grayscale, transparentModel: clearImage != null);
                                if (clearImage != null) clearImage.Dispose();
                                return src;
                            }
                        } catch {
                        }
                    }
                    return _ImageSourceFromImage(image);
                } finally {
                    if (image != null) {
                        image.Dispose();
                    }
                }
            } catch {
            }
            return _DefaultIconForDevice(device);
        }

        /// <summary>
        /// A null device has no badge, unlike the icon builders, which fall back to a sketch.
        /// </summary>
        public static ImageSource AccessoryImageForDevice(Device device) {
            if (device == null) {
                return null;
            }
            return AccessoryImageForDeviceKind(device.kind(), device.reachabilityStatus());
        }

        /// <summary>
        /// Kind is checked before reachability, so a mobile backup reached over USB still gets the
        /// backup badge. A locked device gets no badge, and a status matched by none of the
        /// branches gets the backup badge.
        /// </summary>
        public static ImageSource AccessoryImageForDeviceKind(Device.Kind kind, Device.ReachabilityStatus reachabilityStatus) {
            if (kind == Device.Kind.ActiveBackup) {
                return Image.ImageNamed("SidebarDeviceStatusBackupIcon", 0);
            } else if (kind == Device.Kind.BlueprintDevice) {
                return Image.ImageNamed("SidebarDeviceStatusBlueprintIcon", 0);
            } else if (kind == Device.Kind.MobileBackup) {
                return Image.ImageNamed("SidebarDeviceStatusBackupIcon", 0);
            } else if (reachabilityStatus == Device.ReachabilityStatus.Locked) {
                return null;
            } else if (reachabilityStatus == Device.ReachabilityStatus.USB) {
                return Image.ImageNamed("SidebarDeviceStatusUSBIcon", 0);
            } else if (reachabilityStatus == Device.ReachabilityStatus.WiFi) {
                return Image.ImageNamed("SidebarDeviceStatusWiFiIcon", 0);
            } else if (reachabilityStatus == Device.ReachabilityStatus.Sleeping) {
                return Image.ImageNamed("SidebarDeviceStatusSleepIcon", 0);
            }
            return Image.ImageNamed("SidebarDeviceStatusBackupIcon", 0);
        }

        // For a bitmap image (hopefully not a vector image), this method sjould be fast...
        private static ImageSource _ImageSourceFromImage(System.Drawing.Image image) {
            // The image is first redrawn into a new Bitmap of the same size, so the conversion
            // always starts from a plain in-memory bitmap whatever the source format.
            ImageSource src = null;
            IntPtr h = IntPtr.Zero;
            try {
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(image.Width, image.Height)) {
                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap)) {
                        graphics.DrawImage(image, 0, 0);
                    }
                    // 0.005 seconds
                    h = bitmap.GetHbitmap();
                    // GetHbitmap creates a GDI object that the garbage collector does not free;
                    // the finally block deletes it once WPF has built its own BitmapSource from
                    // it.
                    src = Imaging.CreateBitmapSourceFromHBitmap(h, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                }
            } finally {
                if (h != IntPtr.Zero) {
                    DeleteObject(h);
                }
            }
            return src;
        }

        // 0.005 second
        private static ImageSource _CombineImages(System.Drawing.Image device, System.Drawing.Image screenshot, NORSANEX.Rect_ rect, bool grayscale = false, bool transparentModel = false) {
            // The output canvas has the model image's size. The screenshot is scaled to the rect's
            // size and placed at its origin; e.g. origin (20, 60) and size 300×540 put a 300×540
            // copy with its top-left corner at (20, 60). The int casts truncate, so a width of
            // 300.7 becomes 300.
            ImageSource src = null;

            System.Drawing.Bitmap fitscreenshot = null;
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(device.Width, device.Height);

            IntPtr h = IntPtr.Zero;
            try {
                // A null screenshot or a rect with zero width or height leaves only the model
                // drawn.
                if (screenshot != null && rect.size.width > 0 && rect.size.height > 0) {
                    // Fit screen to rect, using interpolation to smooth the result
                    fitscreenshot = new System.Drawing.Bitmap(screenshot, (int)rect.size.width, (int)rect.size.height);
                }

                // Draw the images
                using (System.Drawing.Graphics bitmapgraphics = System.Drawing.Graphics.FromImage(bitmap)) {
                    // Drawing order decides what stays visible: with a transparent model, the
                    // model frame covers the screenshot's edges; with an opaque model, the
                    // screenshot must come last to be seen at all.
                    if (transparentModel) {
                        if (fitscreenshot != null) {
                            bitmapgraphics.DrawImage(fitscreenshot, (int)rect.origin.x, (int)rect.origin.y);
                        }
                        bitmapgraphics.DrawImage(device, 0, 0);
                    } else {
                        bitmapgraphics.DrawImage(device, 0, 0);
                        if (fitscreenshot != null) {
                            bitmapgraphics.DrawImage(fitscreenshot, (int)rect.origin.x, (int)rect.origin.y);
                        }
                    }
                }
                if (grayscale) {
                    // The colored bitmap is swapped for its gray copy and disposed at once, so the
                    // finally block disposes only the bitmap that is current at that point.
                    System.Drawing.Bitmap colorBitmap = bitmap;
                    bitmap = _GrayscaleIcon(bitmap);
                    colorBitmap.Dispose();
                }
                // 0.001 second
                h = bitmap.GetHbitmap();
                src = Imaging.CreateBitmapSourceFromHBitmap(h, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            } finally {
                if (bitmap != null) {
                    bitmap.Dispose();
                }
                if (fitscreenshot != null) {
                    fitscreenshot.Dispose();
                }
                if (h != IntPtr.Zero) {
                    DeleteObject(h);
                }
            }

            return src;
        }

        /// <summary>
        /// Returns a new bitmap owned by the caller; the input is left untouched. In a GDI+ color
        /// matrix, row i scales input channel i, so each of R, G and B becomes .3R + .59G + .11B,
        /// while alpha is kept and nothing is added. Pure red (255, 0, 0) therefore becomes a gray
        /// of about 76.
        /// </summary>
        private static System.Drawing.Bitmap _GrayscaleIcon(System.Drawing.Bitmap icon) {
            System.Drawing.Bitmap actualGrayScaleImage = new System.Drawing.Bitmap(icon.Width, icon.Height);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(actualGrayScaleImage)) {
                System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();
                System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix(
                    new float[][] {
                        new float[] { .3f, .3f, .3f, 0, 0},
                        new float[] { .59f, .59f, .59f, 0, 0},
                        new float[] { .11f, .11f, .11f, 0, 0},
                        new float[] { 0,   0,   0,  1, 0},
                        new float[] { 0,   0,   0,  0, 1}
                    }
                );
                attributes.SetColorMatrix(colorMatrix);
                graphics.DrawImage(icon,
                    new System.Drawing.Rectangle(0, 0, icon.Width, icon.Height), 0, 0, icon.Width, icon.Height,
                    System.Drawing.GraphicsUnit.Pixel, attributes);
            }
            return actualGrayScaleImage;
        }
    }
}
