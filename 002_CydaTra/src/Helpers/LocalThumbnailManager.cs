/*
 * Builds small thumbnails of storage items' images in the background and reports the key under
 * which each one was registered with ViewKit.Image. GenerateThumbnailForStorageItem decides
 * whether an item qualifies, then queues a request, either at once or after a one-shot
 * DispatcherTimer delay. In the lazily created singleton, a System.Threading.Timer drains the
 * shared ConcurrentQueue on thread-pool threads. Each image is scaled so its longer side is 96
 * pixels, the frame is registered, and the request's completion is called with the key. Requests
 * whose file is missing or whose processing throws are dropped without calling completion.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using NORSANEX;
using NORSANEX.FS;
using ViewKit;

namespace CydaTra.Helpers
{
    /// <summary>
    /// Describes one queued request. ImagePath is the file that gets read, and a non-empty Url
    /// decides the registration key.
    /// </summary>
    public class ThumbnailGenerationInfo
    {
        public string ImagePath { get; set; }
        public string Url { get; set; }
        public Action<string> Completion { get; set; }
        public bool IsPhotoAsset { get; set; }
    }

    public class LocalThumbnailManager
    {
        const int ThumbSize = 96;

        readonly ConcurrentQueue<ThumbnailGenerationInfo> _Queue;
        /// <summary>
        /// Its callbacks can overlap when a drain runs longer than 500 ms, but the concurrent queue
        /// still hands each request to exactly one callback.
        /// </summary>
        readonly Timer _timer;

        static readonly Lazy<LocalThumbnailManager> LazyInstance = new Lazy<LocalThumbnailManager>(() => new LocalThumbnailManager());
        public static LocalThumbnailManager Instance => LazyInstance.Value;

        protected LocalThumbnailManager()
        {
            _Queue = new ConcurrentQueue<ThumbnailGenerationInfo>();
            // The first drain runs after 100 ms and then every 500 ms, so a queued request can
            // wait about half a second.
            _timer = new Timer(_GenerateThumbnails, null, TimeSpan.FromMilliseconds(100), TimeSpan.FromMilliseconds(500));
        }

        private void _GenerateThumbnails(object state)
        {
            while (_Queue.TryDequeue(out var info))
            {
                if (File.Exists(info.ImagePath))
                {
                    try
                    {
                        double width, height;
                        using (var loaded = System.Drawing.Image.FromFile(info.ImagePath))
                        switch (loaded)
                        {
                            case System.Drawing.Image image:
                                // Fits the longer side to ThumbSize and keeps the aspect ratio.
                                // For example, 400×300 gives 96×72 and 300×400 gives 72×96; a
                                // square takes the else branch and gives 96×96.
                                if (image.Width > image.Height)
                                {
                                    width = ThumbSize;
                                    height = (double)image.Height / (double)image.Width * width;
                                }
                                else
                                {
                                    height = ThumbSize;
                                    width = (double)image.Width / (double)image.Height * height;
                                }
                                if (image.GetThumbnailImage((int)width, (int)height, () => false, default(IntPtr)) is System.Drawing.Image i)
                                using (i)
                                {
                                    string guid;
                                    // The key is NORSANEXToolKit.md5 of the Url when a Url is
                                    // present, and a new Guid string otherwise.
                                    if ((info.Url != null) && (info.Url.Length > 0))
                                    {
                                        guid = NORSANEXToolKit.md5(info.Url);
                                    }
                                    else
                                    {
                                        guid = Guid.NewGuid().ToString();
                                    }
                                    if (i.CreateBitmapFrame() is BitmapFrame bf)
                                    {
                                        ViewKit.Image.Register(guid, new[] { bf });
                                    }
                                    // Runs on the timer's thread, not the UI dispatcher, and runs
                                    // even when no BitmapFrame was registered under the key.
                                    info.Completion?.Invoke(guid);
                                }
                                break;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Returns true once a request is queued or scheduled, not once the thumbnail exists. Null
        /// and unsupported items return false and never call completion.
        /// </summary>
        public bool GenerateThumbnailForStorageItem (Datasets.Storage.StorageItem item, Action<string> completion, uint delayInMSecs = 0)
        {
            if(item == null)
            {
                return false;
            }

            var isPhotoAsset = false;
            var canGenerate = false;

            // Items with these app bundle identifiers are treated as photo assets and read from
            // IconPath. Other items qualify only when they are local files recognized as images,
            // and are read from RealPath.
            if (item.AppBundleID != null && (item.AppBundleID == "com.apple.mobile.dcim" || item.AppBundleID == "com.apple.mobile.photos" || item.AppBundleID == "CameraRollDomain"))
            {
                   isPhotoAsset = true;
                   canGenerate = true;
            }
            else if (item.FSType == StorageItem.FSType.FSTypeLocal && FileType.Instance.FileConformsToType(item.RealPath, FileType.Type.Image))
            {
                canGenerate = true;
            }

            if (!canGenerate)
            {
                return false;
            }

            var info = new ThumbnailGenerationInfo
            {
                ImagePath = isPhotoAsset ? item.IconPath : item.RealPath,
                Completion = completion,
                IsPhotoAsset = isPhotoAsset,
                Url = item.Url
            };

            if (delayInMSecs == 0)
            {
                _Queue.Enqueue(info);
            }
            else
            {
                // The timer ticks on the dispatcher of the calling thread. Stopping it in the
                // first tick makes the delay fire only once.
                var timer = new DispatcherTimer
                {
                    Interval = TimeSpan.FromMilliseconds(delayInMSecs)
                };
                timer.Tick += (o, a) =>
                {
                    _Queue.Enqueue(info);
                    timer.Stop();
                };
                timer.Start();
            }

            return true;
        }
    }
}
