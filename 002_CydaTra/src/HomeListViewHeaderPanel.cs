/*
 * Lays out a column header's title and sort indicator side by side, first shrinking the gap
 * between them and then the title when space runs short. MeasureOverride computes
 * SortIndicatorOffset, the indicator's x position, or a negative centring offset when even the
 * indicator cannot fit. ArrangeOverride reads that offset together with
 * HorizontalContentAlignment, so arranging depends on the measure pass that came before it. Both
 * passes get their children through FirstChild and SecondChild, which throw unless there are
 * exactly two FrameworkElement children.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using BetterDP;
using System.Linq;
using ViewKit;

namespace CydaTra {
    class HomeListViewHeaderPanel : Panel{
        private static readonly double SpaceBetweenTitleAndIndicator;
        private static readonly Size InfiniteSize;
        /// <summary>
        /// Written by every MeasureOverride call and read by the next ArrangeOverride call.
        /// </summary>
        private double SortIndicatorOffset;
        

        static HomeListViewHeaderPanel() {
            SpaceBetweenTitleAndIndicator = 15;
            InfiniteSize = new Size(double.PositiveInfinity, double.PositiveInfinity);

            DP.InitializeProperties(typeof(HomeListViewHeaderPanel));
        }

        protected override Size MeasureOverride(Size availableSize) {

            var title = FirstChild();
            var indicator = SecondChild();
            // Measuring with no limit yields the natural, unclipped widths.
            title.Measure(InfiniteSize);
            // The margin from an earlier pass is cleared so that the indicator's natural width
            // excludes the gap.
            indicator.Margin = new Thickness(0);
            indicator.Measure(InfiniteSize);

            double widthFit = title.DesiredSize.Width + SpaceBetweenTitleAndIndicator + indicator.DesiredSize.Width;

            // if title + indicator cannot fit in loose space, we reduce space between them
            double actualSpace = SpaceBetweenTitleAndIndicator;
            if (widthFit > availableSize.Width) {
                // For example, a title of 60, an indicator of 10 and an available width of 80 give
                // a widthFit of 85, which is 5 too wide, so the gap becomes 10. An excess of 15 or
                // more reduces the gap to 0.
                actualSpace = Math.Max(0, SpaceBetweenTitleAndIndicator - (widthFit - availableSize.Width));
            }

            if (indicator.DesiredSize.Width > availableSize.Width) {
                // For example, with an available width of 8 and an indicator of 12, the offset is
                // -2, so the overflow is split evenly between both sides; the title is then
                // measured at width 0 and hidden.
                SortIndicatorOffset = (availableSize.Width - indicator.DesiredSize.Width) / 2;
                if (availableSize.Width < 6) {
                    indicator.Measure(new Size(0, availableSize.Height));
                } else {
                    indicator.Measure(new Size(indicator.DesiredSize.Width - SortIndicatorOffset, availableSize.Height));
                }
                title.Measure(new Size(0, availableSize.Height));
                return new Size(availableSize.Width, Math.Max(title.DesiredSize.Height, indicator.DesiredSize.Height));
            } else {
                // The gap is carried as the indicator's left margin, so its desired width includes
                // the gap, and the title gets what remains.
                indicator.Margin = new Thickness(actualSpace, 0, 0, 0);
                indicator.Measure(availableSize);
                Size titleSize = new Size(availableSize.Width - indicator.DesiredSize.Width, availableSize.Height);

                if (titleSize.Width < title.DesiredSize.Width) {
                    // The title does not fit, so the indicator is pinned to the right edge. For
                    // example, an available width of 50 with an indicator of 10 plus a margin of
                    // 10 leaves 30; a title of 40 is therefore measured at 30 and the offset is
                    // 30.
                    SortIndicatorOffset = availableSize.Width - indicator.DesiredSize.Width;
                    if (title is ViewKit.Label || title is System.Windows.Controls.Label) {
                        // we need more precision for small labels
                        if (titleSize.Width < 16) { titleSize.Width = 0; }
                    } else if (titleSize.Width < 18) {
                        // Slivers narrower than the threshold (16 for labels, 18 for anything
                        // else) are collapsed to 0 instead of showing a clipped fragment.
                        titleSize.Width = 0;
                    }
                    title.Measure(titleSize); // forces the label to reduce its value width if necessary
                } else {
                    // The title fits, so the indicator starts right after it; the gap is already
                    // inside the indicator's margin.
                    SortIndicatorOffset = title.DesiredSize.Width;
                }

                // Reports the combined width the content needs, which can be less than the
                // available width.
                return new Size(title.DesiredSize.Width + indicator.DesiredSize.Width, Math.Max(title.DesiredSize.Height, indicator.DesiredSize.Height));
            }
        }

        protected override Size ArrangeOverride(Size finalSize) {
            var title = FirstChild();
            var indicator = SecondChild();
            Point titlePos;
            Point indPos;

            if (HorizontalContentAlignment == HorizontalAlignment.Right) {
                // Right alignment places the title and indicator flush right; the indicator stays
                // at the right edge unless a negative centring offset was computed.
                titlePos = new Point(finalSize.Width - (indicator.DesiredSize.Width + title.DesiredSize.Width), (finalSize.Height - title.DesiredSize.Height) / 2);
                indPos = new Point(
                    (SortIndicatorOffset < 0) ? SortIndicatorOffset : finalSize.Width - indicator.DesiredSize.Width,
                    (finalSize.Height - indicator.DesiredSize.Height) / 2);
            } else if (HorizontalContentAlignment == HorizontalAlignment.Center) {
                // Centre alignment centres the pair, and the indicator follows at the title's x
                // plus the measured offset; with a zero-width title, the offset is used on its
                // own.
                titlePos = new Point((finalSize.Width - (indicator.DesiredSize.Width + title.DesiredSize.Width)) / 2, (finalSize.Height - title.DesiredSize.Height) / 2);
                if (title.DesiredSize.Width > 0) {
                    indPos = new Point(
                        (SortIndicatorOffset < 0) ? SortIndicatorOffset : titlePos.X + SortIndicatorOffset,
                        (finalSize.Height - indicator.DesiredSize.Height) / 2);
                } else {
                    indPos = new Point(SortIndicatorOffset, (finalSize.Height - indicator.DesiredSize.Height) / 2);
                }
                
            } else {
                // Left, and every other alignment value, places the title at x 0 and the indicator
                // at the measured offset.
                titlePos = new Point(0, (finalSize.Height - title.DesiredSize.Height) / 2);
                indPos = new Point(SortIndicatorOffset, (finalSize.Height - indicator.DesiredSize.Height) / 2);
            }

            var titleRect = new Rect(titlePos, title.DesiredSize);
            var indicatorRect = new Rect(indPos, indicator.DesiredSize);

            title.Arrange(titleRect);
            indicator.Arrange(indicatorRect);
            return finalSize;
        }

        private FrameworkElement FirstChild() {
            // The panel's layout depends on having exactly a title and an indicator, so any other
            // child count throws.
            if(InternalChildren.Count != 2) {
                throw new NotImplementedException("HomeListViewHeaderPanel require 2 FrameworkElement children (title and sortIndicator)");
            }
            if (!(InternalChildren[0] is FrameworkElement result)) {
                throw new NotImplementedException("First child is not a FrameworkElement; HomeListViewHeaderPanel require 2 FrameworkElement children (title and sortIndicator)");
            }
            return result;
        }
        private FrameworkElement SecondChild() {
            if (InternalChildren.Count != 2) {
                throw new NotImplementedException("HomeListViewHeaderPanel require 2 FrameworkElement childs (title and sortIndicator)");
            }
            if (!(InternalChildren[1] is FrameworkElement result)) {
                throw new NotImplementedException("Second child is not a FrameworkElement; HomeListViewHeaderPanel require 2 FrameworkElement children (title and sortIndicator)");
            }
            return result;
        }

        [DP]
        public HorizontalAlignment HorizontalContentAlignment {
            get => this.Get<HorizontalAlignment>();
            set => this.Set(value);
        }
    }
}
