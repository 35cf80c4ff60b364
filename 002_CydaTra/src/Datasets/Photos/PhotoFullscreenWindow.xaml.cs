/*
 * Hosts an existing PhotoDetailView full screen in a semi-transparent window and returns it on
 * close. The detail view is added to the window's panel in the constructor and removed again in
 * OnClosing. Mouse movement drives two pieces of chrome: an exit button near the top edge and the
 * detail view's carousel near the bottom edge. A double click, the Escape key or the exit button
 * closes the window.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BetterDP;
using ViewKit;

namespace CydaTra.Datasets.Photos;

public partial class PhotoFullscreenWindow : ViewKit.Window
{
    /// <summary>
    /// Runs once for the type, before any instance, passing this type to DP so the [DP]-attributed
    /// properties below are initialised.
    /// </summary>
    static PhotoFullscreenWindow()
    {
        DP.InitializeProperties(typeof(PhotoFullscreenWindow));
    }
    public PhotoFullscreenWindow(PhotoDetailView photoDetailView)
    {
        InitializeComponent();

        Appearance = VisualAppearance.SemiTransparentFullWindow;

        _PhotoDetailView = photoDetailView;

        // A WPF element can have only one parent panel, so the detail view must not already be
        // inside another panel at this point.
        _PhotosDetailControl.Children.Add(_PhotoDetailView);

        PreviewMouseDoubleClick += OnPreviewMouseDoubleClick;
        PreviewMouseMove += OnPreviewMouseMove;
        PreviewKeyDown += OnPreviewKeyDown;
        Closing += OnClosing;
        Loaded += PhotosFullscreenWindow_Loaded;
        Unloaded += PhotosFullscreenWindow_Unloaded;
    }

    [DP(DefaultValue = Visibility.Hidden)]
    public Visibility ExitFullScreenButtonVisibility
    { get => this.Get<Visibility>(); set => this.Set(value); }

    #region Actions

    private void PhotosFullscreenWindow_Loaded(object sender, RoutedEventArgs e)
    {
        Loaded -= PhotosFullscreenWindow_Loaded;

        if (_PhotoDetailView.MediaElementControls.IsPlaying)
        {
            _PhotoDetailView.MediaElementControls.Play();
        }

        // Called with null on load so the chrome matches the current pointer position before the
        // mouse first moves.
        UpdateCarouselVisibility(null);
    }

    private void PhotosFullscreenWindow_Unloaded(object sender, RoutedEventArgs e)
    {
        Unloaded -= PhotosFullscreenWindow_Unloaded;

        if (_PhotoDetailView.MediaElementControls.IsPlaying)
        {
            _PhotoDetailView.MediaElementControls.Play();
        }
    }

    private void OnPreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
        Close();
    }

    private void OnPreviewMouseMove(object sender, MouseEventArgs e)
    {
        UpdateCarouselVisibility(e);
    }

    private void UpdateCarouselVisibility(MouseEventArgs e)
    {
        var mousePosition = Mouse.GetPosition(this);
        var screenHeight = SystemParameters.PrimaryScreenHeight;

        // The exit button shows only while the pointer is within 50 units of the window's top.
        ExitFullScreenButtonVisibility = mousePosition.Y <= 50 ? Visibility.Visible : Visibility.Hidden;

        if (_PhotoDetailView == null) { return; }
        // A small margin shows the carousel and a wider one hides it, so it doesn't flicker: with
        // a 1080 screen and a 120 carousel it appears when Y > 1076 and hides when Y < 950.
        if (_PhotoDetailView.FullScreenCarouselVisibility == Visibility.Visible)
        {
            // While the left button is held the carousel stays open; with a null event this check
            // passes, so hiding is allowed on load.
            if (e?.LeftButton != MouseButtonState.Pressed)
            {
                if (mousePosition.Y < screenHeight - _PhotoDetailView.CarouselHeight.Value - 10)
                {
                    _PhotoDetailView.FullScreenCarouselVisibility = Visibility.Hidden;
                }
            }
        }
        else
        {
            if (mousePosition.Y > screenHeight - 4)
            {
                _PhotoDetailView.FullScreenCarouselVisibility = Visibility.Visible;
            }
        }
    }

    private void OnClosing(object sender, CancelEventArgs e)
    {
        if (_PhotoDetailView == null)
        {
            return;
        }
        // Detaching here frees the detail view from this window so the same instance can be placed
        // in another panel afterwards.
        _PhotosDetailControl.Children.Remove(_PhotoDetailView);
    }

    private void OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            Close();
        }
    }

    private void OnExitFullScreenButtonClick(object sender, RoutedEventArgs e)
    {
        Close();
    }

    #endregion

    #region Private Properties

    private readonly PhotoDetailView _PhotoDetailView;

    #endregion
}
