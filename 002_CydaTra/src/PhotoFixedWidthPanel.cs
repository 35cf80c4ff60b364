/*
 * Lays out exactly two FrameworkElement children side by side: the first at its natural size, and
 * the second right after it when HasProgress is on. Measuring reserves the first child's width
 * plus a fixed 50 and caches that size in FixedSize. While the second child is collapsed, the
 * cached size is reused, so the panel keeps its footprint instead of shrinking. Any other child
 * count throws from the two child accessors.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BetterDP;

namespace CydaTra
{
    class PhotoFixedWidthPanel : Panel
    {
        /// <summary>
        /// Extra width reserved after the first child; it is used instead of the second child's
        /// measured width.
        /// </summary>
        static readonly double WidthForItemsCount = 50;

        [DP] public bool HasProgress { get => this.Get<bool>(); set => this.Set(value); }

        static PhotoFixedWidthPanel()
        {
            DP.InitializeProperties(typeof(PhotoFixedWidthPanel));
        }

        static readonly Size InfiniteSize = new Size(Double.PositiveInfinity, Double.PositiveInfinity);

        /// <summary>
        /// Written by MeasureOverride on a full measure and read by both overrides; null until the
        /// first measure with progress shown.
        /// </summary>
        Size? FixedSize;

        protected override Size MeasureOverride(Size availableSize)
        {
            FrameworkElement firstChild = this.FirstChild();
            // Fetching the second child here enforces the two-children rule even when that child
            // is not measured.
            FrameworkElement secondChild = this.SecondChild();

            firstChild.Measure(InfiniteSize);
            // Without progress, or when the first child is narrower than 40, the panel takes just
            // the first child's size.
            if (this.HasProgress == false || firstChild.DesiredSize.Width < 40)
            {
                return firstChild.DesiredSize;
            }
            if (this.FixedSize != null && secondChild.Visibility == Visibility.Collapsed)
            {
                var result = this.FixedSize.Value;
                // The width grows with the first child but never drops below the cache: with a
                // cached 150 and a first child now 160 wide, the result is 160.
                result.Width = Math.Max(this.FixedSize.Value.Width, firstChild.DesiredSize.Width);
                return result;
            }
            secondChild.Measure(InfiniteSize);
            // A first child 80 wide gives a width of 130; the height is the taller of the two
            // children.
            double x = firstChild.DesiredSize.Width + PhotoFixedWidthPanel.WidthForItemsCount;
            Size fixedSize = new Size(x, Math.Max(firstChild.DesiredSize.Height, secondChild.DesiredSize.Height));
            this.FixedSize = new Size?(fixedSize);
        
            return fixedSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            FrameworkElement firstChild = this.FirstChild();
            if (this.HasProgress == false)
            {
                // Without progress, the first child fills the whole slot and the second is not
                // arranged.
                firstChild.Arrange(new Rect(finalSize));
                return finalSize;
            }
        
            FrameworkElement secondChild = this.SecondChild();
            Rect firstRect, secondRect;
            if (this.FixedSize != null && (secondChild == null || secondChild.Visibility == Visibility.Collapsed))
            {
                // With the second child hidden and a cached size, the first child spans the full
                // width, centred vertically, and the second gets an empty rect.
                Point location = new Point(0, (finalSize.Height - firstChild.DesiredSize.Height) / 2);
                firstRect = new Rect(location, new Size(finalSize.Width, firstChild.DesiredSize.Height));

                secondRect = new Rect(new Point(), new Size());
            }
            else
            {
                // Each child is centred vertically on its own, and the second starts at the
                // first's right edge. A slot 30 high and a child 20 high put that child at y 5.
                Point point = new Point(0, (finalSize.Height - firstChild.DesiredSize.Height) / 2);
                Point point2 = new Point(point.X + firstChild.DesiredSize.Width, (finalSize.Height - secondChild.DesiredSize.Height) / 2);
                firstRect = new Rect(point, firstChild.DesiredSize);
                secondRect = new Rect(point2, secondChild.DesiredSize);
            }
            firstChild.Arrange(firstRect);
            secondChild.Arrange(secondRect);
            return finalSize;
        }

        private FrameworkElement FirstChild()
        {
            // Each accessor throws NotImplementedException unless there are exactly two children
            // and the requested one is a FrameworkElement.
            if (this.InternalChildren.Count != 2)
            {
                throw new NotImplementedException("PhotoFixedWidthPanel require 2 FrameworkElement children (label and progressIndicator)");
            }
            FrameworkElement frameworkElement = this.InternalChildren[0] as FrameworkElement;
            if (frameworkElement == null)
            {
                throw new NotImplementedException("First child is not a FrameworkElement; PhotoFixedWidthPanel require 2 FrameworkElement children (label and progressIndicator)");
            }
            return frameworkElement;
        }
        private FrameworkElement SecondChild()
        {
            if (this.InternalChildren.Count != 2)
            {
                throw new NotImplementedException("PhotoFixedWidthPanel require 2 FrameworkElement childs (label and progressIndicator)");
            }
            FrameworkElement frameworkElement = this.InternalChildren[1] as FrameworkElement;
            if (frameworkElement == null)
            {
                throw new NotImplementedException("Second child is not a FrameworkElement; PhotoFixedWidthPanel require 2 FrameworkElement children (label and progressIndicator)");
            }
            return frameworkElement;
        }
    }
}
