/*
 * Holds the data for rows of the backup navigation menu. One kind is a settings-style row that
 * runs an Action when chosen. The other is a backup row that shows one backup's title, subtitle,
 * label and icon and passes that backup to a selection callback. A backup row built from a
 * BackupHistoryItem subscribes to that item's OnIconUpdate event and copies each new icon into
 * Icon, and every Icon change then derives a grayscale GrayIcon. Rows that subscribed must be
 * disposed to drop that subscription.
 */
using System;
using System.Windows;

using BetterDP;

namespace CydaTra
{
    /// <summary>
    /// Menu row with no backup attached and nothing to dispose; when it is picked, the controller
    /// calls its Action directly, without a null check.
    /// </summary>
    public class BackupNavigationManageMenuItem : DependencyObject
    {
        /// <summary>
        /// Runs once for the type before any instance exists, so property initialization is done
        /// before the constructors' setters run.
        /// </summary>
        static BackupNavigationManageMenuItem()
        {
            DP.InitializeProperties(typeof(BackupNavigationManageMenuItem));
        }

        public BackupNavigationManageMenuItem(string label, string text, ViewKit.UISymbol icon, Action action)
        {
            this.Label = label;
            this.Text = text;
            this.Icon = icon;
            this.Action = action;
        }

        [DP] public string Label { get => this.Get<string>("Label"); set => this.Set(value, "Label"); }
        [DP] public string Text { get => this.Get<string>("Text"); set => this.Set(value, "Text"); }
        [DP] public Action Action { get => this.Get<Action>("Action"); set => this.Set(value, "Action"); }
        [DP] public ViewKit.UISymbol Icon { get => this.Get<ViewKit.UISymbol>("Icon"); set => this.Set(value, "Icon"); }
    }

    public class BackupNavigationMenuItem : DependencyObject, IDisposable
    {
        static BackupNavigationMenuItem()
        {
            DP.InitializeProperties(typeof(BackupNavigationMenuItem));
        }

        /// <summary>
        /// backup must not be null, because its fields are read by the chained constructor before
        /// this body runs. The chained constructor sets Icon first, which already produces
        /// GrayIcon. The OnIconUpdate subscription then lasts until Dispose(true).
        /// </summary>
        public BackupNavigationMenuItem(BackupHistoryItem backup, Action<BackupHistoryItem> onSelect)
            : this(backup.Title, backup.Subtitle, backup.Label, backup.Icon, backup.IsActiveVersion, onSelect)
        {
            Backup = backup;
            Backup.OnIconUpdate += IconUpdated;
        }

        /// <summary>
        /// Used without a backup, as for the live-device row: Backup stays unset, so selecting the
        /// row passes null to onSelect, and IconUpdated is never hooked up.
        /// </summary>
        public BackupNavigationMenuItem(string info1, string info2, string info3, System.Windows.Media.ImageSource icon, bool isActive, Action<BackupHistoryItem> onSelect)
        {
            Info1 = info1;
            Info2 = info2;
            Info3 = info3;
            Icon = icon;
            IsActive = isActive;
            OnSelect = onSelect;
        }

        ~BackupNavigationMenuItem()
        {
            Dispose(false);
        }

        bool Disposed { get; set; }

        /// <summary>
        /// The Disposed flag makes repeated calls do nothing. Only an explicit Dispose removes the
        /// event handler; the finalizer path (disposing false) only sets the flag and does not
        /// touch other objects.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed)
                return;

            Disposed = true;

            if (disposing && Backup != null)
                Backup.OnIconUpdate -= IconUpdated;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Re-reads the icon from Backup. Assigning Icon goes through OnPropertyChanged, which
        /// rebuilds GrayIcon.
        /// </summary>
        void IconUpdated()
        {
            Icon = Backup?.Icon;
        }

        protected override void OnPropertyChanged(System.Windows.DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Only Icon changes matter here. When the new icon is not a BitmapSource (for example
            // null), or either conversion returns null, GrayIcon keeps its previous value.
            if (e.Property.Name == nameof(Icon))
            {
                if (Icon is System.Windows.Media.Imaging.BitmapSource bitmapSource)
                {
                    // The image goes through a PNG-encoded bitmap, is converted to grayscale, and
                    // is turned back into an image source for GrayIcon.
                    var bitmap = ViewKit.Imaging.BitmapSourceToBitmap(bitmapSource, new System.Windows.Media.Imaging.PngBitmapEncoder());

                    if (bitmap != null)
                    {
                        var grayScaleBitmap = ViewKit.Imaging.GrayscaleBitmap(bitmap);

                        if (grayScaleBitmap != null)
                            GrayIcon = ViewKit.Imaging.BitmapToBitmapImage(grayScaleBitmap);
                    }
                }
            }
        }

        [DP] public BackupHistoryItem Backup { get => this.Get<BackupHistoryItem>("Backup"); set => this.Set(value, "Backup"); }
        [DP] public Action<BackupHistoryItem> OnSelect { get => this.Get<Action<BackupHistoryItem>>("OnSelect"); set => this.Set(value, "OnSelect"); }
        [DP] public System.Windows.Media.ImageSource Icon { get => this.Get<System.Windows.Media.ImageSource>("Icon"); set => this.Set(value, "Icon"); }
        [DP] public System.Windows.Media.ImageSource GrayIcon { get => this.Get<System.Windows.Media.ImageSource>("GrayIcon"); set => this.Set(value, "GrayIcon"); }
        [DP] public string Info1 { get => this.Get<string>("Info1"); set => this.Set(value, "Info1"); }
        [DP] public string Info2 { get => this.Get<string>("Info2"); set => this.Set(value, "Info2"); }
        [DP] public string Info3 { get => this.Get<string>("Info3"); set => this.Set(value, "Info3"); }
        [DP] public bool IsActive { get => this.Get<bool>("IsActive"); set => this.Set(value, "IsActive"); }
    }
}
