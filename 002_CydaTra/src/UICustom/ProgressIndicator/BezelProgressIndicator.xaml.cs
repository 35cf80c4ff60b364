/*
 * Shows a spinner of twelve short spokes whose opacities fade around the circle, and animates it
 * by shifting that fade pattern one spoke per tick. All instances share one static DispatcherTimer
 * and a static list of running indicators; setting IsStopped to false adds an instance and starts
 * the timer for the first one, and setting it true removes it and stops the timer once the list is
 * empty. Because every running instance reads the same shared phase, all spinners turn in step.
 * Visibility follows IsStopped: running indicators are always visible, stopped ones only when
 * VisibleWhenStopped is true.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace CydaTra.UICustom.ProgressIndicator
{
	public partial class BezelProgressIndicator
    {
        /// <summary>
        /// Registered in the static constructor together with their change callbacks.
        /// </summary>
        public static readonly DependencyProperty   BezelSizeProperty;
        public static readonly DependencyProperty   BezelColorProperty;
        public static readonly DependencyProperty   VisibleWhenStoppedProperty;
        public static readonly DependencyProperty   IsStoppedProperty;
        /// <summary>
        /// Filled once with twelve spokes in the Initialized handler; until then the size and
        /// colour callbacks loop over an empty list.
        /// </summary>
        private             List<Line>              _Lines              = new List<Line>();
        /// <summary>
        /// Shared by every instance; created in the static constructor, so it ticks on the
        /// dispatcher of the thread that first used this type.
        /// </summary>
        private static      DispatcherTimer         _AnimationTimer;
        private static      uint                    _AnimationPhase;
        private static      List<BezelProgressIndicator> _AnimatedBezels;
        
        /// ---------------------------------------

        public double BezelSize
        {
            get
            {
                return (double)GetValue(BezelSizeProperty);
            }
            set
            {
                SetValue(BezelSizeProperty, value);
            }
        }
        
        /// ---------------------------------------
        
        public SolidColorBrush BezelColor
        {
            get
            {
                return (SolidColorBrush)GetValue(BezelColorProperty);
            }
            set
            {
                SetValue(BezelColorProperty, value);
            }
        }
        
        /// ---------------------------------------
        
        public bool VisibleWhenStopped
        {
            get
            {
                return (bool)GetValue(VisibleWhenStoppedProperty);
            }
            set
            {
                SetValue(VisibleWhenStoppedProperty, value);
            }
        }
        
        /// ---------------------------------------
        
        public bool IsStopped
        {
            get
            {
                return (bool)GetValue(IsStoppedProperty);
            }
            set
            {
                SetValue(IsStoppedProperty, value);
            }
        }
        
        /// ---------------------------------------

        static BezelProgressIndicator()
        {
            BezelSizeProperty                   = DependencyProperty.Register("BezelSize", typeof(double), typeof(BezelProgressIndicator), new PropertyMetadata(24.0,
                _BezelSizeChanged));
            BezelColorProperty                  = DependencyProperty.Register("BezelColor", typeof(SolidColorBrush), typeof(BezelProgressIndicator), new PropertyMetadata(Brushes.Black,
                _BezelColorChanged));
            VisibleWhenStoppedProperty          = DependencyProperty.Register("VisibleWhenStopped", typeof(bool), typeof(BezelProgressIndicator), new PropertyMetadata(false,
                _VisibleWhenStoppedChanged));
            // IsStopped defaults to true, so a new indicator does not animate until it is set to
            // false.
            IsStoppedProperty                   = DependencyProperty.Register("IsStopped", typeof(bool), typeof(BezelProgressIndicator), new PropertyMetadata(true,
                _IsStoppedChanged));

            _AnimationTimer                     = new DispatcherTimer();
            _AnimationPhase                     = 0;
            _AnimatedBezels                     = new List<BezelProgressIndicator>();

            // 83 ms is about twelve ticks per second, so the pattern completes one full turn in
            // roughly a second.
            _AnimationTimer.Interval            = TimeSpan.FromMilliseconds(83.0);
            _AnimationTimer.Tick                += _AnimationTimer_Tick;
        }

        /// ---------------------------------------
		
        public BezelProgressIndicator()
		{
            // Subscribed before InitializeComponent so the spokes are built once _ContentGrid
            // exists.
            Initialized         += _BezelProgressIndicator_Initialized;
			InitializeComponent();
		}
        
        /// ---------------------------------------
        
        private void _BezelProgressIndicator_Initialized(object sender, EventArgs e)
        {
            for(int ctr = 0 ; ctr < 12 ; ++ctr)
            {
                var line                        = new Line();
                line.StrokeStartLineCap         = PenLineCap.Round;
                line.StrokeEndLineCap           = PenLineCap.Round;
                line.HorizontalAlignment        = HorizontalAlignment.Center;
                line.VerticalAlignment          = VerticalAlignment.Center;
                line.RenderTransformOrigin      = new Point(0.5, 0.5);
                // Successive spokes step back by 30 degrees from 270, spreading the twelve evenly
                // around the centre.
                line.RenderTransform            = new RotateTransform(270.0 + 30.0 * -ctr);
                // Starting fade: spoke 0 gets 1.0, spoke 4 gets 0.5 and spoke 11 gets 1 − √11·0.25
                // ≈ 0.17.
                line.Opacity                    = 1.0 - Math.Sqrt(ctr) * 0.25;
                
                _Lines.Add(line);
                _ContentGrid.Children.Add(line);
            }
            
            // Re-applies size, colour and initial visibility to the new spokes, since any earlier
            // callbacks ran against an empty list; the callbacks read only the sender and
            // NewValue.
            _BezelSizeChanged(this, new DependencyPropertyChangedEventArgs(BezelSizeProperty, BezelSize, BezelSize));
            _VisibleWhenStoppedChanged(this, new DependencyPropertyChangedEventArgs(BezelSizeProperty, VisibleWhenStopped, VisibleWhenStopped));
            Initialized   -= _BezelProgressIndicator_Initialized;
        }
        
        /// <summary>
        /// Also sets the stroke brush. Each spoke lies on y = half its thickness and runs from 4/5
        /// of BezelSize to the full size, both less the thickness; with the default 24 that is
        /// thickness 1.92, X1 17.28, X2 22.08, Y 0.96.
        /// </summary>
        private static void _BezelSizeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var b                               = sender as BezelProgressIndicator;
            
            foreach (var l in b._Lines)
            {
                l.Stroke                        = b.BezelColor;
                l.StrokeThickness               = b.BezelSize * 0.08;
                l.X1                            = b.BezelSize / 5.0 * 4.0 - l.StrokeThickness;
                l.Y1                            = l.StrokeThickness / 2.0;
                l.X2                            = b.BezelSize - l.StrokeThickness;
                l.Y2                            = l.StrokeThickness / 2.0;
            }
        }

        private static void _BezelColorChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var b                               = sender as BezelProgressIndicator;

            foreach (var l in b._Lines)
            {
                l.Stroke                        = b.BezelColor;
            }
        }
        
        /// <summary>
        /// Changes visibility only while stopped; a running indicator stays visible whatever this
        /// flag says.
        /// </summary>
        private static void _VisibleWhenStoppedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var b                               = sender as BezelProgressIndicator;
            
            if(b.IsStopped)
                b.Visibility                    = (bool)e.NewValue ? Visibility.Visible : Visibility.Hidden;
        }
        
        private static void _IsStoppedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var b                               = sender as BezelProgressIndicator;
            
            // The Contains checks make repeated sets of the same value harmless and keep each
            // instance in the list at most once.
            if((bool)e.NewValue)
            {
                if(_AnimatedBezels.Contains(b))
                {
                    _AnimatedBezels.Remove(b);

                    if(!b.VisibleWhenStopped)
                        b.Visibility            = Visibility.Hidden;

                    if (_AnimatedBezels.Count == 0)
                    {
                        _AnimationTimer.Stop();
                        // Resetting the phase when the last indicator stops means the next start
                        // begins from the same pattern.
                        _AnimationPhase     = 0;
                    }
                }
            }
            else
            {
                if(!_AnimatedBezels.Contains(b))
                {
                    b.Visibility            = Visibility.Visible;
                    _AnimatedBezels.Add(b);

                    // Only the first running indicator starts the shared timer; later ones join
                    // the running rotation.
                    if (_AnimatedBezels.Count == 1)
                    {
                        _AnimationPhase     = 0;
                        _AnimationTimer.Start();
                    }
                }
            }
        }

        private static void _AnimationTimer_Tick(object sender, EventArgs e)
        {
            // The phase wraps within 0..11 and is shared, so all running indicators show the same
            // pattern.
            _AnimationPhase                     = (_AnimationPhase + 1) % 12;
            
            foreach(var b in _AnimatedBezels)
            {
                var opacity                     = _AnimationPhase;

                foreach(var l in b._Lines)
                {
                    // Spoke i gets the fade value of index (phase + i) % 12; at phase 1 spoke 0
                    // gets 0.75 and spoke 11 gets 1.0, so the brightest spoke moves one position
                    // lower each tick.
                    l.Opacity                   = 1.0 - Math.Sqrt(opacity++ % 12) * 0.25;
                }
            }
        }
	}
}
