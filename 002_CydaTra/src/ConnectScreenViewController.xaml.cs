/*
 * Base connect screen that shows a title, a subtitle and an image, and fires OnConnect once its
 * device is connected. The constructor subscribes a GenericObserver to the device-manager status
 * notification and sends each one onto the UI thread into DeviceStatusChanged, which compares the
 * notified device's uid with Device. ViewDidLoad covers a device that is already connected. Any
 * ImageName change rebuilds ImageView, preferring a looping Lottie animation from a matching json
 * resource and falling back to a static NamedImage.
 */
using System;
using System.Windows;
using BetterDP;
using NORSANEX;
using NORSANEX.Notifications;
using LottieSharp.WPF;
using ViewKit;
using WinAction = System.Action;

namespace CydaTra
{
    public partial class ConnectScreenViewController : ViewController
    {
        static ConnectScreenViewController()
        {
            DP.InitializeProperties(typeof(ConnectScreenViewController));
        }

        [DP]
        public bool Loading
        {
            get { return this.Get<bool>(); }
            set { this.Set(value); }
        }

        [DP]
        public string Title
        {
            get { return this.Get<string>(); }
            set { this.Set(value); }
        }

        [DP]
        public string Subtitle
        {
            get { return this.Get<string>(); }
            set { this.Set(value); }
        }

        [DP]
        public WinAction OnRefresh
        {
            get { return this.Get<WinAction>(); }
            set { this.Set(value); }
        }

        /// <summary>
        /// Called from ViewDidLoad and from DeviceStatusChanged, so it can run more than once for
        /// the same device if both see it connected.
        /// </summary>
        [DP]
        public WinAction OnConnect
        {
            get { return this.Get<WinAction>(); }
            set { this.Set(value); }
        }

        [DP]
        public string ImageName
        {
            get { return this.Get<string>(); }
            set { this.Set(value); }
        }

        [DP]
        public bool Transparent
        {
            get { return this.Get<bool>(); }
            set { this.Set(value); }
        }

        public NORSANEX.Device Device { get; set; }

        GenericObserver Observer { get; set; }

        public ConnectScreenViewController(): this(null) { }

        public ConnectScreenViewController(NORSANEX.Device device)
        {
            Device = device;
            Observer = new GenericObserver(n =>
            {
                // Dispatcher.Invoke runs DeviceStatusChanged synchronously on the UI thread and
                // blocks the posting thread until it returns.
                Application.Current.Dispatcher.Invoke(() => DeviceStatusChanged(n));
            }, DeviceManager.NotificationDeviceStatusChanged);

            InitializeComponent();

            UpdateImage();
        }

        protected override void ViewDidLoad()
        {
            base.ViewDidLoad();
            // Handles a device that is already connected when the view loads, without waiting for
            // a status notification.
            if (Device is NORSANEX.Device d && d.status() == NORSANEX.Device.Status.Connected)
                OnConnect?.Invoke();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.Property.Name == nameof(ImageName))
                UpdateImage();
            base.OnPropertyChanged(e);
        }

        void Refresh(object sender, RoutedEventArgs e)
        {
            OnRefresh?.Invoke();
        }

        void DeviceStatusChanged(Notification notification)
        {
            // The device comes from the notification's Sender, or from its Infos entry under
            // NotificationInfoKeyDevice when Sender isn't a Device; with neither, the notification
            // is ignored.
            var device = notification.Sender as NORSANEX.Device;
            if (device == null)
                device = notification.Infos.ValueOrNull(DeviceManager.NotificationInfoKeyDevice)?.ConvertToType<NORSANEX.Device>();
            if (device == null)
                return;
            // Matching is by uid rather than by reference, so a different Device instance with the
            // same uid still counts.
            if (device.uid() == Device?.uid() && device.status() == NORSANEX.Device.Status.Connected)
            {
                OnConnect?.Invoke();
            }
        }

        [DP]
        UIElement ImageView
        {
            get { return this.Get<UIElement>(); }
            set { this.Set(value); }
        }

        /// <summary>
        /// Any exception from building the view falls back to a static NamedImage for ImageName, or
        /// to no image when ImageName is null.
        /// </summary>
        void UpdateImage()
        {
            try
            {
                UpdateImageInternal();
            }
            catch
            {
                if (ImageName == null)
                {
                    ImageView = null;
                    return;
                }
                ImageView = new NamedImage() { ImageName = ImageName };
            }
        }

        void UpdateImageInternal()
        {
            var name = ImageName;
            if (name == null)
            {
                ImageView = null;
                return;
            }
            // With no json resource for the name the static NamedImage is used; ImageName
            // "ConnectDeviceUSB", for example, first looks for a json resource of that name.
            var path = Bundle.Main.PathForResource(name, "json", null, null);
            if (path != null)
            {
                try
                {
                    var animation = new LottieAnimationView { FileName = path, Repeat = RepeatMode.Loop, RepeatCount = -1 };
                    ImageView = animation;
                    // ImageView is set before PlayAnimation; if either step throws, the catch
                    // replaces it with the static image.
                    animation.PlayAnimation();
                }
                catch
                {
                    ImageView = new NamedImage() { ImageName = name };
                }
            }
            else
            {
                ImageView = new NamedImage() { ImageName = name };
            }
        }
    }
}
