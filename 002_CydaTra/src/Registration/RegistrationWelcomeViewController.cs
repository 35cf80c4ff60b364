using System.Threading;
using System.Windows;
using BetterDP;
using NORSANEX;
using ViewKit;

namespace CydaTra.Registration;

/// <summary>
/// The registration window's first page: the welcome or trial text with the ways on (discover
/// the features, enter a licence code, buy, go on with the trial), or the licence code entry.
/// </summary>
public partial class RegistrationWelcomeViewController : RegistrationContentViewController {
    public enum Display {
        Welcome,
        License
    }

    /// <summary>
    /// Cleared on the first reply, so a trial notification is answered once.
    /// </summary>
    UINotification TrialNotification { get; set; }

    [DP]
    public Display DisplayMode { get => this.Get<Display>("DisplayMode"); set => this.Set<Display>(value, "DisplayMode"); }

    [DP(DefaultValue = "")]
    public string Title { get => this.Get<string>("Title"); set => this.Set<string>(value, "Title"); }

    [DP(DefaultValue = "")]
    public string Message { get => this.Get<string>("Message"); set => this.Set<string>(value, "Message"); }

    [DP(DefaultValue = "")]
    public string LicenseCode { get => this.Get<string>("LicenseCode"); set => this.Set<string>(value, "LicenseCode"); }

    [DP(DefaultValue = false)]
    public bool Activating { get => this.Get<bool>("Activating"); set => this.Set<bool>(value, "Activating"); }

    static RegistrationWelcomeViewController()
    {
        DP.InitializeProperties(typeof(RegistrationWelcomeViewController));
    }

    public RegistrationWelcomeViewController(Display display, string customMessage)
    {
        DisplayMode = display;
        Title = L10N.Localize(display == Display.License ? "RegistrationEnterLicense_Title" : "RegistrationWelcome_Title");
        Message = (customMessage != null && customMessage.Length > 0) ? customMessage : L10N.Localize(display == Display.License ? "RegistrationEnterLicense_Info" : "RegistrationWelcome_Info");
        InitializeComponent();
    }

    /// <summary>
    /// The trial page for a job the licence check stopped: the text of the dataset's trial limit
    /// for the number of items asked for, unless the notification brings its own.
    /// </summary>
    public RegistrationWelcomeViewController(UINotification notification) : this(Display.Welcome, null)
    {
        TrialNotification = notification;
        var item = RegistrationDiscoverItem.ItemForDataset(notification.UIInfo.ValueOrNull("Dataset")?.StringValue);
        Title = notification.UIInfo.ValueOrNull("Title")?.StringValue ?? item.Title;
        Message = notification.UIInfo.ValueOrNull("Message")?.StringValue ?? item.MessageForItemCount(notification.UIInfo.ValueOrNull("Count")?.UInt64Value ?? 0);
    }

    /// <summary>
    /// A licence code from an activation link or licence file: shown on the licence page and
    /// handed to the licensing side at once.
    /// </summary>
    public RegistrationWelcomeViewController(string licenseCode) : this(Display.License, null)
    {
        LicenseCode = licenseCode;
        Activate(null, null);
    }

    private void Reply(bool value)
    {
        var notification = TrialNotification;
        if (notification != null) {
            TrialNotification = null;
            notification.reply(new InfoValue(value));
        }
    }

    /// <summary>
    /// Leaving the page without going on with the trial answers no.
    /// </summary>
    public override void WillBeRemoved()
    {
        RegistrationWindowController.Shared.AccessoryView = null;
        base.WillBeRemoved();
        Reply(false);
    }

    public override void HasBeenDisplayed()
    {
        if (TryFindResource("AccessoryView") is System.Windows.Controls.Grid accessoryView) {
            accessoryView.DataContext = this;
            RegistrationWindowController.Shared.AccessoryView = accessoryView;
        }
    }

    private void ContinueTrial(object sender, RoutedEventArgs e)
    {
        Reply(true);
        RegistrationWindowController.Shared.Close();
    }

    private void Discover(object sender, RoutedEventArgs e) => Next(new RegistrationDiscoverViewController());

    private void EnterLicense(object sender, RoutedEventArgs e) => Next(new RegistrationWelcomeViewController(Display.License, null));

    private void BuyNow(object sender, RoutedEventArgs e) => RegistrationWindowController.Shared.ShowStoreScreen();

    private void LostLicense(object sender, RoutedEventArgs e) => RegistrationWindowController.Shared.OpenLostLicensePageInBrowser();

    /// <summary>
    /// The licensing side checks the code off the UI thread and reports the outcome through its
    /// notifications (ActivationStateChanged, ThankYou or GenericMessage).
    /// </summary>
    private void Activate(object sender, RoutedEventArgs e)
    {
        var code = LicenseCode?.Trim();
        if (code == null || code.Length == 0 || Activating) {
            NSSound.Beep();
            return;
        }
        Activating = true;
        new Thread(() => {
            LicensingHelper.ActivateWithLicenseCode(code, "", "", false, false);
            Dispatcher.Invoke(() => { Activating = false; });
        }).Start();
    }
}
