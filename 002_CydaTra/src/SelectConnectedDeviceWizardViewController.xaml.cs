/*
 * A wizard page lists devices that can be reached and lets the user pick one, either to reply to a
 * waiting UINotification with the device uid or to pass the device to a HomeDiscoverItem action.
 * ViewDidLoad sorts and filters the device collection, places the connect placeholder and builds
 * the device list with a selection callback. A page built from a discover item first runs that
 * setup in DidBecomeActive. DidBecomeActive also configures the wizard buttons, toolbar and left
 * pane from notification UIInfo keys, falling back to the discover item. The pairing-screen
 * methods hold at most one GenericScreenViewController at a time.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls.Primitives;

using BetterDP;
using NORSANEX;
using Functional;
using CydaTra.Wizards;
namespace CydaTra
{
  public partial class SelectConnectedDeviceWizardViewController : WizardWindowDelegate, IPairingScreenHandler
  {
    public override WizardWindowDelegate.BehaviorStyle Behavior => WizardWindowDelegate.BehaviorStyle.Normal;
    /// <summary>
    /// Set in ViewDidLoad; when true, devices reachable over remote Wi-Fi are listed as well as
    /// connected physical devices.
    /// </summary>
    private bool AllowWiFi;
    private bool ViewIsLoaded;

    public UINotification Notification { get; private set; }
    public HomeDiscoverItem Discover { get; private set; }
    /// <summary>
    /// Shown transparent and in loading state inside ConnectViewContainer.
    /// </summary>
    private readonly ConnectScreenUSBViewController ConnectController = new ConnectScreenUSBViewController();
    private HomeDevicesViewController DevicesViewController;

    [DP] public DeviceItem SelectedDevice { get { return this.Get<DeviceItem>(); } set { this.Set(value); } }
    [DP] public IOSStandardDeviceCollection Devices { get { return this.Get<IOSStandardDeviceCollection>(); } set { this.Set(value); } }
    [DP] public ImageSource Image { get { return this.Get<ImageSource>(); } set { this.Set(value); } }
    [DP] public string Subtitle { get { return this.Get<string>(); } set { this.Set(value); } }
    [DP] public string Text { get { return this.Get<string>(); } set { this.Set(value); } }
    [DP] public bool ShowLeftPane { get { return this.Get<bool>(); } set { this.Set(value); } }
    [DP] public GenericScreenViewController PairingController { get { return this.Get<GenericScreenViewController>(); } set { this.Set(value); } }

    static SelectConnectedDeviceWizardViewController()
    { DP.InitializeProperties(typeof(SelectConnectedDeviceWizardViewController)); }

    public SelectConnectedDeviceWizardViewController(UINotification notification)
    {
      this.Notification = notification;
      this.Devices = new IOSStandardDeviceCollection();
      this.InitializeComponent();

      this.ViewDidLoad();
    }
    public SelectConnectedDeviceWizardViewController(HomeDiscoverItem discover)
    {
      this.Discover = discover;
      this.Devices = new IOSStandardDeviceCollection();
      this.InitializeComponent();
    }
    private void ViewDidLoad()
    {
      // Sorted by Title, with Description breaking ties.
      this.Devices.View.SortDescriptions.Add(new System.ComponentModel.SortDescription("Title", ListSortDirection.Ascending));
      this.Devices.View.SortDescriptions.Add(new System.ComponentModel.SortDescription("Description", ListSortDirection.Ascending));
      
      this.Title = this.Notification?.UIInfo.ValueOrNull("Title")?.StringValue ?? L10N.Localize("PleaseSelectADevice_Title");
      // A discover-built page has no notification, so the value falls back to Discover == null,
      // which is false, and only connected physical devices appear. A notification without the key
      // and without a discover item gives true.
      this.AllowWiFi = this.Notification?.UIInfo.ValueOrNull("AllowWiFi")?.BoolValue ?? (this.Discover == null);
      // Restorable devices are never listed; everything not matched by the two reachability checks
      // below is hidden.
      this.Devices.View.Filter = (o) =>
      {
        if (!(o is DeviceItem item))
          return false;

        if (item.Device is iOSRestorableDevice)
          return false;
        // Both sides are cast to int so the reachability values from the two enum types can be
        // compared.
        if (item.IsPhysicalDevice && (int)item.Device.reachabilityStatus() == (int)Device.ReachabilityStatus.Connected)
          return true;
        if (this.AllowWiFi && (int)item.Device.reachabilityStatus() == (int)Device.ReachabilityStatus.RemoteWifi)
          return true;

        return false;
      };

      this.ConnectController.Loading = true;
      this.ConnectController.Transparent = true;
      this.ConnectViewContainer.Content = this.ConnectController;
      
      this.DevicesViewController = new HomeDevicesViewController(
        new Right<DeviceItemWrapperCollectionKind, IDeviceCollection>(this.Devices),
        new HomeDevicesBaseViewController.DisplayOptions[] { },
        this.Wizard?.Adapter.ToolbarContainer.Content as MainWindowToolbarController,
        Weak.Action(this, (SelectConnectedDeviceWizardViewController self, DeviceItem o) =>
        {
          if (self == null)
            return;

          DeviceItem item;
          if (o != null)
            item = o;
          else
            return;

          // A waiting notification gets exactly one reply. Clearing Notification sends later
          // selections to the Discover path, and ShouldQuitOnClose is reset because
          // DidBecomeActive may have set it from QuitOnCancel.
          if (self.Notification?.IsWaitingForReply ?? false)
          {
            self.Notification.reply(new InfoValue(item.Device.uid()));
            self.Notification = null;
            if (self.Wizard != null)
              self.Wizard.ShouldQuitOnClose = false;
          }
          else
            self.Discover?.Action?.Invoke(item);
        }
      ));
      this.ContentView.Content = this.DevicesViewController;
    }

    public override void DidBecomeActive()
    {
      var window = this.Wizard;
      if (window == null)
        return;

      // ViewIsLoaded is set only here, after the first activation has run the setup.
      if (!this.ViewIsLoaded)
      {
        this.ViewDidLoad();
        this.ViewIsLoaded = true;
      }

      window.LeftButtonVisible = true;
      window.LeftButtonEnabled = true;
      window.RightButtonText = L10N.Localize("Cancel_UserAction");
      window.RightButtonVisible = false;
      window.RightButtonEnabled = false;

      if (this.Notification?.UIInfo.ValueOrNull("Image")?.StringValue is string name)
        this.Image = ViewKit.Image.ImageNamed(name);
      else
        this.Image = this.Discover?.Icon;
      this.Subtitle = this.Notification?.UIInfo.ValueOrNull("Subtitle")?.StringValue ?? this.Discover?.Title;
      this.Text = this.Notification?.UIInfo.ValueOrNull("Text")?.StringValue ?? this.Discover?.Text;
      // The left pane appears when any of image, subtitle or text is available from the
      // notification or the discover item.
      this.ShowLeftPane = (this.Image != null) || (this.Subtitle != null) || (this.Text != null);

      if (this.Notification?.UIInfo.ValueOrNull("HelpURL")?.StringValue is string url)
        window.HelpURL = url;

      var toolbar = window.Adapter.Toolbar;
      if (toolbar != null)
      {
        toolbar.ShowOperations = false;
        toolbar.ShowLicense = false;
        toolbar.LeftOffset = 250;
      }

      if (this.Notification?.UIInfo.ValueOrNull("QuitOnCancel")?.BoolValue ?? false)
        window.ShouldQuitOnClose = true;
    }

    public bool ShowPairingScreen(GenericScreenItem item)
    {
      // Only one pairing screen at a time; a second request returns false and leaves the current
      // one in place.
      if (this.PairingController != null)
        return false;
      this.PairingController = new GenericScreenViewController(item, GenericScreenViewController.DisplayMode.Discover);
      return true;
    }
    public bool RemovePairingScreen(GenericScreenItem item)
    {
      // Removal succeeds only for the screen of the same device; otherwise false is returned and
      // the screen stays.
      if (this.PairingController == null || this.PairingController.Item.Device != item.Device)
        return false;

      this.PairingController = null;
      return true;
    }
  }
}
