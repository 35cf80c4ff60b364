/*
 * Lets the user choose between data-access-only and a full backup for one dataset and makes sure
 * backup encryption is in the required state before handing the choice to its delegate. The
 * private EncryptionEnabled setter is the single point that keeps the encryption switch, choice
 * view, labels and busy flag in step with the device. It is written on load, by Reset, by Next,
 * after each background enable or disable task, and by device status notifications marshalled onto
 * the UI thread. Next goes straight to EncryptionNextButton_Click when encryption is already on
 * and otherwise shows the encryption view first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Threading.Tasks;

using BetterDP;
using NORSANEX;
using NORSANEX.Notifications;

using CydaTra.UICustom.DialogBox;

namespace CydaTra
{
  public partial class DataAccessViewController: UserControl
  {
    /// <summary>
    /// Bindable properties stored through the BetterDP Get/Set helpers; the static constructor
    /// registers them for this type.
    /// </summary>
    [DP] public string Title { get { return this.Get<string>(); } set { this.Set(value); } }
    [DP] public string SubtitleText { get { return this.Get<string>(); } set { this.Set(value); } }
    [DP] public string NextButtonTitle { get { return this.Get<string>(); } set { this.Set(value); } }
    [DP] public ImageSource Icon { get { return this.Get<ImageSource>(); } set { this.Set(value); } }
    /// <summary>
    /// False means the data-access choice. OnPropertyChanged mirrors every change onto the two
    /// choice views.
    /// </summary>
    [DP] public bool FullBackupSelected { get { return this.Get<bool>(); } set { this.Set(value); } }
    /// <summary>
    /// True while a background password change or removal runs; the EncryptionEnabled setter clears
    /// it once the device has been read again.
    /// </summary>
    [DP] public bool IsChangingEncryptionStatus { get { return this.Get<bool>(); } set { this.Set(value); } }
    [DP] public string EncryptionChoiceViewTitle { get { return this.Get<string>(); } set { this.Set(value); } }
    [DP] public string EncryptionScreenShouldEncryptText { get { return this.Get<string>(); } set { this.Set(value); } }
    [DP(DefaultValue = false)] public bool ShowBackupEncryptionView { get { return this.Get<bool>(); } set { this.Set(value); } }

    private bool Disposed { get; set; }
    private iOSDataset Dataset { get; set; }
    private iOSDevice Device { get; set; }
    /// <summary>
    /// Held weakly, and every call goes through Target?, so a collected delegate is skipped instead
    /// of being kept alive by this view.
    /// </summary>
    private Weak<DataAccessViewDelegate> Delegate { get; set; }

    private bool _EncryptionEnabled = false;
    private bool EncryptionEnabled
    {
      get
      {
        return _EncryptionEnabled;
      }
      set
      {
        // Every assignment, even of the same value, rewrites the switch, the choice view and the
        // three labels and clears the busy flag; this is how a finished enable or disable task
        // ends the busy state.
        _EncryptionEnabled = value;
        this.IsChangingEncryptionStatus = false;
        if (value)
        {
          this.EncryptionChoiceView.IsSelected = true;
          this.EncryptionSwitch.IsChecked = true;

          this.EncryptionChoiceViewTitle = L10N.Localize("EncryptionEnabled_Label");
          this.EncryptionScreenShouldEncryptText = L10N.Localize("DataAccessEncryptionEnabled_Label", "deviceclass", this.Device.deviceClass());
          // With encryption on, Next proceeds directly, so the button reads as starting; otherwise
          // Next leads to the encryption screen.
          this.NextButtonTitle = L10N.Localize("Start_UserAction");
        }
        else
        {
          this.EncryptionChoiceView.IsSelected = false;
          this.EncryptionSwitch.IsChecked = false;

          this.EncryptionChoiceViewTitle = L10N.Localize("BackupEncryptionTurnOn_UserAction");
          this.EncryptionScreenShouldEncryptText = L10N.Localize("DataAccessShouldEncrypt_Label", "deviceclass", this.Device.deviceClass());
          this.NextButtonTitle = L10N.Localize("Next(Navigation)_UserAction");
        }
      }
    }

    static DataAccessViewController()
    { DP.InitializeProperties(typeof(DataAccessViewController)); }

    public DataAccessViewController(iOSDataset dataset, iOSDevice device, DataAccessViewDelegate delegateObject)
    {
      this.Dataset = dataset;
      this.Device = device;

      this.Delegate = new Weak<DataAccessViewDelegate>(delegateObject);

      this.InitializeComponent();
      this.Title = dataset.localizedTitle();
      this.Icon = ViewKit.Image.ImageNamed(dataset.defaultIconName());
      this.SubtitleText = L10N.Localize("DataAccessDescription_Label", "deviceclass", device.deviceClass());
      this.NextButtonTitle = L10N.Localize("Start_UserAction");
      // Setup waits for Loaded because it touches named child controls and reads the device's
      // encryption state.
      this.Loaded += this.ViewDidLoad;
    }
    /// <summary>
    /// The finalizer path only marks the control disposed; the observer is removed only when
    /// Dispose runs with disposing true.
    /// </summary>
    ~DataAccessViewController()
    { this.Dispose(false); }

    private GenericObserver Observer;
    private void ViewDidLoad(object sender, EventArgs e)
    {
      // Unhooked on first run so a later Loaded event does not repeat setup or create a second
      // observer.
      this.Loaded -= this.ViewDidLoad;
      this.ChoiceView1.IsSelected = true;
      this.EncryptionEnabled = this.Device.backupWillEncrypt();

      // Notifications may arrive off the UI thread, so each is marshalled through
      // Dispatcher.Invoke before dependency properties or controls are touched.
      this.Observer = new GenericObserver((o) => { this.Dispatcher.Invoke(new Action(() => { this.DeviceStatusChanged(o); })); }, new[] { DeviceManager.NotificationDeviceStatusChanged });
    }
    protected virtual void Dispose(bool disposing)
    {
      // Repeated calls do nothing after the first.
      if (this.Disposed)
        return;
      this.Disposed = true;
      if (disposing)
      {
        this.Observer?.RemoveAllNotifications();
      }
    }
    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
      base.OnPropertyChanged(e);
     
      if (e.Property.Name == "FullBackupSelected")
      {
        // Keeps exactly one of the two choice views selected: ChoiceView2 for full backup,
        // ChoiceView1 otherwise.
        this.ChoiceView1.IsSelected = !this.FullBackupSelected;
        this.ChoiceView2.IsSelected = this.FullBackupSelected;
      }
    }

    private void DataAccessHelpButton_Click(object sender, RoutedEventArgs e)
    {
      // Marks the click handled so it does not keep routing to parent elements.
      e.Handled = true;
      NORSANEX.Helpers.URL.OpenInBrowser("https://guides.example/guides/data-access-only-vs-full-backup?utm_medium=app");
    }

    private void FullBackupHelpButton_Click(object sender, RoutedEventArgs e)
    {
      e.Handled = true;
      NORSANEX.Helpers.URL.OpenInBrowser("https://guides.example/guides/data-access-only-vs-full-backup?utm_medium=app");
    }

    private void DataAccessEncryptionHelpButton_Click(object sender, RoutedEventArgs e)
    {
      e.Handled = true;
      NORSANEX.Helpers.URL.OpenInBrowser("https://guides.example/guides/backup-encryption?utm_medium=app");
    }

    private void BackupOptionButton_Click(object sender, RoutedEventArgs e)
    {
      // Returns silently when there is no main window or no item for this device, so the options
      // wizard is simply not shown.
      var window = App.Current?.MainWindowController;
      if (window == null)
        return;
      var deviceItem = DeviceItemProvider.Shared.ItemForDevice(this.Device);
      if (deviceItem == null)
        return;

      var item = new OptionsWizardViewController(null, DeviceSettingsViewController.Kind.Backup, Wizards.WizardWindowDelegate.BehaviorStyle.Normal);
      var wizard = new Wizards.WizardWindowController(String.Empty, this.Device, new System.Collections.Generic.List<Wizards.WizardWindowDelegate>() { item });
      window.ShowWizard(wizard, deviceItem);
    }

    private void NextButton_Click(object sender, RoutedEventArgs e)
    {
      // Re-reads the device first, since encryption may have been changed outside this view since
      // the last update.
      this.EncryptionEnabled = this.Device.backupWillEncrypt();

      if (this.EncryptionEnabled)
        EncryptionNextButton_Click(sender, e);
      else
        this.ShowBackupEncryptionView = true;
    }

    private void ChoiceView_Click(object sender, RoutedEventArgs e)
    {
      // Only ChoiceView senders count; ChoiceView2 selects full backup and any other choice view
      // selects data access.
      if (!(sender is ViewKit.ChoiceView view))
        return;
      this.FullBackupSelected = (view == this.ChoiceView2);
    }

    public void Reset()
    {
      // Back to the data-access choice, with the encryption UI re-synced from the device.
      this.FullBackupSelected = false;
      this.EncryptionEnabled = this.Device.backupWillEncrypt();
    }

    private void DeviceStatusChanged(Notification notification)
    {
      if (notification == null)
        return;
      var object_new = notification.Sender as iOSDevice;
      // Ignores notifications for other devices, other notification names, and changes that leave
      // encryption as already shown, so an unchanged state does not clear the busy flag.
      if (object_new == null || object_new.uid() != this.Device.uid())
        return;
      if (notification.Name != DeviceManager.NotificationDeviceStatusChanged)
        return;
      if (object_new.backupWillEncrypt() == this.EncryptionEnabled)
        return;
      this.EncryptionEnabled = object_new.backupWillEncrypt();
    }

    private void EncryptionChoiceView_Click(object sender, RoutedEventArgs e)
    {
      // The choice view can only turn encryption on; turning it off goes through the switch.
      if (!this.EncryptionEnabled)
        this.EnableEncryption();

      e.Handled = true;
    }

    private void EncryptionSwitch_Click(object sender, RoutedEventArgs e)
    {
      if (!this.EncryptionEnabled)
        this.EnableEncryption();
      else
        this.DisableEncryption();

      e.Handled = true;
    }

    private void EncryptionBackButton_Click(object sender, RoutedEventArgs e)
    {
      this.ShowBackupEncryptionView = false;
    }

    private void EncryptionNextButton_Click(object sender, RoutedEventArgs e)
    {
      // A dataset that only exists in encrypted backups cannot proceed unencrypted; the warning is
      // shown and the user stays on this screen.
      if (this.Dataset.onlyInEncryptedBackup() && !EncryptionEnabled)
      {
        DialogBoxWindow.ShowDialogBoxWarning(L10N.Localize("DataAccessMustEncrypt_Title"), L10N.Localize(L10N.Localize("DataAccessMustEncrypt_Info")), "AlertCautionIcon");
        return;
      }

      // The backup mode is set before RefreshData so the refresh uses the chosen mode.
      this.Delegate.Target?.SetShouldPerformFullBackup(this.FullBackupSelected);
      this.Delegate.Target?.RefreshData();
    }

    private void EnableEncryption()
    {
      this.IsChangingEncryptionStatus = true;
      Task.Factory.StartNew(() =>
      {
        // Blocking device call kept off the UI thread; the UI then shows whatever the device
        // reports, not an assumed success.
        this.Device.changeBackupPassword();
        this.Dispatcher.Invoke(new Action(() => { this.EncryptionEnabled = this.Device.backupWillEncrypt(); }));
      });
    }

    private void DisableEncryption()
    {
      this.IsChangingEncryptionStatus = true;
      Task.Factory.StartNew(() =>
      {
        // Same pattern as EnableEncryption: the device is read again afterwards, so a removal that
        // did not take effect leaves encryption shown as on.
        this.Device.removeBackupPassword();
        this.Dispatcher.Invoke(new Action(() => { this.EncryptionEnabled = this.Device.backupWillEncrypt(); }));
      });
    }
  }
}
