/*
 * Runs the guided-tour carousel. Reset builds the list of tour pages, adding a registration page
 * only while the app is unregistered. Assigning Controllers rebuilds the dots and moves Index to
 * 0. Each Index change flows through OnPropertyChanged into SetController, which sets the right
 * button, updates CanGoLeft and CanGoRight, slides the page in and lights its dot. GoLeft and
 * GoRight only change Index, except that on the last page GoRight hides the tour or opens the
 * store. Registration state is mirrored from the main window controller while visible, and each
 * change rebuilds the pages.
 */
namespace CydaTra;

using BetterDP;
using Functional;
using CydaTra.Registration;
using System.Collections.Generic;
using System.Windows;
using ViewKit;

/// <summary>
///   Interaction logic for HomeDiscoverTourViewController.xaml
/// </summary>
public partial class HomeDiscoverTourViewController : ViewController
{
    [DP] public AnimatedContentControl        Container { get => this.Get<AnimatedContentControl>(); set => this.Set(value); }
    [DP] public System.Windows.Controls.StackPanel DotsContainer { get => this.Get<System.Windows.Controls.StackPanel>(); set => this.Set(value); }
    [DP] public bool                          CanGoLeft { get => this.Get<bool>(); set => this.Set(value); }
    [DP] public bool                          CanGoRight { get => this.Get<bool>(); set => this.Set(value); }
    /// <summary>
    /// Starts at -1 so that the first Reset, which sets it to 0, counts as a change and shows the
    /// first page.
    /// </summary>
    [DP(DefaultValue = -1)] public int        Index { get => this.Get<int>(); set => this.Set(value); }
    /// <summary>
    /// Always replaced as a whole by Reset. Mutating the list in place would raise no property
    /// change, so the dots and the page would not follow.
    /// </summary>
    [DP] private List<HomeDiscoverTourBaseViewController> Controllers { get => this.Get<List<HomeDiscoverTourBaseViewController>>(); set => this.Set(value); }

    [DP(DefaultValue = "")] public string     RightButtonTitle { get => this.Get<string>(); set => this.Set(value); }
    [DP]                    public System.Drawing.Icon RightButtonImage { get => this.Get<System.Drawing.Icon>(); set => this.Set(value); }
    [DP] public bool                          AppRegistered { get => this.Get<bool>(); set => this.Set(value); }
    [DP] public bool                          HideView { get => this.Get<bool>(); set => this.Set(value); }
    /// <summary>
    /// True only on the last page while unregistered, next to the buy-now button.
    /// </summary>
    [DP] public bool                          ShowLicenseButton { get => this.Get<bool>(); set => this.Set(value); }

    static HomeDiscoverTourViewController()
    {
        DP.InitializeProperties(typeof(HomeDiscoverTourViewController));
    }

    public HomeDiscoverTourViewController()
    {
        // Both panels exist before InitializeComponent, so the markup can use them when it loads.
        Container = new();
        DotsContainer = new() { Orientation = System.Windows.Controls.Orientation.Horizontal };
        InitializeComponent();
    }

    protected override void ViewDidLoad()
    {
        base.ViewDidLoad();

        RightButtonTitle = L10N.Localize("StartTour_UserAction");
        RightButtonImage = UISymbols.ArrowLongRight_Stroke_Template.Icon;

        // Index is still -1 here, so Reset's new Controllers moves it to 0. The first page then
        // appears without animation because Container is still empty.
        Reset();
    }

    protected override void ViewDidAppear()
    {
        base.ViewDidAppear();

        if (App.Current?.MainWindowController is { } mainWindowController)
        {
            // Takes the current state first, then follows changes. A change arriving later
            // triggers Reset through OnPropertyChanged.
            AppRegistered = mainWindowController.AppRegistered;
            mainWindowController.AppRegisteredChanged += AppRegisteredChanged;
        }
    }

    protected override void ViewDidDisappear()
    {
        base.ViewDidDisappear();
        
        if (App.Current?.MainWindowController is { } mainWindowController)
        {
            // Detached on disappear so that a later ViewDidAppear does not attach the handler a
            // second time.
            mainWindowController.AppRegisteredChanged -= AppRegisteredChanged;
        }
    }

    private void AppRegisteredChanged(bool activated)
    {
        AppRegistered = activated;
    }
    
    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);

        if (e.Property.Name == nameof(Controllers))
        {
            DotsContainer.Children.Clear();
            Controllers?.Enumerated().ForEach(_ => DotsContainer.Children.Add(new HomeDiscoverTourDotView()));
            // Setting Index to the value it already holds raises no change, so at 0 the new list
            // is shown directly. SetController then gets null indices, which make it slide left.
            if (Index == 0)
            {
                SetController(null, null);
            }
            else
            {
                Index = 0;
            }
        }
        else if (e.Property.Name == nameof(Index))
        {
            // Both values go along so SetController can tell a forward move (old < new) from a
            // backward one.
            SetController((int)e.NewValue, (int)e.OldValue);
        }
        else if (e.Property.Name == nameof(AppRegistered))
        {
            // Registration changes the page count (7 when registered, 8 when not), so the whole
            // list is rebuilt and the tour returns to page 0.
            Reset();
        }
    }

    /// <summary>
    /// Lays out the page at Index. The index and oldIndex arguments only pick the slide direction,
    /// and they are null when the page list itself was replaced.
    /// </summary>
    private void SetController(int? index, int? oldIndex)
    {
        if (Controllers == null)
        {
            return;
        }

        if (Index == 0)
        {
            RightButtonTitle = L10N.Localize("StartTour_UserAction");
            RightButtonImage = UISymbols.ArrowLongRight_Stroke_Template.Icon;
            ShowLicenseButton = false;
        }
        else if (Index == (Controllers.Count - 1))
        {
            if (AppRegistered)
            {
                RightButtonTitle = L10N.Localize("Done_UserConfirmation");
                RightButtonImage = null;
                ShowLicenseButton = false;
            }
            else
            {
                RightButtonTitle = L10N.Localize("RegistrationBuyNow_UserAction");
                RightButtonImage = UISymbols.ArrowLongRight_Stroke_Template.Icon;
                ShowLicenseButton = true;
            }
        }
        else
        {
            RightButtonTitle = L10N.Localize("Next(Navigation)_UserAction");
            RightButtonImage = UISymbols.ArrowLongRight_Stroke_Template.Icon;
            ShowLicenseButton = false;
        }

        // For example, with 8 pages at Index 7, CanGoLeft is true and CanGoRight is false.
        CanGoLeft = Index > 0;
        CanGoRight = Index < (Controllers.Count - 1);

        var controller = Controllers[Index];
        // An empty Container means no page has been shown yet, so this one appears at once; later
        // moves animate for 0.3.
        if (Container.Content != null)
        {
            // Forward moves slide right. Backward moves and a replaced list (null indices) slide
            // left.
            if (index != null && oldIndex != null && oldIndex < index)
            {
                Container.SetContent(controller, AnimatedContentControl.AnimationStyle.SlideRight, 0.3);
            }
            else
            {
                Container.SetContent(controller, AnimatedContentControl.AnimationStyle.SlideLeft, 0.3);
            }
        }
        else
        {
            Container.SetContent(controller, AnimatedContentControl.AnimationStyle.None, 0);
        }

        // Only the dot whose position equals Index becomes active; every other dot is set
        // inactive.
        DotsContainer.Children.CompactMap<HomeDiscoverTourDotView>().Enumerated().ForEach(o => o.Value.IsActive = o.Key == Index);
    }

    private void Reset()
    {
        List<HomeDiscoverTourBaseViewController> controllers =
        [
            new HomeDiscoverTourConnectViewController(),
            new HomeDiscoverTourDevicesAndBackupsViewController(),
            new HomeDiscoverTourDeviceOverviewViewController(),
            new HomeDiscoverTourDeviceDataAndToolsViewController(),
            new HomeDiscoverTourDeviceSettingsViewController(),
            new HomeDiscoverTourDeviceSnapshotsViewController(),
            new HomeDiscoverTourOperationsViewController(),
        ];

        // Added last, so when present the registration page is the one SetController and GoRight
        // treat as final.
        if (!AppRegistered)
        {
            controllers.Add(new HomeDiscoverTourRegisterViewController());
        }
        Controllers = controllers;
    }

    private void Track(string action)
    {
        if (Controllers == null)
        {
            return;
        }
        
        // Stays "--" when Index is past the end of the list or the page has no TrackingID.
        var controllerName = "--";
        if (Index < Controllers.Count)
        {
            controllerName = Controllers[Index].TrackingID ?? "--";
        }

        DevKit.AppCenter.Event.Track("GuidedTourCarousel", new Dictionary<string, string>
        {
            ["Action"] = action,
            ["Controller"] = controllerName
        });
    }
    
    private void Hide(object sender, RoutedEventArgs e)
    {
        Properties.Settings.Default.showGuidedTour = false;
        Track("Hide");
    }
    
    private void EnterLicense(object sender, RoutedEventArgs e)
    {
        RegistrationWindowController.Shared.ShowEnterLicenseScreen(null);
        Track("EnterLicenseCode");
    }

    private void GoLeft(object sender, RoutedEventArgs e)
    {
        if (Index > 0)
        {
            // Goes through the Index property so OnPropertyChanged updates the page, buttons and
            // dots.
            Index -= 1;
        }
        else
        {
            // Already on the first page, so it beeps instead of moving.
            NSSound.Beep();
        }
    }

    private void GoRight(object sender, RoutedEventArgs e)
    {
        if (Controllers == null)
        {
            return;
        }

        if (Index < (Controllers.Count - 1))
        {
            Index += 1;
        }
        else if (AppRegistered)
        {
            HideView = true;
            Track("Done");
        }
        else
        {
            // Last page while unregistered, where the button offers buying: the store screen
            // opens.
            RegistrationWindowController.Shared.ShowStoreScreen();
            Track("BuyNow");
        }
    }
}
