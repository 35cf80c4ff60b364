/*
 * Wraps one ScreenData for a device as a bindable item. Construction accepts only the two generic
 * screen names and data whose device converts to a Device, copies the display fields out of the
 * data and arms an auto-dismiss timer. Replacing the data through SetData reruns Update through
 * the property-change hook and rearms the timer. Cancel, AutoDismiss and Done stop the timer and
 * pass the item to the owner's callbacks, and a pairing-disconnect notification for the same udid
 * cancels the item a second later. Only Dispose() removes that notification registration.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using System.Runtime.CompilerServices;

using BetterDP;

using NORSANEX;

using CydaTra.Operations;

namespace CydaTra {
    public class GenericScreenItem : DependencyObject, IDisposable {
        static GenericScreenItem() {
            // Runs once for the type before any instance is created; the [DP]-attributed
            // properties at the bottom rely on this call.
            DP.InitializeProperties(typeof(GenericScreenItem));
        }


        /// <summary>
        /// Any exception from the constructor, such as the NotSupportedException for an unknown
        /// screen name or a non-Device device, gives null, so callers must check the result.
        /// </summary>
        public static GenericScreenItem Create(ScreenData data, Action<GenericScreenItem> onExpand, Action<GenericScreenItem> onCancel, Action<GenericScreenItem> onDone) {   
            try {
                return new GenericScreenItem(data, onExpand, onCancel, onDone);
            } catch {
                return null;
            }
        }


     // Instance

        private string LastImageName = "";
        /// <summary>
        /// Owner callbacks passed to Create; any of them may be null, and a null OnExpand also
        /// makes CanExpand false in Update.
        /// </summary>
        private Action<GenericScreenItem> OnExpand;
        private Action<GenericScreenItem> OnCancel;
        private Action<GenericScreenItem> OnDone;
        /// <summary>
        /// One-shot auto-dismiss timer; null when the data has no positive dismissAfter, and after
        /// Cancel or Done.
        /// </summary>
        private DispatcherTimer Timer;

        private GenericScreenItem(ScreenData data, Action<GenericScreenItem> onExpand, Action<GenericScreenItem> onCancel, Action<GenericScreenItem> onDone) {
            // Converts the data's device reference into a Device; anything else makes construction
            // throw, which Create turns into null.
            Device device = Notification.Convert(data.device().unsafePointer()) as Device;
            if (device == null) {
                throw new NotSupportedException();
            }
            if (data.screenName() != "genericScreen" && data.screenName() != "temporaryGenericScreen") {
                throw new NotSupportedException();
            }
            this.Device = device;
            this.Data = data;
            OnExpand = onExpand;
            OnCancel = onCancel;
            OnDone = onDone;
            IsTemporary = data.screenName() == "temporaryGenericScreen";
            // Update runs only after the callbacks are stored, because CanExpand depends on
            // OnExpand.
            Update();
            SetTimer();
            // The handler is tied to this item and its Dispatcher; Dispose(true) unregisters it.
            UINotifications.Register("PairingDeviceDisconnected", this, Dispatcher, (UINotification notification, DeviceItem deviceItem) => {
                PairingDeviceDisconnected(notification);
            });
        }

        bool Disposed {
            get;
            set;
        }

        protected virtual void Dispose(bool disposing) {
            if (Disposed) { return; }; Disposed = true;
            // The registration is removed only on the Dispose() path; the finalizer passes false
            // and leaves it in place.
            if (disposing) {
                UINotifications.Unregister("PairingDeviceDisconnected", this);
            }
        }

        ~GenericScreenItem() {
            Dispose(false);
        }

        public void Dispose() { 
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        
        private void PairingDeviceDisconnected(UINotification notification) {
            string udid = notification.UIInfo.ValueOrNull("udid")?.StringValue;
            // Only a disconnect of this item's own device counts; a notification without a udid is
            // ignored.
            if (udid != null && udid == Device.udid()) {
                // Cancel runs one second later rather than at once, and is a no-op if the item was
                // already cancelled by then.
                DispatcherTimerHelper.Once(TimeSpan.FromSeconds(1), () => Cancel());
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
            // Any new Data value, such as one from SetData, recomputes the displayed fields.
            if (e.Property.Name == nameof(Data)) {
                Update();
            }
        }

        public void Expand() {
            OnExpand?.Invoke(this);
        }

        public void AutoDismiss() {
            // A timer that fires after a manual cancel does nothing.
            if (HasBeenCancelled) { return; }
            Data.hasBeenAutoDismissed(true);
            Cancel();
        }

        public void Cancel() {
            if (HasBeenCancelled) { return; }
            // Set first so a second Cancel, AutoDismiss or a late disconnect callback stops at the
            // guard above.
            HasBeenCancelled = true;
            Timer?.Stop();
            Data.cancel();
            OnCancel?.Invoke(this);
            Timer = null;
        }

        public void Done() {
            // Unlike Cancel, this neither sets HasBeenCancelled nor calls Data.cancel(); it only
            // stops the timer and notifies the owner.
            Timer?.Stop();
            OnDone?.Invoke(this);
            Timer = null;
        }

        public void SetData(ScreenData data) {
            this.Data = data;
            // The timer is rearmed from the new data, so replacing it restarts the countdown:
            // dismissAfter 10 schedules AutoDismiss 10 seconds after this call.
            SetTimer();
        }

        public bool RepresentsData(ScreenData data) {
            var device = data.device().unsafePointer();
            if (device == null) {
                return false;
            }
            // Matching uses only device uid and screen name, so new data for the same device and
            // screen matches even if its title or message differ.
            return device.uid() == this.Device.uid() && data.screenName() == this.Data.screenName();
        }

        private void SetTimer() {
            try {
                // An exception while stopping the old timer is ignored so a new one can still be
                // set.
                Timer?.Stop();
            } catch {

            }
            // dismissAfter is in seconds; 0 or less means no auto-dismiss, while 5 calls
            // AutoDismiss once after five seconds.
            if (Data.dismissAfter() > 0) {
                Timer = DispatcherTimerHelper.ScheduledTimer(TimeSpan.FromSeconds(Data.dismissAfter()), DispatcherTimerHelper.Mode.Once, () => {
                    AutoDismiss();
                });
            } else {
                Timer = null;
            }
        }

        private void Update() {
            this.Title = Data.title();
            this.Message = Data.message();
            // An empty image name gives null Image and ImageName instead of a lookup.
            this.Image = (Data.image().Length == 0) ? null : ViewKit.Image.ImageNamed(Data.image());
            this.ImageName = (Data.image().Length == 0) ? null : Data.image();
            this.DeviceName = Device.displayName();
            this.DeviceDescription = Device.description();
            CanExpand = OnExpand != null;
            // IsDone is true only for the exact status string "Succeed".
            IsDone = Data.status() == "Succeed";
            CancelLabel = Data.cancelActionLabel();
            // A null or empty label from the data falls back to the localized cancel text.
            if (string.IsNullOrEmpty(CancelLabel)) {
                CancelLabel = L10N.Localize("Cancel_UserAction");
            }
            // LastImageName starts empty, so the first image name is only recorded: "" then A is
            // silent, while A then B, or A then "", invokes OnImageChange.
            if (LastImageName != Data.image()) {
                if (LastImageName.Length != 0) {
                    OnImageChange?.Invoke();
                }
                LastImageName = Data.image();
            }
            // The icon comes from the data's current device and is skipped when that is null; the
            // callback stores the image in DeviceIcon.
            Device device = Data.device().unsafePointer();
            if (device != null) {
                CydaTra.DeviceIcon.Icon(device, CydaTra.DeviceIcon.ScreenshotType.Auto, Dispatcher, image => {
                    this.DeviceIcon = image;
                });
            }
        }

        /// <summary>
        /// Holds a single action, which Update invokes when the image name changes away from a
        /// non-empty value.
        /// </summary>
        public Action OnImageChange {
            get;set;
        }

        public object UserInfo { 
            get; set; 
        }

        /// <summary>
        /// Data stays private and is replaced from outside only through SetData; the public display
        /// properties have private setters and are filled by Update.
        /// </summary>
        [DP] ScreenData Data { get => this.Get<ScreenData>(); set => this.Set(value); }
        [DP(DefaultValue = "")] public string Title { get => this.Get<string>(); private set => this.Set(value); }
        [DP(DefaultValue = "")] public string Message { get => this.Get<string>(); private set => this.Set(value); }
        [DP] public ImageSource Image { get => this.Get<ImageSource>(); private set => this.Set(value); }
        [DP] public string ImageName { get => this.Get<string>(); private set => this.Set(value); }
        [DP] public Device Device { get => this.Get<Device>(); private set => this.Set(value); }
        [DP(DefaultValue = "")] public string DeviceName { get => this.Get<string>(); private set => this.Set(value); }
        [DP(DefaultValue = "")] public string DeviceDescription { get => this.Get<string>(); private set => this.Set(value); }
        [DP] public ImageSource DeviceIcon { get => this.Get<ImageSource>(); private set => this.Set(value); }
        [DP] public bool CanExpand { get => this.Get<bool>(); private set => this.Set(value); }
        [DP] public bool HasBeenCancelled { get => this.Get<bool>(); private set => this.Set(value); }
        [DP] public bool IsDone { get => this.Get<bool>(); private set => this.Set(value); }
        [DP(DefaultValue = "")] public string CancelLabel { get => this.Get<string>(); private set => this.Set(value); }
        [DP] public bool IsTemporary { get => this.Get<bool>(); private set => this.Set(value); }
    }
}
