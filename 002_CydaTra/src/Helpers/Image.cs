/*
 * Resolves an image name, a file path or a bound string to a single BitmapFrame, for use in XAML
 * or in code through ImageNamed. A private converter does the work: it checks a static cache keyed
 * by name, otherwise decodes a file directly or looks the name up through the application's
 * resource paths, and then picks one frame by size. Only name lookups and RegisterImage fill the
 * cache; direct file paths are decoded again on every call. The target control's width or height,
 * when set, takes priority over the requested Size when the frame is chosen.
 */
namespace CydaTra.Helpers {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Markup;
    using System.Windows.Media.Imaging;

    [MarkupExtensionReturnType(typeof(BitmapFrame))]
    public class Image: MarkupExtension {
        private class Converter : IValueConverter {

            public Converter(Image image, System.Windows.Controls.Image targetImage) {
                Image = image;
                TargetImage = targetImage;
            }

            public Image Image {
                get;
                set;
            }

            public System.Windows.Controls.Image TargetImage {
                get;
                set;
            }

            /// <summary>
            /// Returns null for null, non-string or empty values. A string that is not an existing
            /// file but contains a backslash also gets null, so only plain names reach the resource
            /// lookup. Decoding with OnLoad reads the whole file when the decoder is created, and
            /// any decode error gives null.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
                if (Image == null || value == null || !(value is string) || (value as string).Length == 0) {
                    return null;
                }
                if (Image._Images.ContainsKey(value as string)) {
                    return _GetBestFrame(Image._Images[value as string]);
                }
                BitmapDecoder decoder;
                string imagePath = null;
                bool useCache;
                if (File.Exists(value as string)) {
                    imagePath = value as string;
                    useCache = false;
                } else {
                    if ((value as string).Contains("\\")) {
                        return null;
                    }
                    imagePath = AppResource.Instance.PathForImage(value as string);
                    useCache = true;
                }
                if (imagePath != null) {
                    try {
                        decoder = BitmapDecoder.Create(new Uri(imagePath, UriKind.Absolute), BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
                        if (decoder.Frames.Count > 0) {
                            List<BitmapFrame> frames = new List<BitmapFrame>(decoder.Frames);
                            if (useCache) {
                                // The cache key is the name as given, not the resolved path, so
                                // later lookups of the same name skip the disk.
                                Image._Images[value as string] = frames;
                            }
                            return _GetBestFrame(frames);
                        }
                    } catch {
                    }
                }
                return null;
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
                throw new NotSupportedException();
            }

            /// <summary>
            /// The wanted size is the larger of the target's width and height, with NaN counted as
            /// 0, then Image.Size, then 0. Frames are compared by their larger side: an exact match
            /// wins, then the smallest larger frame, then the largest. With frames of 16, 32 and
            /// 256 and a wanted size of 48, 256 is chosen; with 300, none is larger, so the
            /// largest, 256, is returned.
            /// </summary>
            private BitmapFrame _GetBestFrame(List<BitmapFrame> frames) {
                uint size;
                double targetSize = TargetImage != null ? Math.Max(double.IsNaN(TargetImage.Width) ? 0 : TargetImage.Width, double.IsNaN(TargetImage.Height) ? 0 : TargetImage.Height) : 0;
                if (targetSize > 0) {
                    size = (uint) targetSize;
                } else if (Image != null) {
                    size = Image.Size;
                } else {
                    size = 0;
                }
                BitmapFrame frame = null;
                if (size > 0) {
                    frame = frames.FirstOrDefault((f) => Math.Max(f.Width, f.Height) == size);
                    if (frame == null) {
                        frame = frames.Select((f) => new { f, s = Math.Max(f.Width, f.Height) }).Where((a) => a.s > size).OrderBy((a) => a.s).Select((a) => a.f).FirstOrDefault();
                    }
                }
                if (frame == null) {
                    frame = frames.OrderByDescending((f) => Math.Max(f.Width, f.Height)).FirstOrDefault();
                }
                return frame;
            }
        }

        static Image() {
            _Images = new ConcurrentDictionary<string, List<BitmapFrame>>();
        }

        /// <summary>
        /// Returns the image with the specified name.
        /// </summary>
        /// <param name="name">Specified image name, </param>
        /// <param name="size">Preferred size for the image.</param>
        public static BitmapFrame ImageNamed(string name, uint size = 0) {
            // Passing no service provider means no target control and no binding, so the name is
            // converted directly and only Size guides the frame choice.
            return (new Image(name, size)).ProvideValue(null) as BitmapFrame;
        }

        public static string PathForImageNamed(string name) {
            return AppResource.Instance.PathForImage(name);
        }

        /// <summary>
        /// A null frame is ignored instead of registering an empty list.
        /// </summary>
        public static void RegisterImage(string name, BitmapFrame frame) {
            if (frame == null) {
                return;
            }
            List<BitmapFrame> frames = new List<BitmapFrame>();
            frames.Add(frame);
            RegisterImage(name, frames);
        }

        /// <summary>
        /// Overwrites any existing entry, so later lookups of this name return these frames instead
        /// of decoding from disk.
        /// </summary>
        public static void RegisterImage(string name, List<BitmapFrame> frames) {
            if (name == null || name.Length == 0 || frames == null || frames.Count == 0) {
                return;
            }
            _Images[name] = frames;
        }

        /// <summary>
        /// Constructs an Image markup extension with the specified image name.
        /// </summary>
        /// <param name="name">Specified image name.</param>
        public Image(string name)
            : this(name, 0) {
        }

        /// <summary>
        /// Constructs an Image markup extension with the specified image name.
        /// </summary>
        /// <param name="name">Specified image name.</param>
        /// <param name="size">Preferred size for the image.</param>
        public Image(string name, uint size) {
            Name = name;
            Binding = null;
            Size = size;
        }

        /// <summary>
        /// Constructs an Image markup extension with the specified binding.
        /// </summary>
        /// <param name="binding">Specified binding.</param>
        public Image(Binding binding)
            : this(binding, 0) {
        }

        /// <summary>
        /// Constructs an Image markup extension with the specified binding.
        /// </summary>
        /// <param name="binding">Specified binding.</param>
        /// <param name="size">Preferred size for the image.</param>
        public Image(Binding binding, uint size = 0) {
            Name = null;
            Binding = binding;
            Size = size;
        }

        /// <summary>
        /// With a binding, the converter is set on the supplied Binding object itself, which
        /// changes that binding, and the binding's own value is returned; each bound string then
        /// goes through Convert.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) {
            IProvideValueTarget provideValueTarget = serviceProvider != null ? serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget : null;
            Converter converter = new Converter(this, provideValueTarget != null ? provideValueTarget.TargetObject as System.Windows.Controls.Image : null);
            if (Binding != null) {
                Binding.Converter = converter;
                return Binding.ProvideValue(serviceProvider);
            }
            return converter.Convert(Name, typeof(System.Windows.Media.ImageSource), null, null);
        }

        /// <summary>
        /// Specified image name. One of Name or Binding must be set.
        /// </summary>
        [ConstructorArgument("name")]
        public string Name {
            get;
            set;
        }

        /// <summary>
        /// Specified image binding. One of Name or Binding must be set.
        /// </summary>
        [ConstructorArgument("binding")]
        public Binding Binding {
            get;
            set;
        }

        /// <summary>
        /// Preferred size (max of width and height).
        /// </summary>
        [ConstructorArgument("size")]
        public uint Size  {
            get;
            set;
        }

        /// <summary>
        /// One cache shared by every instance and by the static helpers. A concurrent dictionary is
        /// used, and DeviceIcon calls ImageNamed from its background tasks.
        /// </summary>
        private static ConcurrentDictionary<string, List<BitmapFrame>> _Images {
            get;
            set;
        }
    }
}
