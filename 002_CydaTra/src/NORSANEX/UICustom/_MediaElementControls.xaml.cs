using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using BetterDP;

namespace NORSANEX.UICustom {
    public partial class MediaElementControls : UserControl {

        #region Dependency Properties:

        /// <summary>
        /// The MediaElement must be set before Loaded, because the Loaded handler throws without
        /// it.
        /// </summary>
        [DP] public MediaElement MediaElement { get { return this.Get<MediaElement>(nameof(MediaElement)); } set { this.Set(value, nameof(MediaElement)); } }
        [DP] public Visibility ControlsVisibility { get { return this.Get<Visibility>(nameof(ControlsVisibility)); } set { this.Set(value, nameof(ControlsVisibility)); } }
        /// <summary>
        /// Setting Fade to Visible fades the whole control in over 500 ms; any other value hides it
        /// right away.
        /// </summary>
        [DP] public Visibility Fade { get { return this.Get<Visibility>(nameof(Fade)); } set { this.Set(value, nameof(Fade)); } }

        [DP] public bool AutoPlay { get { return this.Get<bool>(nameof(AutoPlay)); } set { this.Set(value, nameof(AutoPlay)); } }
        [DP] public bool ContinuousPlay { get { return this.Get<bool>(nameof(ContinuousPlay)); } set { this.Set(value, nameof(ContinuousPlay)); } }
        [DP] public string MediaPath { get { return this.Get<string>(nameof(MediaPath)); } set { this.Set(value, nameof(MediaPath)); } }
        /// <summary>
        /// Change callback for the properties above; only Fade and MediaPath are handled, and other
        /// names are ignored.
        /// </summary>
        protected virtual void DidChangeDependencyProperty(string name, object value) {
            switch (name) {
                case "Fade": {
                    if ((Visibility)value == Visibility.Visible) {
                        var anime = new DoubleAnimation() {
                            Duration = new Duration(TimeSpan.FromMilliseconds(500)),
                            From = 0,
                            To = 1
                        };
                        this.Visibility = Visibility.Visible;
                        this.BeginAnimation(Control.OpacityProperty, anime);
                    } else {
                        // Hiding happens at once, with no animation, and opacity is zeroed so the
                        // next fade-in starts from transparent.
                        this.Visibility = Visibility.Hidden;
                        this.Opacity = 0;
                    }
                } break;
                case "MediaPath": {
                    // Without a MediaElement the new path is ignored and is not applied later when
                    // one is set.
                    if (this.MediaElement == null) {
                        return;
                    }
                    // A non-empty path must parse as an absolute Uri, or the Uri constructor
                    // throws.
                    if (this.MediaPath != null && this.MediaPath.Length > 0) {
                        // Play the new source
                        this.MediaElement.Source = new Uri(this.MediaPath);
                        if (this.AutoPlay) {
                            this.Play();
                        } else {
                            // We don't want to play it automatically
                            this.MediaElement.Play();
                            // But by calling this first. We can "force" the MediaElement to load the 1st frame from it (preview)
                            this.MediaElement.Pause();
                        }
                    } else {
                        // Reset it:
                        this.Pause();
                        // The slider is zeroed before the source is cleared, so the next Play
                        // starts from the beginning.
                        this._ProgressSlider.Value = 0;
                        this.MediaElement.Source = null;
                        // We want to change the visibility back as well
                        this._FadeVisibility = Visibility.Visible;
                        // When MediaElement.Source = null; the controls opacity may be lost. Restore controls opacity
                        this._Controls.Opacity = 1;
                    }
                } break;
            }
        }
        #endregion

        #region Components:

        public event RoutedEventHandler OnStart {
            // Subscribe:
            add { AddHandler(OnStartEvent, value); }
            // Unsubscribe:
            remove { RemoveHandler(OnStartEvent, value); }
        }
        // The RoutedEvent:
        public static readonly RoutedEvent OnStartEvent = EventManager.RegisterRoutedEvent("OnStart", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MediaElementControls));

        /// Raise the event once when start playing
        private void _RaiseOnStartEvent() {
            var args = new RoutedEventArgs(OnStartEvent);
            RaiseEvent(args);
        }

        /// <summary>
        /// Render priority keeps slider updates in step with drawing while playing.
        /// </summary>
        private readonly DispatcherTimer _SliderTimer;

        private bool _WasPlaying;

        static MediaElementControls() {
            // The BetterDP attribute registration has to run once per type before any instance
            // reads or writes these properties.
            DP.InitializeProperties(typeof(MediaElementControls));
        }

        public MediaElementControls() {
            this.InitializeComponent();

            this._SliderTimer = new DispatcherTimer(System.Windows.Threading.DispatcherPriority.Render) { 
                Interval = TimeSpan.FromMilliseconds(500),
            };
            this._SliderTimer.Tick += new EventHandler(_OnSliderTimer);

            this.Loaded += new RoutedEventHandler(MediaElementControls_Loaded);
        }

        /// This is the real steps of the initialization, which will be invoked when this UserControl is loaded
        private void MediaElementControls_Loaded(object sender, RoutedEventArgs e) {
            // Detached first so that reloading, for example when moved between parents, does not
            // hook the media events twice.
            this.Loaded -= new RoutedEventHandler(MediaElementControls_Loaded);
            // Make sure the dependency properties are set
            if (this.MediaElement == null) {
                throw new InvalidOperationException("The MediaElement is not set");
            }
            // We will control the behaviors ourselves:
            this.MediaElement.LoadedBehavior = System.Windows.Controls.MediaState.Manual;
            // When stop the MediaElement, go back to the origin, the 1st frame
            this.MediaElement.UnloadedBehavior = System.Windows.Controls.MediaState.Stop;

            this.MediaElement.MediaOpened += new RoutedEventHandler(MediaElement_MediaOpened);
            this.MediaElement.MediaEnded += new RoutedEventHandler(MediaElement_MediaEnded);
            this.MediaElement.MediaFailed += new EventHandler<ExceptionRoutedEventArgs>(MediaElement_MediaFailed);
        }

        private void MediaElement_MediaOpened(object sender, RoutedEventArgs e) {
            this._ProgressSlider.Minimum = 0;
            if (!this.MediaElement.NaturalDuration.HasTimeSpan) {
                // A zero maximum makes the slider inert for media without a known length.
                this._ProgressSlider.Maximum = 0;
            } else {
                this._ProgressSlider.Maximum = this.MediaElement.NaturalDuration.TimeSpan.TotalMilliseconds;
            }
        }

        private void MediaElement_MediaEnded(object sender, RoutedEventArgs e) {
            if (this.ContinuousPlay) {
                // Rewinding before Play restarts the loop from the first frame.
                this.MediaElement.Position = new TimeSpan(0, 0, 0, 0, 0);
                this.MediaElement.Play();
            } else {
                this.Pause();
                // The slider jumps to the end position so a later Play sees Value at or past the
                // duration and restarts from zero.
                this._ProgressSlider.Value = this.MediaElement.Position.TotalMilliseconds;
            }
        }
        private void MediaElement_MediaFailed(object sender, ExceptionRoutedEventArgs e) {
            // We don't want to keep the path when it's to an unsupported media, and unable to play it
            this.MediaElement.Source = null;
        }

        /// <summary>
        /// Only runs while playing with visible controls; Pause stops it.
        /// </summary>
        private void _OnSliderTimer(object sender, EventArgs e) {
            // It should be fine to raise every 500 millisecond
            this._ProgressSlider.Value = this.MediaElement.Position.TotalMilliseconds;
        }

        private void _PlayPauseButton_Click(object sender, RoutedEventArgs e) {
            var button = sender as System.Windows.Controls.Primitives.ToggleButton;
            if (button == null) {
                return;
            }
            // Until media is open and has a length, the toggle is forced back to unchecked.
            if (!this.MediaElement.NaturalDuration.HasTimeSpan) {
                button.IsChecked = false;
                // If no loaded, always unchecked
                return;
            }
            switch (button.IsChecked) {
                // It's now checked to be play
                case true: {
                    this.Play();
                    // OnStart is raised only from a button click, not from autoplay or hover.
                    this._RaiseOnStartEvent();
                } break;
                // It's now unchecked to be paused
                default: {
                    this.Pause();
                } break;
            }
        }

        private void _ProgressSlider_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
            // Record the status first
            this._WasPlaying = this.IsPlaying;
            this.Pause();
        }

        private void _ProgressSlider_PreviewMouseMove(object sender, MouseEventArgs e) {
            if (Mouse.LeftButton != System.Windows.Input.MouseButtonState.Pressed) {
                return;
            }
            // The slider's range is milliseconds of the media, so its value converts straight into
            // a position.
            int targetMilliseconds = Convert.ToInt32(this._ProgressSlider.Value);
            this.MediaElement.Position = new TimeSpan(0, 0, 0, 0, targetMilliseconds);
        }

        private void _ProgressSlider_PreviewMouseUp(object sender, MouseButtonEventArgs e) {
            if (this._WasPlaying) {
                this.Play();
            }
        }

        private void _UserControl_MouseLeave(object sender, MouseEventArgs e) {
            // Controls stay shown while paused, so only playback hides them when the mouse leaves.
            if (!this.IsPlaying) {
                return;
            }
            // To make it disappear
            this._FadeAnimation(Visibility.Hidden); // Hide
        }

        private void _UserControl_MouseEnter(object sender, MouseEventArgs e) {
            // To make it show up
            this._FadeAnimation(Visibility.Visible); // Show
            if (this.AutoPlay && !this.IsPlaying) {
                // Play automatically
                this.Play();
            }
        }

        /// <summary>
        /// Starts as Visible, the enum's default value, so the first fade-in request is skipped
        /// until a hide has happened.
        /// </summary>
        private Visibility _FadeVisibility;

        public bool IsPlaying { get; private set; }

        public void Play() {
            if (this.MediaElement == null) {
                // In case of there is no MediaElement connected
                return;
            }
            // State and button are updated before playback so the toggle matches even if Play does
            // nothing.
            this.IsPlaying = true;
            this._PlayPauseButton.IsChecked = true;
            // For example, with a 10000 ms video and the slider at 10000, playback restarts from 0
            // rather than at the end.
            if (this.MediaElement.NaturalDuration.HasTimeSpan) {
                // If the slider goes to the end, start over from the beginning
                if (this._ProgressSlider.Value >= this.MediaElement.NaturalDuration.TimeSpan.TotalMilliseconds) {
                    // Restart: There cannot be followed by the last position when playing the next
                    this._ProgressSlider.Value = this._ProgressSlider.Minimum;
                }
            }
            // Make it consistent with the slider value
            this.MediaElement.Position = new TimeSpan(0, 0, 0, 0, (int)this._ProgressSlider.Value);
            this.MediaElement.Play();
            // Check if need the progress slider
            if (this.ControlsVisibility == Visibility.Visible) {
                // Without visible controls the slider is never updated.
                this._SliderTimer.Start();
            }
        }

        public void Pause() {
            if (this.MediaElement == null) {
                // In case of there is no MediaElement connected
                return;
            }
            this.IsPlaying = false;
            this._PlayPauseButton.IsChecked = false;
            this.MediaElement.Pause();
            this._SliderTimer.Stop();
            // Pausing always brings the controls back into view.
            this._FadeAnimation(Visibility.Visible);
        }

        private void _FadeAnimation(Visibility visibility) {
            if (this._FadeVisibility == visibility) {
                return;
            }
            this._FadeVisibility = visibility;
            var anime = new DoubleAnimation() {
                Duration = new Duration(TimeSpan.FromMilliseconds(500)),
            };
            if (visibility == Visibility.Visible) {
                anime.From = 0;
                anime.To = 1;
                // The animation never sets the dependency property itself. It keeps the target at its latest animated value even when the animation ends.
                anime.FillBehavior = FillBehavior.Stop;
                // In order to "stop" at the end of the animation, so that the UIElement can be back to the normal element, to be able to fire the mouse event.
            } else {
                anime.From = 1;
                anime.To = 0;
            }
            this._Controls.BeginAnimation(UserControl.OpacityProperty, anime);
        }
        #endregion
    }
}
