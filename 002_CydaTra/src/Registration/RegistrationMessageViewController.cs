/*
 * Shows a title, message, icon and one or two buttons in the registration window, and passes the
 * choice to an optional callback. Completion fires at most once: button 1 gives true, while button
 * 2 or removal gives false. While the view is shown, it lends its AccessoryView resource to the
 * shared window and clears it again on removal.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using BetterDP;
using ViewKit;

namespace CydaTra.Registration;

public partial class RegistrationMessageViewController : RegistrationContentViewController {
    Action<bool> Completion { get; set; }

    [DP(DefaultValue = "")]
    public string Title { get => this.Get<string>("Title"); set => this.Set<string>(value, "Title"); }

    [DP(DefaultValue = "")]
    public string Message { get => this.Get<string>("Message"); set => this.Set<string>(value, "Message"); }

    [DP(DefaultValue = null)]
    public ImageSource Icon { get => this.Get<ImageSource>("Icon"); set => this.Set<ImageSource>(value, "Icon"); }

    [DP(DefaultValue = "")]
    public string Button1 { get => this.Get<string>("Button1"); set => this.Set<string>(value, "Button1"); }

    [DP(DefaultValue = null)]
    public string Button2 { get => this.Get<string>("Button2"); set => this.Set<string>(value, "Button2"); }

    static RegistrationMessageViewController()
    {
        DP.InitializeProperties(typeof(RegistrationMessageViewController));
    }

    public RegistrationMessageViewController(string title, string message, ImageSource icon, string button1, string button2 = null, Action<bool> completion = null)
    {
        // A null or empty button1 falls back to a localized OK, and an empty button2 becomes null,
        // the same as not passing one.
        icon = icon ?? Image.ImageNamed("iMazing3");
        button1 = ((button1 != null && button1.Length > 0) ? button1 : L10N.Localize("OK_UserReply"));
        button2 = ((button2 != null && button2.Length > 0) ? button2 : null);
        Title = title;
        Message = message;
        Icon = icon;
        Button1 = button1;
        Button2 = button2;
        Completion = completion;
        InitializeComponent();
    }

    /// <summary>
    /// The callback is cleared after it runs, so later calls, such as from WillBeRemoved after a
    /// button click, do nothing.
    /// </summary>
    private void Complete(bool reply)
    {
        Completion?.Invoke(reply);
        Completion = null;
    }

    public override void WillBeRemoved()
    {
        RegistrationWindowController.Shared.AccessoryView = null;
        base.WillBeRemoved();
        Complete(false);
    }

    public override void HasBeenDisplayed()
    {
        // Binds the accessory grid to this controller before handing it to the shared window;
        // nothing happens if the resource is missing or is not a Grid.
        var value = TryFindResource("AccessoryView") as System.Windows.Controls.Grid;
        if (value != null) {
            value.DataContext = this;
            RegistrationWindowController.Shared.AccessoryView = value;
        }
    }

    private void Button1Click(object sender, RoutedEventArgs e)
    {
        // Completes before closing, so the callback gets true even if closing removes the view and
        // triggers Complete(false).
        Complete(true);
        RegistrationWindowController.Shared.Close();
    }

    private void Button2Click(object sender, RoutedEventArgs e)
    {
        Complete(false);
        RegistrationWindowController.Shared.Close();
    }
}
