/*
 * Shows a hint text that fades out and closes itself after a delay, with the mouse able to hold or
 * dismiss it. Setting HintData fills the text, restores full opacity and starts an EventDelayer
 * whose callback, _OnTimerEvent, starts a one-second opacity fade; when the fade completes,
 * CloseCallback runs. Hovering removes the fade and stops the delayer, leaving restarts or
 * recreates it, and a click runs CloseCallback at once. With CloseCallback null, the hint fades
 * out but HintData stays set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using NORSANEX;
using NORSANEX.Events;

namespace CydaTra.UserInteraction
{
	public partial class UserInteractionHintView
    {
        public Action               CloseCallback;
        
        public static DependencyProperty HintTextProperty = DependencyProperty.Register("HintText", typeof(string),
            typeof(UserInteractionHintView), new PropertyMetadata(String.Empty));

        /// - private -------------------------------------

        protected HintData                  _HintData;
        protected EventDelayer              _Delayer;
        protected DoubleAnimation           _FadeAnimation;
        /// <summary>
        /// Passed to every EventDelayer this view creates.
        /// </summary>
        protected int                       _Delay = 10000;

        /// ---------------------------------------

        public UserInteractionHintView()
        {
            Initialized                         += _OnInitialized;
            InitializeComponent();
        }

        /// <summary>
        /// Unsubscribes itself so the mouse handlers are attached only once.
        /// </summary>
        protected void _OnInitialized(object sender, EventArgs e)
        {
            Initialized -= _OnInitialized;
            MouseDown   += this._OnMouseDown;
            MouseEnter  += this._OnMouseEnter;
            MouseLeave  += this._OnMouseLeave;
        }

        protected void _OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (HintData == null)
                return;
            
            if(CloseCallback != null)
            {
                CloseCallback();
                // Going through the property stops any pending delayer, so the timer cannot fire
                // after the click.
                HintData            = null;
            }
        }
        
        protected void _OnMouseEnter(object sender, MouseEventArgs e)
        {
            if (HintData == null)
                return;

            // Detaching Completed first stops the removed fade from still closing the hint.
            if (_FadeAnimation != null)
                _FadeAnimation.Completed            -= _OnDoubleAnimationCompleted;

            // Removing the animation returns Opacity to its base value, 1.0 as set by the HintData
            // setter.
            BeginAnimation(OpacityProperty, null);

            if (_Delayer != null)
                _Delayer.Stop();
        }

        protected void _OnMouseLeave(object sender, MouseEventArgs e)
        {
            if (HintData == null)
                return;
            
            // A delayer exists if the mouse entered before the fade started; if it entered during
            // the fade, _OnTimerEvent had already cleared it, so a new one is created.
            if (_Delayer != null)
            {
                _Delayer.Start();
                
                return;
            }
            
            _Delayer        = new EventDelayer(this, _OnTimerEvent, _Delay);
            _Delayer.DelayEvent();
        }

        protected void _OnTimerEvent(EventDelayer delayer)
        {
            // Cleared first so a later mouse leave builds a fresh delayer rather than restarting a
            // finished one.
            _Delayer = null;

            if (_FadeAnimation != null)
                _FadeAnimation.Completed            -= _OnDoubleAnimationCompleted;
            
            _FadeAnimation                          = new DoubleAnimation();
            _FadeAnimation.From                     = 1.0;
            _FadeAnimation.To                       = 0.0;
            _FadeAnimation.Duration                 = new Duration(TimeSpan.FromSeconds(1.0));
            _FadeAnimation.Completed                += _OnDoubleAnimationCompleted;
            
            BeginAnimation(OpacityProperty, _FadeAnimation);
        }

        protected void _OnDoubleAnimationCompleted(object sender, EventArgs e)
        {
            _FadeAnimation.Completed                        -= _OnDoubleAnimationCompleted;
            _FadeAnimation                                  = null;

            if (CloseCallback != null)
            {
                CloseCallback();
                // Writes the field directly, so the setter's delayer reset and text update are
                // skipped and HintText keeps the last text.
                _HintData                                   = null;
            }
        }

        /// - public -------------------------------------

        public HintData HintData
        {
            get
            {
                return _HintData;
            }
            set
            {
                // reset - in case still running
                if (_Delayer != null)
                {
                    // Stops a delayer from an earlier hint so its fade cannot start against the
                    // new one.
                    _Delayer.Stop();
                }
                _Delayer                = null;
                
                // set new values
                _HintData               = value;
                
                if (_HintData != null)
                {
                    HintText            = _HintData.text();
                    Opacity             = 1.0;
                    // Removes any running fade so the fresh full opacity is visible.
                    BeginAnimation(OpacityProperty, null);
                    
                    _Delayer            = new EventDelayer(this, _OnTimerEvent, _Delay);
                    _Delayer.DelayEvent();
                }
            }
        }
        
        public string HintText
        {
            get
            {
                return (string)GetValue(HintTextProperty);
            }
            set
            {
                SetValue(HintTextProperty, value);
            }
        }
    }
}
