/*
 * Shows the live progress of an operation as a wizard page. The assigned Operation is registered
 * with the shared OperationObserver as an extra item, and the page follows that item's events to
 * refresh the title, message, animation and buttons. Setting Operation, or activating with
 * Operation set, creates Item. Each change of Item moves the event subscriptions and unregisters
 * the old item, so clearing Item is how the registration is dropped. Handlers queue their refresh
 * on the dispatcher. Update rebuilds the bottom-left buttons by state, and the right button closes
 * the wizard and then flashes the main window's operations.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using BetterDP;
using NORSANEX;
using CydaTra.Shared.Operations;
using ViewKit;
using ViewKit.Text;
using Image = ViewKit.Image;

namespace CydaTra.Wizards {
    /// <summary>
    /// Interaction logic for WizardWindowProgressViewController.xaml
    /// </summary>
    public partial class WizardWindowProgressViewController : WizardWindowDelegate, IDisposable {
        /// <summary>
        /// Registers the DP-backed properties once for the type, before any instance reads or
        /// writes them.
        /// </summary>
        static WizardWindowProgressViewController() {
            DP.InitializeProperties(typeof(WizardWindowProgressViewController));
        }

        public override WizardWindowDelegate.BehaviorStyle Behavior {
            get {
                return WizardWindowDelegate.BehaviorStyle.Normal;
            }
        }

        public WizardWindowProgressViewController() {
            LottieController = new LottieViewController();

            // Each button's action receives the page as self and does nothing when self is null.
            ResumeButton = new ImageAndTextButtonController(L10N.Localize("Resume_UserAction"), UISymbols.Play_Stroke_Template, Weak.Action<WizardWindowProgressViewController>(this, self => self?.Resume()));
            PauseButton = new ImageAndTextButtonController(L10N.Localize("Pause_UserAction"), UISymbols.Pause_Stroke_Template, Weak.Action<WizardWindowProgressViewController>(this, self => self?.Pause()));
            StopButton = new ImageAndTextButtonController(L10N.Localize("Stop(Finder)_UserReply"), UISymbols.Remove_Stroke_Template, Weak.Action<WizardWindowProgressViewController>(this, self => self?.Stop()));
            RevealButton = new ImageAndTextButtonController(L10N.Localize("Reveal(FileSystem)Windows_UserAction"), UISymbols.Search_Stroke_Template, Weak.Action<WizardWindowProgressViewController>(this, self => self?.Reveal()));

            InitializeComponent();
        }

        ~WizardWindowProgressViewController() {
            Dispose(false);
        }

        bool Disposed {
            get; set;
        }

        public void Dispose() {
            Dispose(true);
        }

        /// <summary>
        /// Only marks the instance as disposed; later calls, including from the finalizer, return
        /// at once.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (Disposed) { return; }
            Disposed = true;
        }


        public override void WillBecomeActive() {
            base.WillBecomeActive();
        }

        public override void DidBecomeActive() {
            base.DidBecomeActive();
            // The Item check avoids registering a second extra item when setting Operation has
            // already produced one.
            if (Operation != null && Item == null) {
                Item = CydaTra.Shared.Operations.OperationObserver.Shared.AddExtraItem(Operation);
            }
            if (Wizard != null) {
                // The left button is hidden here, but UpdateButtons shows it again as Open when a
                // finished operation left exactly one file.
                Wizard.LeftButtonVisible=false;
                Wizard.LeftButtonEnabled = false;
                Wizard.RightButtonCustomAction = CloseAndContinue;
            }
            Update();
        }

        void CloseAndContinue() {
            Wizard?.Close();
            
            // Use a timer, because we must be sure that the 
            // wizard window resigns its key window status.
            DispatcherTimerHelper.Once(TimeSpan.FromSeconds(1), () => {
                App.Current?.Dispatcher
                    .BeginInvoke(() => {
                        App.Current?.MainWindowController?.FlashOperations();
          });
      });
    }

        public override void WillResignActive() {
      base.WillResignActive();
    }

    public override void DidResignActive() {
      base.DidResignActive();
            // Setting Item to null runs the Item branch of OnPropertyChanged, which unsubscribes
            // and removes the item from the observer; DidBecomeActive registers it again if
            // Operation is still set.
            Item = null;
        }

    public override bool ShouldBeSkipped() {
      return false;
    }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
            if (e.Property.Name == nameof(Operation)) {
                // Deferred to the dispatcher. Any Operation that is not a CoreObject, including
                // null, clears Item and so triggers the cleanup.
                this.Dispatcher.BeginInvoke(() => {
                    if (Operation is CoreObject newOperation) {
                        Item = CydaTra.Shared.Operations.OperationObserver.Shared.AddExtraItem(newOperation);
                    } else {
                        Item = null;
                    }
                });
            } else if (e.Property.Name == nameof(Item)) {
                // The old item is detached and unregistered first, so events from a replaced item
                // no longer refresh this page.
                if (e.OldValue is IOperationItem oldItem) {
                    oldItem.RunningChanged -= DispatchedUpdate;
                    oldItem.PausedChanged -= DispatchedUpdate;
                    oldItem.WizardImageNameChanged -= DispatchedUpdate;
                    oldItem.MessageChanged -= DispatchedUpdateMessage;
                    CydaTra.Shared.Operations.OperationObserver.Shared.RemoveExtraItem(oldItem);
                }
                if (e.NewValue is IOperationItem newItem) {
                    newItem.RunningChanged += DispatchedUpdate;
                    newItem.PausedChanged += DispatchedUpdate;
                    newItem.WizardImageNameChanged += DispatchedUpdate;
                    newItem.MessageChanged += DispatchedUpdateMessage;
                }
                // Update runs whether Item was set or cleared; with no item the title becomes null
                // and UpdateButtons removes the bottom view.
                Update();
            }
        }

        void Resume() {
            Item?.Resume();
        }

        void Pause() {
            Item?.Pause();
        }

        void Stop() {
            Item?.Stop();
        }

        private void QuickLook() {
            if(Item is { } operationItem) {
                OperationHelper.QuickLook(operationItem);
            }
        }

        private void Reveal() {
            if(Item is { } operationItem) {
                OperationHelper.Reveal(operationItem);
            }
        }

        private void DispatchedUpdate() {
            // Event handlers queue the refresh on this page's dispatcher rather than running it
            // where the event is raised.
            this.Dispatcher.BeginInvoke(() => {
                Update();
            });
        }

        private void DispatchedUpdateMessage() {
            this.Dispatcher.BeginInvoke(() => {
                UpdateMessage();
            });
        }

        void Update() {
            Title = Item?.Title;

            MessageLabelStyle = Item?.StatusColor ?? ColorStyle.Text;

            // A cancelled new-style operation shows the failure animation picked by the device
            // class of OperationDevice; a missing device or any class other than "iPad" gets the
            // iPhone image.
            if (Item?.RepresentedObject is Operation && (Item?.RepresentedObject as Operation)!.cancelled()) {
                var backupDevice = OperationDevice as NORSANEX.iOSDevice;
                if (backupDevice != null && backupDevice.deviceClass() == "iPad") {
                    LottieController.ImageName = "WizardFailed_iPad";
                } else {
                    LottieController.ImageName = "WizardFailed_iPhone";
                }
            } else {
                LottieController.ImageName = Item?.WizardImageName;

            }

            if (Wizard is { } wizard) {
                // A missing Item counts as not running, so the button reads Close.
                wizard.RightButtonText = Item?.Running ?? false ? L10N.Localize("Hide_UserAction") : L10N.Localize("Close_UserAction");
            }

            UpdateMessage();

            // Buttons are rebuilt in a later dispatcher pass, after the title, message and
            // animation have been set.
            this.Dispatcher.BeginInvoke(() => {
                UpdateButtons();
            });
        }

        void UpdateMessage() {
            if (Item?.RepresentedObject is Operation && (Item?.RepresentedObject as Operation)!.setupFailed()) {
                // Aborted is never set back to false in this class, so once a setup failure or an
                // end without a proper start is seen, the aborted text stays even if Item changes.
                Aborted = true;
            } else if (Item?.RepresentedObject is LegacyOperation && (Item?.RepresentedObject as LegacyOperation)!.endedWithoutProperStart()) {
                Aborted = true;
            }

            // This reads as Aborted ? aborted text : (Item?.Message ?? ""), so a missing item or
            // message gives an empty string.
            Message = Aborted ? L10N.Localize("OperationAborted_Info") : Item?.Message ?? "";
        }

        void UpdateButtons() {
            if (Wizard is not { } wizard) { return; }
            if (Item is not { } item) {
                wizard.Adapter.BottomLeftCustomView = null;
                return;
            }

            var buttons = new List<UserControl>();
            // Running and paused gives Resume and Stop; running gives Pause and Stop; finished
            // with files and not stopped gives Reveal; anything else leaves an empty panel.
            if (item.Running) {
                if (item.Paused) {
                    buttons.Add(ResumeButton);
                    buttons.Add(StopButton);
                } else {
                    buttons.Add(PauseButton);
                    buttons.Add(StopButton);
                }
            } else if (item.HasFiles && !item.Stopped) {
                buttons.Add(RevealButton);
                // Exactly one destination file also turns the left button into Open for that file.
                if(item.DestinationFilenames is { Length: 1 }) {
                    wizard.LeftButtonVisible = true;
                    wizard.LeftButtonEnabled = true;
                    wizard.LeftButtonText = L10N.Localize("Open(Finder)_UserAction");
                    wizard.LeftButtonCustomAction = OpenSingleFile;
                }
            }

            var view = new StackPanel();
            view.Orientation = Orientation.Horizontal;
            buttons.ForEach(o => {
                // The button controls are reused across calls, and a WPF element can have only one
                // parent, so each is taken out of the previous panel before being added to the new
                // one.
                if (o.Parent is StackPanel stackPanel) {
                    stackPanel.Children.Remove(o);
                }
                view.Children.Add(o);
            });

            wizard.Adapter.BottomLeftCustomView = view;
        }

        private void OpenSingleFile() {
            if(Item is { } operationItem) {
                OperationHelper.OpenOrReveal(operationItem);
            }
        }

        public Device OperationDevice {
            get {
                // The device UID comes from a legacy operation's deviceUID() or from a new
                // operation's "deviceUID" info key; an empty or absent UID returns null.
                string? deviceUID;

                if (Operation is LegacyOperation legacyOperation) {
                    deviceUID = legacyOperation.deviceUID();
                } else if (Operation is Operation newOperation) {
                    deviceUID = newOperation.infoForKey("deviceUID").stringValueOr("");
                } else {
                    deviceUID = null;
                }

                if (deviceUID is { Length: > 0 }) {
                    return DeviceManager.getInstance()?.deviceForUID(deviceUID!).unsafePointer();
                }
                return null;
            }
        }

        private bool Aborted { get; set; }


        [DP(DefaultValue = ColorStyle.Text)]
        public ColorStyle MessageLabelStyle { get => this.Get<ColorStyle>(); set => this.Set(value); }

        [DP]
        public LottieViewController LottieController { get => this.Get<LottieViewController>(); set => this.Set(value); }

        [DP]
        public CoreObject? Operation { get => this.Get<CoreObject>(); set => this.Set(value); }

        [DP]
        public IOperationItem? Item { get => this.Get<IOperationItem>(); set => this.Set(value); }

        [DP(DefaultValue = "")]
        public string? Message { get => this.Get<string>(); set => this.Set(value); }

        /// <summary>
        /// Created once in the constructor and reused by every UpdateButtons call.
        /// </summary>
        private readonly ImageAndTextButtonController ResumeButton;
        private readonly ImageAndTextButtonController PauseButton;
        private readonly ImageAndTextButtonController StopButton;
        private readonly ImageAndTextButtonController RevealButton;
    }
}
