/*
 * Draws a ring-shaped progress arc by reshaping two path/figure/arc triples defined in the XAML:
 * the foreground one follows Value and the background one always sweeps the full Maximum. Every
 * dependency property shares one change callback that reruns _Update, so any change to size,
 * colour or progress rebuilds both arcs. Each arc starts at the top of a circle of radius Radius
 * centred at (Radius, Radius) in path coordinates, and its end point is found from the fraction
 * Value / Maximum turned into an angle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CydaTra.UICustom
{
	public partial class CircularProgressIndicator
    {
        /// <summary>
        /// Each callback casts the sender with as and ?. so a non-matching sender does nothing;
        /// defaults are Value 0, Maximum 100, StrokeThickness 32 and Radius 16.
        /// </summary>
        public static readonly DependencyProperty ValueProperty                 = DependencyProperty.Register("Value", typeof(double), typeof(CircularProgressIndicator),
            new PropertyMetadata(0.0, (DependencyObject o, DependencyPropertyChangedEventArgs e) => (o as CircularProgressIndicator)?._Update()));
        private static readonly DependencyProperty MaximumProperty              = DependencyProperty.Register("Maximum", typeof(double), typeof(CircularProgressIndicator),
            new PropertyMetadata(100.0, (DependencyObject o, DependencyPropertyChangedEventArgs e) => (o as CircularProgressIndicator)?._Update()));
        private static readonly DependencyProperty StrokeThicknessProperty      = DependencyProperty.Register("StrokeThickness", typeof(int), typeof(CircularProgressIndicator),
            new PropertyMetadata(32, (DependencyObject o, DependencyPropertyChangedEventArgs e) => (o as CircularProgressIndicator)?._Update()));
        private static readonly DependencyProperty ColorProperty                = DependencyProperty.Register("Color", typeof(Brush), typeof(CircularProgressIndicator),
            new PropertyMetadata(new SolidColorBrush(Colors.Black), (DependencyObject o, DependencyPropertyChangedEventArgs e) => (o as CircularProgressIndicator)?._Update()));
        private static readonly DependencyProperty BackgroundColorProperty      = DependencyProperty.Register("BackgroundColor", typeof(Brush), typeof(CircularProgressIndicator),
            new PropertyMetadata(new BrushConverter().ConvertFrom("#dddddd"), (DependencyObject o, DependencyPropertyChangedEventArgs e) => (o as CircularProgressIndicator)?._Update()));
        private static readonly DependencyProperty RadiusProperty               = DependencyProperty.Register("Radius", typeof(int), typeof(CircularProgressIndicator),
            new PropertyMetadata(16, (DependencyObject o, DependencyPropertyChangedEventArgs e) => (o as CircularProgressIndicator)?._Update()));

        public CircularProgressIndicator()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the named path parts exist, giving the default
            // geometry before any property is set.
            _Update();
        }

        public int Radius
        {
            get
            {
                return (int)GetValue(RadiusProperty);
            }
            set 
            {
                SetValue(RadiusProperty, value);
            }
        }
        
        public Brush Color
        {
            get
            {
                return (Brush)GetValue(ColorProperty);
            }
            set
            {
                SetValue(ColorProperty, value);
            }
        }
        
        public Brush BackgroundColor
        {
            get
            {
                return (Brush)GetValue(BackgroundColorProperty);
            }
            set
            {
                SetValue(BackgroundColorProperty, value);
            }
        }

        public int StrokeThickness
        {
            get
            {
                return (int)GetValue(StrokeThicknessProperty);
            }
            set
            {
                SetValue(StrokeThicknessProperty, value);
            }
        }

        public double Value
        {
            get
            {
                return (double)GetValue(ValueProperty);
            }
            set
            {
                SetValue(ValueProperty, value);
            }
        }
        
        public double Maximum
        {
            get
            {
                return (double)GetValue(MaximumProperty);
            }
            set
            {
                SetValue(MaximumProperty, value);
            }
        }

        private void _Update()
        {
            _Update(_Path, _PathFigure, _ArcSegment, Value);
            // Passing Maximum as the value makes the background angle exactly 360, a full ring
            // behind the foreground arc.
            _Update(_BackgroundPath, _BackgroundPathFigure, _BackgroundArcSegment, Maximum);
        }
        
        private void _Update(System.Windows.Shapes.Path path, PathFigure pathFigure, ArcSegment arcSegment, double value)
        {
            // Fraction of Maximum as degrees, e.g. Value 25 with Maximum 100 gives 90.
            var angle           = value / Maximum * 360.0;
            // Subtracting 90 moves angle 0 to the top of the circle; e.g. angle 90 gives alpha 0,
            // so x = Radius, y = 0 and point1 becomes (2·Radius, Radius), the rightmost point.
            var alpha           = Math.PI / 180.0 * (angle - 90.0);
            var x               = Radius * Math.Cos(alpha);
            var y               = Radius * Math.Sin(alpha);

            // The top of the circle, since the centre sits at (Radius, Radius).
            var point0          = new Point(Radius, 0);
            var point1          = new Point(x + Radius, y + Radius);
            
            // The path box is the diameter plus the stroke width; with defaults 16·2 + 32 = 64.
            path.Width          = Radius * 2 + StrokeThickness;
            path.Height         = Radius * 2 + StrokeThickness;
            path.Margin         = new Thickness(StrokeThickness, StrokeThickness, 0, 0);
            pathFigure.StartPoint                   = point0;
            
            // At 0 or 360 degrees the end lands on the start, and an ArcSegment whose ends
            // coincide draws nothing; nudging X by 0.01 keeps a near-full circle visible, and
            // rounding absorbs the tiny cosine/sine error at 360.
            if (point0.X == Math.Round(point1.X) && point0.Y == Math.Round(point1.Y))
                point1.X -= 0.01;
            
            arcSegment.Point                        = point1;
            arcSegment.Size                         = new Size(Radius, Radius);
            // Above 180 degrees the longer of the two possible arcs between the points must be
            // chosen.
            arcSegment.IsLargeArc                   = angle > 180;
        }
    }
}
