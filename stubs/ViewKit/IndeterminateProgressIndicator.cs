// ViewKit stand-in (the maker's UI library is not served by any registry): a spinning progress indicator, turning while Animating.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace ViewKit
{
    public class IndeterminateProgressIndicator : ContentControl
    {
        public static readonly DependencyProperty AnimatingProperty = DependencyProperty.Register(
            nameof(Animating), typeof(bool), typeof(IndeterminateProgressIndicator),
            new PropertyMetadata(false, (d, e) => ((IndeterminateProgressIndicator)d).Update()));

        private readonly RotateTransform _rotation = new RotateTransform();

        public IndeterminateProgressIndicator()
        {
            var arc = new Ellipse { Width = 20, Height = 20, StrokeThickness = 2, StrokeDashArray = new DoubleCollection { 6, 3 }, RenderTransformOrigin = new Point(0.5, 0.5), RenderTransform = _rotation };
            arc.SetBinding(Shape.StrokeProperty, new System.Windows.Data.Binding(nameof(Foreground)) { Source = this });
            Content = arc;
            Update();
        }

        public bool Animating
        {
            get => (bool)GetValue(AnimatingProperty);
            set => SetValue(AnimatingProperty, value);
        }

        private void Update()
        {
            ((UIElement)Content).Visibility = Animating ? Visibility.Visible : Visibility.Hidden;
            _rotation.BeginAnimation(RotateTransform.AngleProperty, Animating
                ? new DoubleAnimation(0, 360, new Duration(TimeSpan.FromSeconds(1))) { RepeatBehavior = RepeatBehavior.Forever }
                : null);
        }
    }
}
