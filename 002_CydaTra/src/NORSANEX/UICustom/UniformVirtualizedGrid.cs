/*
 * A virtualizing panel that lays items out in square cells, Columns per row, each as wide as the
 * available width divided by Columns. On measure it works out the visible item range from the
 * panel's offset inside EnclosingScrollViewer and realizes containers only for that range. It
 * reports the height of all rows so scrolling covers the whole list. Arrange places each realized
 * child by its item index. A timer restarted on every measure removes containers outside the range
 * once measuring pauses, hiding the panel removes every child, and scroll changes trigger a new
 * measure.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Threading;

namespace NORSANEX.UICustom
{
    public partial class UniformVirtualizedGrid : VirtualizingPanel
    {
        /// <summary>
        /// Milliseconds; used as the cleanup timer's interval.
        /// </summary>
        private const int CLEANUP_INTERVAL = 500;

        /// <summary>
        /// Changing Columns re-runs measure and arrange. The default is one column.
        /// </summary>
        public static readonly DependencyProperty ColumnsProperty = DependencyProperty.Register("Columns", typeof(int), typeof(UniformVirtualizedGrid), new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));
        public static readonly RoutedEvent VisibleRangeChangedEvent = EventManager.RegisterRoutedEvent("VisibleRangeChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UniformVirtualizedGrid));
        protected Size itemsSize;
        /// <summary>
        /// -1 until a measure has computed the visible range.
        /// </summary>
        protected int _FirstVisibleIndex = -1;
        protected int _LastVisibleIndex = -1;

        public event RoutedEventHandler VisibleRangeChanged
        {
            add { AddHandler(VisibleRangeChangedEvent, value); }
            remove { RemoveHandler(VisibleRangeChangedEvent, value); }
        }

        protected void RaiseVisibleRangeChangedEvent()
        {
            var visibleRangeChangedEvent = new RoutedEventArgs(VisibleRangeChangedEvent);
            RaiseEvent(visibleRangeChangedEvent);
        }

        public int FirstVisibleIndex
        {
            get => _FirstVisibleIndex;
        }

        public int LastVisibleIndex
        {
            get => _LastVisibleIndex;
        }

        public int Columns
        {
            get => (int)GetValue(ColumnsProperty);
            set => SetValue(ColumnsProperty, value);
        }

        /// <summary>
        /// Ceiling division. Example: 10 items in 3 columns gives 3 remainder 1, so 4 rows. A zero
        /// divisor throws DivideByZeroException.
        /// </summary>
        private static int DivideRoundingUp(int x, int y)
        {
            var ret = Math.DivRem(x, y, out var result);

            if (result != 0)
                return ret + 1;

            return ret;
        }
        private DispatcherTimer _CleanUpTimer;
        private ScrollViewer _CachedEnclosingScrollViewer;
        private ListView _CachedListView;
        private void _OnCleanUpTimer(object sender, EventArgs e)
        {
            // Stopping on the tick makes cleanup run once per quiet period rather than repeatedly.
            _CleanUpTimer?.Stop();
            CleanUpItems();
        }

        public override void EndInit()
        {
            base.EndInit();
            // The panel drops all containers whenever it becomes hidden.
            IsVisibleChanged += (o, a) =>
            {
                if (IsVisible) return;
                RemoveAllChilds();
            };
            // A null ListView makes the comparison false, so scrolling is hooked only when a
            // ListView exists and is not grouping.
            if (ListView?.IsGrouping == false)
            {
                var scroller = EnclosingScrollViewer;
                if (scroller is not null)
                {
                    scroller.ScrollChanged += EnclosingScrollViewer_ScrollChanged;
                }
            }
            // The timer exists only after EndInit, which is why the measure code uses ?. on it.
            _CleanUpTimer = new DispatcherTimer() { Interval = TimeSpan.FromMilliseconds(CLEANUP_INTERVAL) };
            _CleanUpTimer.Tick += _OnCleanUpTimer;

        }
        private void EnclosingScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Invalidate layout after the viewport has changed
            InvalidateMeasure();
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            var children = InternalChildren;
            var generator = ItemContainerGenerator;
            var items = ((ItemContainerGenerator)generator).Items;

            // Cell size must be set first, because the visible range is computed by dividing by
            // its height.
            SetItemSize(availableSize);

            UpdateVisibleIndexes(items);

            // Example: 10 items, 3 columns and width 300 give 100-pixel cells and 4 rows, so the
            // desired height is 400. The width stays as offered.
            var itemRows = DivideRoundingUp(items.Count, Columns);
            availableSize.Height = itemRows * itemsSize.Height;

            var generatorPosition = generator.GeneratorPositionFromIndex(_FirstVisibleIndex);
            // An offset of 0 means a realized container already sits at that child index.
            // Otherwise a new container goes just after it.
            var childIndex = (generatorPosition.Offset == 0) ? generatorPosition.Index : generatorPosition.Index + 1;

            using (generator.StartAt(generatorPosition, GeneratorDirection.Forward, true))
            {
                for (var itemIndex = _FirstVisibleIndex; itemIndex <= _LastVisibleIndex; ++itemIndex, ++childIndex)
                {
                    var child = generator.GenerateNext(out var newlyRealized) as UIElement;
                    if (child is null)
                        continue;

                    if (newlyRealized)
                    {
                        // Keeps the insert position from going below 0.
                        childIndex = Math.Max(0, childIndex);
                        generator.PrepareItemContainer(child);

                        if (childIndex >= children.Count)
                        {
                            AddInternalChild(child);
                        }
                        else
                        {
                            InsertInternalChild(childIndex, child);
                        }
                    }
                    // New and reused children alike are measured at the cell size.
                    child.Measure(itemsSize);
                }
            }

            // Stop followed by Start restarts the countdown, so cleanup waits until 500 ms pass
            // without a measure.
            _CleanUpTimer?.Stop();
            _CleanUpTimer?.Start();
            RaiseVisibleRangeChangedEvent();
            return availableSize;
        }
       
        protected override Size ArrangeOverride(Size finalSize)
        {
            for (var n = 0; n < Children.Count; n++)
            {
                // Children with no item index (-1) are parked off-screen by ArrangeChild.
                var index = ItemContainerGenerator.IndexFromGeneratorPosition(new GeneratorPosition(n, 0));
                ArrangeChild(index, Children[n], finalSize);
            }

            return finalSize;
        }

        protected virtual void UpdateVisibleIndexes(ReadOnlyCollection<object> items)
        {
            var scrollViewer = EnclosingScrollViewer;

            if (scrollViewer is null)
                return;

            try
            {
                var origin = TransformToVisual(scrollViewer).Transform(new Point(0, 0));

                _FirstVisibleIndex = 0;

                if (origin.Y < 0)
                {
                    // Example: origin.Y = -250 with 100-pixel cells skips 2 rows, so the first
                    // index is 6 with 3 columns, capped at the last item.
                    var skipItems = (int)(Math.Abs(origin.Y) / itemsSize.Height);
                    _FirstVisibleIndex = Math.Min(skipItems * Columns, items.Count - 1);
                }
                // Two extra rows beyond the viewport are realized. Example: a 350-pixel viewport
                // gives ceil(3.5) + 2 = 6 rows, so the last index is 6 + 18 = 24, capped at Count
                // - 1.
                var scrollItemsCount = (int)Math.Ceiling(scrollViewer.ActualHeight / itemsSize.Height) + 2;
                _LastVisibleIndex = Math.Min(_FirstVisibleIndex + scrollItemsCount * Columns, items.Count - 1);
            }
            catch { }
        }

        protected virtual Size SetItemSize(Size availableSize)
        {
            // Cells are square, so the height equals the column width.
            var side = availableSize.Width / Columns;
            itemsSize = new Size(side, side);
            return itemsSize;
        }

        protected virtual void ArrangeChild(int index, UIElement child, Size finalSize)
        {
            if (index < 0)
            {
                // A child without an item index is arranged at zero size outside the panel's area.
                child.Arrange(new Rect(-10, -10, 0, 0));
                return;
            }

            // Example: index 7 with 3 columns lands in row 2, column 1, at x = 1 × width and y = 2
            // × height.
            var row = index / Columns;
            var x = (index % Columns) * itemsSize.Width;
            var y = row * itemsSize.Height;

            child.Arrange(new Rect(x, y, itemsSize.Width, itemsSize.Height));
        }

        protected virtual void CleanUpItems()
        {
            var children = InternalChildren;
            var generator = ItemContainerGenerator;

            // Iterating backwards means removing a child does not shift the positions of children
            // still to be visited.
            for (var i = children.Count - 1; i >= 0; i--)
            {
                GeneratorPosition childGeneratorPos = new GeneratorPosition(i, 0);
                int itemIndex = generator.IndexFromGeneratorPosition(childGeneratorPos);

                if (itemIndex < 0)
                    continue;

                if (itemIndex < _FirstVisibleIndex || itemIndex > _LastVisibleIndex)
                {
                    // The container is released from the generator and the child removed together,
                    // so generator positions and InternalChildren stay in step.
                    generator.Remove(childGeneratorPos, 1);
                    RemoveInternalChildRange(i, 1);
                }
            }
        }
        protected void RemoveAllChilds()
        {
            // With no children there is nothing to release.
            if (!(InternalChildren.Count > 0))
                return;

            RemoveInternalChildRange(0, InternalChildren.Count);
            // Children are removed first, then every container is released from the generator, so
            // new containers are generated on the next measure.
            ItemContainerGenerator.RemoveAll();
        }
    }
}
