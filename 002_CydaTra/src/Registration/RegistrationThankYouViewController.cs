/*
 * Shows the post-activation thank-you screen, using texts from the notification's UIInfo or
 * localized defaults, an icon that matches the light or dark appearance, and a repeating confetti
 * animation. ViewDidAppear creates the animation view and starts it. OnPropertyChanged moves the
 * OnStop handler from the old view to the new one, so each stop schedules a replay three seconds
 * later. Setting the property to null in ViewDidDisappear stops the animation and unhooks that
 * handler, and the button closes the registration window and focuses the main window.
 */
using System;
using System.Windows;
using System.Windows.Media;
using BetterDP;
using NORSANEX;
using LottieSharp.WPF;
using ViewKit;

namespace CydaTra.Registration;

public partial class RegistrationThankYouViewController : RegistrationContentViewController {
    [DP(DefaultValue = "")]
    public string Title { get => this.Get<string>("Title"); set => this.Set<string>(value, "Title"); }

    [DP(DefaultValue = "")]
    public string Message { get => this.Get<string>("Message"); set => this.Set<string>(value, "Message"); }

    [DP(DefaultValue = "")]
    public string ButtonTitle { get => this.Get<string>("ButtonTitle"); set => this.Set<string>(value, "ButtonTitle"); }

    [DP]
    public ImageSource Icon { get => this.Get<ImageSource>("Icon"); set => this.Set<ImageSource>(value, "Icon"); }

    [DP]
    public LottieAnimationView LottieAnimationView { get => this.Get<LottieAnimationView>("LottieAnimationView"); set => this.Set<LottieAnimationView>(value, "LottieAnimationView"); }

    static RegistrationThankYouViewController()
    {
        DP.InitializeProperties(typeof(RegistrationThankYouViewController));
    }

    public RegistrationThankYouViewController(UINotification notification)
    {
        // Each missing UIInfo key falls back to its own localized default.
        Title = notification.UIInfo.ValueOrNull("Title")?.StringValue ?? L10N.Localize("iMazingActivated_Title");
        Message = notification.UIInfo.ValueOrNull("Message")?.StringValue ?? L10N.Localize("RegistrationActivationSucceededLicenseSlotBased_Info");
        ButtonTitle = notification.UIInfo.ValueOrNull("Button")?.StringValue ?? L10N.Localize("RegistrationActivationSucceeded_Button");
        InitializeComponent();
    }

    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);
        // An appearance change swaps the icon. Replacing the animation view detaches and stops the
        // old one, so its stop no longer schedules replays.
        if (e.Property.Name == "Appearance") {
            UpdateIcon();
        } else if (e.Property.Name == "LottieAnimationView") {
            var lottieAnimationView = e.OldValue as LottieAnimationView;
            if (lottieAnimationView != null) {
                lottieAnimationView.OnStop -= AnimationCompleted;
                lottieAnimationView.StopAnimation();
            }
            var lottieAnimationView2 = e.NewValue as LottieAnimationView;
            if (lottieAnimationView2 != null) {
                lottieAnimationView2.OnStop += AnimationCompleted;
            }
        }
    }

    protected override void ViewDidAppear()
    {
        base.ViewDidAppear();
        UpdateIcon();
        // Built with the current Appearance after the icon is set; if creation returns null, the
        // screen shows no animation.
        LottieSharp.WPF.LottieAnimationView lottieAnimationView = LottieHelper.CreateLottieAnimationView("Confettis", false, Appearance);
        if (lottieAnimationView != null) {
            LottieAnimationView = lottieAnimationView;
            lottieAnimationView.HorizontalAlignment = HorizontalAlignment.Stretch;
            lottieAnimationView.VerticalAlignment = VerticalAlignment.Stretch;
            PlayAnimation();
        }
    }

    protected override void ViewDidDisappear()
    {
        base.ViewDidDisappear();
        // Setting null runs OnPropertyChanged, which stops the old animation and removes its
        // replay handler.
        LottieAnimationView = null;
    }

    private void PlayAnimation()
    {
        LottieAnimationView?.PlayAnimation();
    }

    private void AnimationCompleted(object sender, EventArgs e)
    {
        // PlayAnimation reads LottieAnimationView when the timer fires, so after the view
        // disappears it finds null and does nothing.
        DispatcherTimerHelper.Once(TimeSpan.FromSeconds(3.0), delegate {
            PlayAnimation();
        });
    }

    private void UpdateIcon()
    {
        Icon = ((base.Appearance == VisualAppearance.Light) ? Image.ImageNamed("iMazing") : Image.ImageNamed("iMazingDark"));
    }

    private void Close(object sender, RoutedEventArgs e)
    {
        RegistrationWindowController.Shared.Close();
        // The registration window is already closed at this point, and any failure to focus the
        // main window is ignored.
        try {
            App.Current?.MainWindowController?.Focus();
        } catch {
        }
    }
}
