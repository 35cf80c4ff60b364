/*
 * Sizes and describes a media element inside a message. For image pieces, the first read of
 * ImageWidth or ImageHeight loads the image named by ImageNamed, caches it, and computes a display
 * size: the size is swapped for 90° and 270° photo orientation, then scaled so the longer side is
 * at most ImageMaxSize. Other piece kinds report a fixed 64×64. ImageMetaRotation reads the
 * orientation tag once, caches it as degrees, and feeds both the size swap and
 * ImageMetaInverseRotation.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using NORSANEX;

namespace CydaTra.Datasets.Messages {
    public partial class MessageMediaPiece: UserControl {
        /// <summary>
        /// Upper bound in device-independent units for the longer side of a displayed image.
        /// </summary>
        public static readonly double ImageMaxSize = 320;

        public MessageMediaPiece()
            : base() {
            InitializeComponent();
        }

        #region PROPERTIES
        public MessagePiece.Kind PieceKind {
            get { return (MessagePiece.Kind)GetValue(PieceKindProperty); }
            set { SetValue(PieceKindProperty, value); }
        }
        public static readonly DependencyProperty PieceKindProperty =
            DependencyProperty.Register("PieceKind", typeof(MessagePiece.Kind), typeof(MessageMediaPiece), new PropertyMetadata(default(MessagePiece.Kind)));

        public string ImageNamed {
            get { return (string)GetValue(ImageNamedProperty); }
            set { SetValue(ImageNamedProperty, value); }
        }
        public static readonly DependencyProperty ImageNamedProperty =
                DependencyProperty.Register("ImageNamed", typeof(string), typeof(MessageMediaPiece), new PropertyMetadata(null));

        public bool Received {
            get { return (bool)GetValue(ReceivedProperty); }
            set { SetValue(ReceivedProperty, value); }
        }
        public static readonly DependencyProperty ReceivedProperty =
            DependencyProperty.Register("Received", typeof(bool), typeof(MessageMediaPiece), new PropertyMetadata(false));

        public bool ThumbnailNeedsFilp {
            get { return (bool)GetValue(ThumbnailNeedsFilpProperty); }
            set { SetValue(ThumbnailNeedsFilpProperty, value); }
        }
        public static readonly DependencyProperty ThumbnailNeedsFilpProperty =
            DependencyProperty.Register("ThumbnailNeedsFilp", typeof(bool), typeof(MessageMediaPiece), new PropertyMetadata(false));

        #endregion

        #region PRIVATE
        /// <summary>
        /// Once set, the cached frame is never reloaded, so a later change to ImageNamed does not
        /// change the reported size.
        /// </summary>
        BitmapFrame _CustomImage;
        Size _CustomImageSize;
        public bool _ImageHasMetaRotation;

        /// <summary>
        /// Example: 4000×3000 with a 90° tag swaps to 3000×4000, then the taller-side branch scales
        /// by 320/4000 = 0.08 to 240×320.
        /// </summary>
        void _SetCustomImageSizeForImage(BitmapFrame image) {
            if (image == null) {
                Debug.Log("image is null...");
                return;
            }

            // Unrotated size, replaced below by the oriented size, which in turn is overwritten by
            // the scaled size only when the longer side is too big.
            _CustomImageSize.Width = image.Width;
            _CustomImageSize.Height = image.Height;

            double scale;
            double newWidth = image.Width;
            double newHeight = image.Height;

            //Fix orientation
            if (ImageHasMetaRotation && (ImageMetaRotation == 90 || ImageMetaRotation == 270)) { //Fix rotation based on meta tag orientation
                // A 90° or 270° turn exchanges the axes, so the displayed width is the stored
                // height; a 180° turn keeps the axes as they are.
                newWidth = image.Height;
                newHeight = image.Width;
            }
            else {
                newWidth = image.Width;
                newHeight = image.Height;
            }
            _CustomImageSize.Width = newWidth;
            _CustomImageSize.Height = newHeight;
            //Fix size

            //If width is greater than height, and width is too big, then
            //we will resize it so that width equals ImageMaxSize, and height
            //will be width/originalWidth*originalHeight
            if (newWidth >= newHeight) {
                // Also covers square images, because equal sides take this branch: 640×640 becomes
                // 320×320.
                if (newWidth > ImageMaxSize) {
                    scale = ImageMaxSize / newWidth;
                    _CustomImageSize.Width = ImageMaxSize;
                    _CustomImageSize.Height = newHeight * scale;
                }
                // An image already within the limit keeps its oriented size.
                return;
            }
            else { //width < height
                if (newHeight > newWidth) {
                    // Example: 300×900 scales by 320/900 ≈ 0.356 to about 106.7×320.
                    if (newHeight > ImageMaxSize) {
                        scale = ImageMaxSize/newHeight;
                        _CustomImageSize.Width= newWidth*scale;
                        _CustomImageSize.Height = ImageMaxSize;
                    }
                }
            }

        }
        /// <summary>
        /// With an empty or null ImageNamed this returns the default size width of 0; if loading
        /// returns null, the cache stays empty and the load is retried on the next read.
        /// </summary>
        public double ImageWidth {
            get {
                if (PieceKind == MessagePiece.Kind.KindImage) {
                    if (_CustomImage == null && ImageNamed != null && ImageNamed.Length > 0) {
                        _CustomImage = Helpers.Image.ImageNamed(ImageNamed, 0);
                        _SetCustomImageSizeForImage(_CustomImage);
                    }
                    return _CustomImageSize.Width;
                }
                else {
                    return 64.0;
                }
            }
        }

        /// <summary>
        /// Mirrors ImageWidth, so whichever getter runs first performs the load and sizing for
        /// both.
        /// </summary>
        public double ImageHeight {
            get {
                if (PieceKind == MessagePiece.Kind.KindImage) {
                    if (_CustomImage == null && ImageNamed != null && ImageNamed.Length > 0) {
                        _CustomImage = Helpers.Image.ImageNamed(ImageNamed, 0);
                        _SetCustomImageSizeForImage(_CustomImage);
                    }
                    return _CustomImageSize.Height;
                }
                else {
                    return 64.0;
                }
            }
        }

        /// <summary>
        /// Null means the orientation has not been read yet; after the first read it holds 0, 90,
        /// 180 or 270.
        /// </summary>
        double? _ImageMetaRotation;
        /// <summary>
        /// True for 90, 180 and 270, and reading it triggers the metadata lookup.
        /// </summary>
        public bool ImageHasMetaRotation {
            get {
                return (ImageMetaRotation != 0);
            }
        }
        /// <summary>
        /// Loads the image by name separately from the cached frame and maps tag value 6 to 90, 3
        /// to 180 and 8 to 270; any other value, a missing tag or non-bitmap metadata gives 0.
        /// </summary>
        public double ImageMetaRotation {
            get {
                if (!_ImageMetaRotation.HasValue) {
                    //Get image orientation from meta data 
                    //see http://msdn.microsoft.com/en-us/library/windows/desktop/ee719904(v=vs.85).aspx
                    var bf = Helpers.Image.ImageNamed(ImageNamed, 0);
                    var md = bf.Metadata as BitmapMetadata;
                    var q = "System.Photo.Orientation";
                    if (md != null && md.ContainsQuery(q)) {
                        var orientation = md.GetQuery(q);
                        // A null query result is treated as 0, which falls to the default case.
                        switch (orientation != null ? (ushort)orientation : 0) {
                            case 6: _ImageMetaRotation = 90; break;
                            case 3: _ImageMetaRotation = 180; break;
                            case 8: _ImageMetaRotation = 270; break;
                            default: _ImageMetaRotation = 0; break;
                        }
                    }
                    else {
                        _ImageMetaRotation = 0;
                    }
                }
                return _ImageMetaRotation.Value;
            }
        }

        /// <summary>
        /// The negation of the tag's rotation, so 90 gives -90, turning by the same angle in the
        /// opposite direction.
        /// </summary>
        public double ImageMetaInverseRotation {
            get {
                return -ImageMetaRotation;
            }
        }

        #endregion
    }
}
