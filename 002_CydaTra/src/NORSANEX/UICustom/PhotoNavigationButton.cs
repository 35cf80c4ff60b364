/*
 * A button that stays transparent until faded in and turns left-button presses into two events. A
 * Stopwatch, restarted on each release, times the gap to the next press: more than 400 ms raises
 * OnClicked, otherwise OnRepeatedClick. Each press also starts a DispatcherTimer, and while the
 * button stays down every tick from the second on raises OnRepeatedClick. A release, a visibility
 * change or a tick with the button up stops the timer. FadeIn and FadeOut animate Opacity,
 * ignoring a request that repeats the last one.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Diagnostics;

namespace NORSANEX.UICustom {
    public class PhotoNavigationButton : System.Windows.Controls.Button {

        /// <summary>
        /// Fade length in milliseconds, default 500, read as each fade begins.
        /// </summary>
        public static readonly DependencyProperty FadeDurationProperty = DependencyProperty.RegisterAttached("FadeDuration", typeof(double), typeof(PhotoNavigationButton), new PropertyMetadata(500.0));
        public double FadeDuration {
            get { return (double)GetValue(FadeDurationProperty); }
            set { this.SetValue(FadeDurationProperty, value); }
        }

        /// <summary>
        /// Held-button tick interval in milliseconds, default 300. It is copied to the timer on
        /// every press, so a change applies from the next press.
        /// </summary>
        public static readonly DependencyProperty RepeatedClickIntervalProperty = DependencyProperty.RegisterAttached("RepeatedClickInterval", typeof(int), typeof(PhotoNavigationButton), new PropertyMetadata(300));
        public int RepeatedClickInterval {
            get { return (int)GetValue(RepeatedClickIntervalProperty); }
            set { this.SetValue(RepeatedClickIntervalProperty, value); }
        }


        public event EventHandler OnClicked;
        public event EventHandler OnRepeatedClick;

        public PhotoNavigationButton() : base(){
            this.Opacity = 0;
            this._timer = new DispatcherTimer() {
                Interval = TimeSpan.FromMilliseconds(this.RepeatedClickInterval)
            };
            this._timer.Tick += new EventHandler(_OnTimer);
            this._IntervalSinceLastClick = new Stopwatch();
            // Runs from construction, so the first press is measured against the time since
            // creation, not since a release.
            this._IntervalSinceLastClick.Start();
            this.IsVisibleChanged += new DependencyPropertyChangedEventHandler(_OnVisibilityChanged);
        }

        public void FadeIn() {
            this._FadeAnimation(Visibility.Visible);
        }

        public void FadeOut() {
            this._FadeAnimation(Visibility.Hidden);
        }

        private void _OnVisibilityChanged(object sender, DependencyPropertyChangedEventArgs e) {
            // Any show or hide cancels a held-button repeat in progress.
            this._timer.Stop();
        }

        private readonly DispatcherTimer _timer;
        private readonly Stopwatch _IntervalSinceLastClick;
        private int _repeatedClickCount;
        private void _OnTimer(object sender, EventArgs e) {
            if (Mouse.LeftButton != MouseButtonState.Pressed) {
                this._timer.Stop();
                return;
            }
            this._repeatedClickCount++;
            // Do not consider the 1st repeated click. Just consider the 2nd and above
            if (this._repeatedClickCount < 2) {
                return;
            }
            // With 300 ms, ticks at 300, 600 and 900 ms bring the count to 1, 2 and 3. The first
            // is skipped, so repeats begin about 600 ms after the press.
            this.OnRepeatedClick?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e) {
            base.OnPreviewMouseLeftButtonDown(e);
            // Record the current and last time click interval
            this._IntervalSinceLastClick.Stop();
            // If the mouse is hold. it will make the multiple mouse down causing the short interval, and over-run any command that excuted beyond the Callback
            if (this._timer.IsEnabled) {
                this._timer.Stop();
            }
            // Example: a press 250 ms after the last release is not over 400, so it counts as a
            // repeat, while a 500 ms gap raises OnClicked.
            if (this._IntervalSinceLastClick.ElapsedMilliseconds > 400) {
                this.OnClicked?.Invoke(this, EventArgs.Empty);
            } else {
                this.OnRepeatedClick?.Invoke(this, EventArgs.Empty);
            }
            this._repeatedClickCount = 0;
            this._timer.Interval = TimeSpan.FromMilliseconds(this.RepeatedClickInterval);
            this._timer.Start();
            // Capture routes the mouse-up here even if the pointer leaves, so the timer stops and
            // the Stopwatch restarts.
            this.CaptureMouse();
        }

        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e) {
            // Start the timer to record time after the mouse up
            this._IntervalSinceLastClick.Restart();
            this._timer.Stop();
            base.OnPreviewMouseLeftButtonUp(e);
            this.ReleaseMouseCapture();
        }

        private Visibility _FadeVisibility = Visibility.Hidden;
        private void _FadeAnimation(Visibility visibility) {
            // Starts as Hidden, matching the initial opacity of 0, so the first FadeIn runs.
            if (this._FadeVisibility == visibility) {
                return;
            }
            this._FadeVisibility = visibility;
            var anime = new DoubleAnimation() {
                Duration = new Duration(TimeSpan.FromMilliseconds(this.FadeDuration))
            };
            if (visibility == Visibility.Visible) {
                anime.From = 0;
                anime.To = 1;
            } else {
                anime.From = 1;
                anime.To = 0;
            }
            // From is set explicitly, so reversing mid-fade jumps to the start value rather than
            // continuing from the current opacity.
            this.BeginAnimation(UIElement.OpacityProperty, anime);
        }
    }
}
