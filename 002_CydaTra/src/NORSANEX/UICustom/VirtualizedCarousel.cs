/*
 * Lays out list items as a horizontally scrolling, virtualized row in which the selected item is
 * widened and centred. Measuring sizes every item from the available height and pads both ends by
 * half the viewport width, so the first and last items can reach the middle; arrangement shifts
 * the items after the selected one by its extra width. Left-button drags and wheel messages,
 * caught by a window message hook installed while the pointer is over the scroll viewer, scroll
 * freely with the selected item shrunk and update PreviewItemIndex from the item at the viewport
 * centre. Releasing a drag, or 300 ms without wheel input, selects an item and scrolls to it, and
 * once that scroll completes the selected item is enlarged again.
 */
using NORSANEX;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Interop;
using System.Collections.ObjectModel;

namespace NORSANEX.UICustom
{
    public class VirtualizedCarousel : UniformVirtualizedGrid
    {
        /// <summary>
        /// Item width is the available height times this factor; the default 0.6 turns a
        /// 200-pixel-tall panel into 120-pixel items.
        /// </summary>
        public static readonly DependencyProperty ItemsWidthFactorProperty = DependencyProperty.Register("ItemsWidthFactor", typeof(double), typeof(VirtualizedCarousel), new FrameworkPropertyMetadata(0.6, FrameworkPropertyMetadataOptions.AffectsMeasure));

        public double ItemsWidthFactor
        {
            get { return (double)GetValue(ItemsWidthFactorProperty); }
            set { SetValue(ItemsWidthFactorProperty, value); }
        }

        /// <summary>
        /// Width of the enlarged selected item is the height times this factor; the default 2.0
        /// gives 400 pixels at a height of 200.
        /// </summary>
        public static readonly DependencyProperty SelectedItemWidthFactorProperty = DependencyProperty.Register("SelectedItemWidthFactor", typeof(double), typeof(VirtualizedCarousel), new FrameworkPropertyMetadata(2.0, FrameworkPropertyMetadataOptions.AffectsMeasure));

        public double SelectedItemWidthFactor
        {
            get { return (double)GetValue(SelectedItemWidthFactorProperty); }
            set { SetValue(SelectedItemWidthFactorProperty, value); }
        }

        /// <summary>
        /// When true, vertical wheel messages are also consumed and scroll horizontally; when false
        /// they pass through the hook untouched.
        /// </summary>
        public static readonly DependencyProperty EnableVerticalScrollWheelProperty = DependencyProperty.Register("EnableVerticalScrollWheel", typeof(bool), typeof(VirtualizedCarousel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure));

        public bool EnableVerticalScrollWheel
        {
            get { return (bool)GetValue(EnableVerticalScrollWheelProperty); }
            set { SetValue(EnableVerticalScrollWheelProperty, value); }
        }

        // Routed Events

        public static readonly RoutedEvent PreviewIndexChangedEvent = EventManager.RegisterRoutedEvent("PreviewIndexChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(VirtualizedCarousel));

        /// <summary>
        /// Raised when the item at the viewport centre changes during a drag or wheel gesture, but
        /// only once the centre has left the selected item and not while the timer-driven selection
        /// is running.
        /// </summary>
        public event RoutedEventHandler PreviewIndexChanged { add { AddHandler(PreviewIndexChangedEvent, value); } remove { RemoveHandler(PreviewIndexChangedEvent, value); } }

        private void _RaisePreviewIndexChangedEvent()
        {
            var args = new RoutedEventArgs(PreviewIndexChangedEvent);
            RaiseEvent(args);
        }

        public static readonly RoutedEvent SelectedIndexChangedEvent = EventManager.RegisterRoutedEvent("SelectedIndexChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(VirtualizedCarousel));

        /// <summary>
        /// Raised after a release or a wheel pause selects an item, when that index differs from
        /// PreviewItemIndex or the centre had left the selected item during the gesture.
        /// </summary>
        public event RoutedEventHandler SelectedIndexChanged { add { AddHandler(SelectedIndexChangedEvent, value); } remove { RemoveHandler(SelectedIndexChangedEvent, value); } }

        private void _RaiseSelectedIndexChangedEvent()
        {
            var args = new RoutedEventArgs(SelectedIndexChangedEvent);
            RaiseEvent(args);
        }

        // Members

        public int PreviewItemIndex { get; private set; } = -1;

        /// <summary>
        /// Milliseconds of wheel inactivity after which the centred item is selected.
        /// </summary>
        const int ScrollingEndsAfter = 300;
        /// <summary>
        /// Delta of one wheel notch in message units, used to scale wheel distance to item widths.
        /// </summary>
        const int StandardMouseWheelDelta = 120;

        /// <summary>
        /// Set by the first drag movement or wheel step. It decides whether a release selects the
        /// centre item or the clicked one, and which width SelectItemAtIndex centres on.
        /// </summary>
        bool _mouseHasMoved;
        double _mousePreviousHorizontalOffset;
        /// <summary>
        /// Enlarged width of the selected item, recomputed on every measure.
        /// </summary>
        double _selectedItemWidth;
        /// <summary>
        /// While true, measure and arrange give the selected item _selectedItemWidth. It is cleared
        /// by dragging, wheeling and the timer tick, and set again when a selection animation
        /// completes or is stopped.
        /// </summary>
        bool _sizeSelectedItem;
        /// <summary>
        /// Set by the timer tick before selecting; it keeps ArrangeOverride from recentring and
        /// suppresses preview events until the scroll completes.
        /// </summary>
        bool _isScrolling;
        /// <summary>
        /// True from the start of a selection scroll until it completes, so _StopScrollingAnimation
        /// does nothing when no scroll is running.
        /// </summary>
        bool _isAnimating;
        /// <summary>
        /// Set once the centre item differs from the selected index during a gesture, and reset on
        /// mouse down.
        /// </summary>
        bool _hasMovedOutOfSelectedIndex;
        /// <summary>
        /// Empty padding before the first item and after the last, equal to half the viewport
        /// width; recomputed in each measure.
        /// </summary>
        double _inserts;
        DispatcherTimer _scrollingTimer;
        HwndSource _hwndSource;
        /// <summary>
        /// Kept in a field so that RemoveHook on mouse leave receives the same delegate instance
        /// that was added.
        /// </summary>
        HwndSourceHook _hook;

        const int WM_MOUSEWEEL = 0x20A;
        const int WM_MOUSEHWEEL = 0x20E;
        const int WM_LBUTTONDOWN = 0x0201;

        /// <summary>
        /// A left-button press starts a drag at the pointer's x relative to the scroll viewer.
        /// Horizontal wheel messages, and vertical ones when enabled, are marked handled and turned
        /// into OnMouseWheel calls. Every other message passes through unhandled.
        /// </summary>
        IntPtr WindowProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_LBUTTONDOWN)
            {
                OnMouseDown(Mouse.GetPosition(EnclosingScrollViewer).X);
            }
            else if (msg == WM_MOUSEHWEEL || (EnableVerticalScrollWheel && msg == WM_MOUSEWEEL))
            {
                handled = true;

                // The wheel delta is the signed high word of wParam's low 32 bits; shifting by 16
                // and casting to Int16 keeps the sign on both pointer sizes, so 0xFF880000 yields
                // -120.
                var delta = (Int16)((IntPtr.Size == 8 ? wParam.ToInt64() : wParam.ToInt32()) >> 16);
                this.OnMouseWheel((int)delta);
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Marks mouse-down as handled so it stops at this panel; the drag itself is started from
        /// the message hook.
        /// </summary>
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            e.Handled = true;
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Begins a gesture: it clears the movement flags, records the start x and captures the
        /// mouse, so moves and the release reach this panel even outside its bounds.
        /// </summary>
        protected void OnMouseDown(double x)
        {
            _mouseHasMoved = false;
            _hasMovedOutOfSelectedIndex = false;
            _mousePreviousHorizontalOffset = x;
            CaptureMouse();
        }

        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            var scrollViewer = this.EnclosingScrollViewer;
            if (scrollViewer == null)
            {
                base.OnPreviewMouseLeftButtonUp(e);
                return;
            }

            var point = e.GetPosition(scrollViewer);
            // Y is forced to the vertical middle so the hit test lands on an item wherever the
            // click was in height.
            point.Y = scrollViewer.ActualHeight / 2;

            if (_mouseHasMoved)
            {
                point.X = scrollViewer.ActualWidth / 2;
                _SelectItemAtPosition(point);
            }
            else
            {
                // In viewport coordinates the items span from _inserts minus the offset to
                // ActualWidth minus _inserts minus the offset, so clicks on the padding select
                // nothing. Example: with padding 300 and offset 100, x must exceed 200.
                bool xDidNotMove = point.X > _inserts - scrollViewer.HorizontalOffset && point.X < ActualWidth - _inserts - scrollViewer.HorizontalOffset;

                if (xDidNotMove)
                {
                    _SelectItemAtPosition(point);
                }
            }

            base.OnPreviewMouseLeftButtonUp(e);

            // Ends the gesture; later moves are ignored because IsMouseCaptured is false.
            ReleaseMouseCapture();
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            base.OnPreviewMouseMove(e);

            if (!IsMouseCaptured)
                return;

            var scrollViewer = this.EnclosingScrollViewer;
            var listView = this.ListView;
            if (scrollViewer == null || listView == null)
                return;

            // Dragging interrupts any running selection scroll and shrinks the selected item.
            _StopScrollingAnimation();
            _sizeSelectedItem = false;

            // Positive when the pointer moves left, so the content follows the drag.
            var x = _mousePreviousHorizontalOffset - e.GetPosition(EnclosingScrollViewer).X;

            double offsetValue;
            // On the first movement the selected item has just been shrunk, so the base offset is
            // the one that centres it at normal width rather than the current offset. Example:
            // width 120, index 5, viewport 600, padding 300 gives 600 - 240 + 300 = 660.
            if (x != 0 && !_mouseHasMoved)
            {
                _mouseHasMoved = true;

                InvalidateMeasure();

                offsetValue = itemsSize.Width * listView.SelectedIndex - (scrollViewer.ActualWidth - this.itemsSize.Width) / 2;
                offsetValue += _inserts;
            }
            else
            {
                offsetValue = scrollViewer.HorizontalOffset;
            }

            scrollViewer.ScrollToHorizontalOffset(offsetValue + x);
            _UpdatePreviewItemIndex();

            // The next move measures its delta from this position.
            _mousePreviousHorizontalOffset = e.GetPosition(scrollViewer).X;
        }

        protected void OnMouseWheel(int delta)
        {
            var scrollViewer = this.EnclosingScrollViewer;
            var listView = this.ListView;
            if (scrollViewer == null || listView == null)
                return;

            _StopScrollingAnimation();

            // Each call scrolls at least one item width in the direction of delta's sign: with
            // width 120, a delta of 120 gives max(120, 120) = 120 and a delta of 360 gives 360.
            double x = Math.Max(this.itemsSize.Width / StandardMouseWheelDelta * Math.Abs(delta), this.itemsSize.Width) * ((delta < 0) ? -1 : 1);

            double offsetValue;
            // As with dragging, the first step recentres on the shrunk selected item before adding
            // the wheel distance.
            if (x != 0 && !_mouseHasMoved)
            {
                _mouseHasMoved = true;
                _sizeSelectedItem = false;

                InvalidateMeasure();

                offsetValue = itemsSize.Width * listView.SelectedIndex - (scrollViewer.ActualWidth - this.itemsSize.Width) / 2;
                offsetValue += _inserts;
            }
            else
            {
                offsetValue = this.EnclosingScrollViewer.HorizontalOffset;
            }

            scrollViewer.ScrollToHorizontalOffset(offsetValue + x);

            // Restarting the timer on every wheel event means selection happens only 300 ms after
            // the last one.
            if (_scrollingTimer?.IsEnabled ?? false)
                _scrollingTimer.Stop();

            _scrollingTimer?.Start();
            _UpdatePreviewItemIndex();
        }

        /// <summary>
        /// Resets gesture state and creates the selection timer. If a scroll viewer is present,
        /// scroll changes trigger a remeasure so realized containers follow the offset, and the
        /// message hook is added on mouse enter and removed on mouse leave.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();

            _mouseHasMoved = false;
            _mousePreviousHorizontalOffset = -1;
            _selectedItemWidth = 0;
            _sizeSelectedItem = false;
            _isScrolling = false;
            _inserts = 0;

            _scrollingTimer = new DispatcherTimer();

            if (EnclosingScrollViewer != null)
            {
                EnclosingScrollViewer.ScrollChanged += (o, a) =>
                {
                    InvalidateMeasure();
                };

                EnclosingScrollViewer.MouseEnter += (o, a) =>
                {
                    // The hook is installed only when the panel is hosted in an HwndSource.
                    if (PresentationSource.FromDependencyObject(this) is HwndSource hwndSource)
                    {
                        _hwndSource = hwndSource;
                        _hook = WindowProc;
                        hwndSource.AddHook(_hook);
                    }
                    else
                    {
                        _hwndSource = null;
                    }
                };

                EnclosingScrollViewer.MouseLeave += (sender, e) =>
                {
                    this._hwndSource?.RemoveHook(this._hook);
                };
            }

            _scrollingTimer.Interval = TimeSpan.FromMilliseconds(ScrollingEndsAfter);
            _scrollingTimer.Tick += _OnScrollingTimer;
        }

        /// <summary>
        /// Sizes items from the height, sets the padding, computes the total extent and realizes
        /// containers for the visible range only. The selected item is measured at its enlarged
        /// width while _sizeSelectedItem holds. The result is the extent width with the given
        /// height.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            var internalChildren = InternalChildren;
            var itemGenerator = ItemContainerGenerator;
            var items = ((ItemContainerGenerator)itemGenerator).Items;
            var childSize = _SetItemSize(availableSize.Height);
            _inserts = (this.EnclosingScrollViewer?.ActualWidth ?? 0) / 2;

            availableSize.Width = _CalculateExtendWidth(childSize, items);

            UpdateVisibleIndexes(items);

            var startPos = itemGenerator.GeneratorPositionFromIndex(_FirstVisibleIndex);

            // index of first visible container.
            // Either the index, or the next if there is an offset.
            // Loop will increment this.
            int childIndex = (startPos.Offset == 0) ? startPos.Index : startPos.Index + 1;

            // Realized containers are reused, with isNew false; only new ones are prepared and
            // inserted into the children.
            using (itemGenerator.StartAt(startPos, GeneratorDirection.Forward, true))
            {
                for (int itemIndex = _FirstVisibleIndex; itemIndex <= _LastVisibleIndex; itemIndex++, childIndex++)
                {
                    bool isNew;
                    if (itemGenerator.GenerateNext(out isNew) is UIElement child)
                    {
                        // child will be null if itemIndex is incorrect (e.g. if MinWidth is not set, size will be 0)
                        if (isNew)
                        {
                            childIndex = Math.Max(0, childIndex);
                            itemGenerator.PrepareItemContainer(child);

                            if (childIndex >= internalChildren.Count)
                            {
                                AddInternalChild(child);
                            }
                            else
                            {
                                InsertInternalChild(childIndex, child);
                            }
                        }

                        // Exceptions from a child's measure are swallowed, and the remaining
                        // children are still measured.
                        try
                        {
                            if (ListView?.SelectedIndex == itemIndex && _sizeSelectedItem)
                            {
                                var aSize = childSize;
                                aSize.Width = _selectedItemWidth;
                                child.Measure(aSize);
                            }
                            else
                            {
                                child.Measure(childSize);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }

            CleanUpItems();

            return availableSize;
        }

        /// <summary>
        /// While the selection is enlarged and no timer-driven scroll is running, the selected item
        /// is kept centred by adjusting the offset. Each realized child is then mapped from its
        /// position to an item index and arranged.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            var scrollViewer = this.EnclosingScrollViewer;
            var listView = this.ListView;

            if (scrollViewer == null || listView == null)
            {
                return base.ArrangeOverride(finalSize);
            }

            if (listView.SelectedIndex > -1 && _sizeSelectedItem && !_isScrolling)
            {
                // Centres using the enlarged width. Example: width 120, index 5, viewport 600,
                // selected width 400, padding 300 gives 600 - 100 + 300 = 800; only positive
                // offsets are applied.
                var offsetValue = itemsSize.Width * (listView.SelectedIndex) - ((scrollViewer.ActualWidth - _selectedItemWidth) / 2);
                offsetValue += _inserts;
                if (scrollViewer.HorizontalOffset != offsetValue && offsetValue > 0)
                {
                    scrollViewer.ScrollToHorizontalOffset(offsetValue);
                }
            }

            for (int i = 0; i < Children.Count; i++)
            {
                int index = ItemContainerGenerator.IndexFromGeneratorPosition(new GeneratorPosition(i, 0));
                ArrangeChild(index, Children[i], itemsSize);
            }

            return finalSize;
        }

        protected override void ArrangeChild(int index, UIElement child, Size itemSize)
        {
            // Items after the enlarged one shift by its extra width. Example: width 120, selected
            // width 400, selected index 2: item 3 starts at 640, item 4 at 3*120+400 = 760, both
            // before the padding is added.
            double offset = index * itemSize.Width;
            if (ListView?.SelectedIndex > -1 && _sizeSelectedItem)
            {
                if (ListView.SelectedIndex == index)
                    itemSize.Width = _selectedItemWidth;
                if (index > ListView.SelectedIndex)
                    offset = (index - 1) * itemSize.Width + _selectedItemWidth;
            }
            offset += _inserts;

            child.Arrange(new Rect(offset, 0, itemSize.Width, itemSize.Height));
        }

        /// <summary>
        /// The first visible index is the number of whole item widths the offset lies past the left
        /// padding. The last adds the items that fit in the viewport minus any still-visible
        /// padding, rounded up and clamped to count-1. Example: padding 300, offset 660, width 120,
        /// viewport 600 gives 3 and 8. An empty list gives -1 and -1.
        /// </summary>
        protected override void UpdateVisibleIndexes(ReadOnlyCollection<object> items)
        {
            var scrollViewer = this.EnclosingScrollViewer;
            if (scrollViewer == null)
                return;

            var size = itemsSize;
            var horizontalOffset = scrollViewer.HorizontalOffset;

            var firstVisibleIndex = items.Count > 0 ? 0 : -1;

            if (horizontalOffset > _inserts)
            {
                firstVisibleIndex = Math.Min((int)(Math.Abs(horizontalOffset - _inserts) / size.Width), items.Count - 1);
            }

            var inserts = Math.Max(_inserts - horizontalOffset, 0.0);
            var lastVisibleRatio = (int)Math.Ceiling((scrollViewer.ActualWidth - inserts) / size.Width);
            var lastVisibleIndex = Math.Min(firstVisibleIndex + lastVisibleRatio, items.Count - 1);

            if (_FirstVisibleIndex != firstVisibleIndex || _LastVisibleIndex != lastVisibleIndex)
            {
                _FirstVisibleIndex = firstVisibleIndex;
                _LastVisibleIndex = lastVisibleIndex;
                this.RaiseVisibleRangeChangedEvent();
            }
        }

        double _CalculateExtendWidth(Size childSize, ReadOnlyCollection<object> items)
        {
            // Example: 10 items of width 120, selected width 400, padding 300 gives 400 + 1080 +
            // 600 = 2080.
            return (_sizeSelectedItem ? _selectedItemWidth : childSize.Width) + childSize.Width * (items.Count - 1) + 2 * _inserts;
        }

        Size _SetItemSize(double availableHeight)
        {
            // Also updates the shared itemsSize that arrange and the offset calculations read.
            itemsSize = new Size(availableHeight * ItemsWidthFactor, availableHeight);
            _selectedItemWidth = availableHeight * SelectedItemWidthFactor;
            return itemsSize;
        }

        /// <summary>
        /// Hit tests at the point, then 10 pixels to the left, then 10 to the right, so a point
        /// falling between containers can still find an item; returns null when none is hit.
        /// </summary>
        ListViewItem _FindListViewItemAtPoint(Point point)
        {
            if (VisualTreeHelper.HitTest(ListView, point)?.VisualHit is ListViewItem item) { return item; }
            point.X -= 10;
            if (VisualTreeHelper.HitTest(ListView, point)?.VisualHit is ListViewItem itemLeft) { return itemLeft; }
            point.X += 20;
            return VisualTreeHelper.HitTest(ListView, point)?.VisualHit is ListViewItem itemRight ? itemRight : null;
        }

        /// <summary>
        /// The point is nudged 10 pixels right or left before the hit test. The found item's
        /// DataContext is mapped to its index, with -1 clamped to 0. Returns 0 when no item is hit.
        /// </summary>
        int _GetIndexAtPosition(Point point)
        {
            var x = point.X;
            if (x >= (EnclosingScrollViewer?.HorizontalOffset + _inserts))
            {
                point.X += 10;
            }
            else if (ActualWidth - 2 * _inserts - EnclosingScrollViewer?.HorizontalOffset <= 0)
            {
                point.X -= 10;
            }

            if ((ItemContainerGenerator)ItemContainerGenerator is var genertator && _FindListViewItemAtPoint(point) is ListViewItem item)
            {
                var index = genertator.Items.IndexOf(item.DataContext);
                return Math.Min(Math.Max(index, 0), genertator.Items.Count - 1);
            }

            return 0;
        }

        /// <summary>
        /// Selection runs before the event, so handlers see the new SelectedIndex.
        /// </summary>
        void _SelectItemAtPosition(Point point)
        {
            var index = _GetIndexAtPosition(point);

            SelectItemAtIndex(index, true);

            if (PreviewItemIndex != index || _hasMovedOutOfSelectedIndex)
            {
                _RaiseSelectedIndexChangedEvent();
            }
        }

        /// <summary>
        /// Centres the item at index using the normal width after a drag or wheel, when the
        /// selection is shrunk, and the enlarged width otherwise. It sets the selection and
        /// scrolls, and does nothing unless the scroll viewer is an AnimatedScrollViewer. Without
        /// animation, completion runs at once; clearing _mouseHasMoved makes the next gesture
        /// recentre.
        /// </summary>
        public void SelectItemAtIndex(int index, bool withAnimation)
        {
            if (!(EnclosingScrollViewer is AnimatedScrollViewer animatedScrollViewer)) return;

            double offsetValue;
            if (_mouseHasMoved)
            {
                offsetValue = this.itemsSize.Width * index - (animatedScrollViewer.ActualWidth - this.itemsSize.Width) / 2;
            }
            else
            {
                offsetValue = this.itemsSize.Width * index - (animatedScrollViewer.ActualWidth - _selectedItemWidth) / 2;
            }
            offsetValue += _inserts;

            if (ListView != null)
                ListView.SelectedIndex = index;

            _isAnimating = true;

            if (withAnimation)
            {
                animatedScrollViewer.ScrollToHorizontalOffsetWithAnnimation(offsetValue, _OnScrollAnimationCompleted);
            }
            else
            {
                animatedScrollViewer.ScrollToHorizontalOffset(offsetValue);
                _OnScrollAnimationCompleted(null, null);
            }

            _mouseHasMoved = false;
        }

        /// <summary>
        /// Does nothing unless a selection scroll is running; otherwise it halts the scroll and
        /// leaves the state as if it had completed, with the selection enlarged.
        /// </summary>
        void _StopScrollingAnimation()
        {
            if (!_isAnimating)
                return;

            if (EnclosingScrollViewer is AnimatedScrollViewer animatedScrollViewer)
                animatedScrollViewer.StopAnimation();

            _sizeSelectedItem = true;
            _isScrolling = false;
            _isAnimating = false;
        }

        /// <summary>
        /// Enlarges the selection, clears the scrolling flags and remeasures, so the selected item
        /// widens and ArrangeOverride recentres it.
        /// </summary>
        void _OnScrollAnimationCompleted(object sender, EventArgs e)
        {
            _sizeSelectedItem = true;
            _isScrolling = false;
            _isAnimating = false;
            InvalidateMeasure();
        }

        /// <summary>
        /// Stopping the timer makes it fire once per wheel pause. Setting _isScrolling suppresses
        /// recentring and preview events while the centre item is selected.
        /// </summary>
        void _OnScrollingTimer(object sender, EventArgs e)
        {
            var scrollViewer = this.EnclosingScrollViewer;
            if (scrollViewer == null)
                return;

            _scrollingTimer?.Stop();

            _isScrolling = true;
            _sizeSelectedItem = false;

            var point = new Point(scrollViewer.ActualWidth / 2, scrollViewer.ActualHeight / 2);
            _SelectItemAtPosition(point);
        }

        /// <summary>
        /// Reads the item at the viewport centre and stores it when it changes. It flags that the
        /// gesture has left the selection, which stays set until the next mouse down, and raises a
        /// preview event only after that point and outside timer-driven scrolling.
        /// </summary>
        void _UpdatePreviewItemIndex()
        {
            var scrollViewer = this.EnclosingScrollViewer;
            var listView = this.ListView;
            if (scrollViewer == null || listView == null)
                return;

            var point = new Point(scrollViewer.ActualWidth / 2, scrollViewer.ActualHeight / 2);
            var currentIndex = _GetIndexAtPosition(point);

            if (PreviewItemIndex != currentIndex)
            {
                PreviewItemIndex = currentIndex;

                if (listView.SelectedIndex != currentIndex)
                {
                    _hasMovedOutOfSelectedIndex = true;
                }

                if (_hasMovedOutOfSelectedIndex && !_isScrolling)
                    _RaisePreviewIndexChangedEvent();
            }
        }
    }
}
