/*
 * A virtualizing panel that lays out a ListView's items side by side, each the size of the
 * enclosing scroll viewer, so one item fills the view. It turns wheel notches into moving the
 * selection one item with an animated scroll. While the pointer is over the scroll viewer, a Win32
 * window hook catches horizontal wheel messages, and vertical ones when EnableVerticalScrollWheel
 * is set. Measure creates only the one or two items overlapping the current offset. Arrange places
 * each item at index times width and, when no animation runs, moves the offset onto the selected
 * item. _isScrolling blocks wheel input and that correction while an animation runs.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;

namespace NORSANEX.UICustom
{
  public class PhotoViewer: UniformVirtualizedGrid
	{
		#region Dependency Properties

		public static readonly DependencyProperty EnableVerticalScrollWheelProperty = DependencyProperty.Register(nameof(EnableVerticalScrollWheel), typeof(bool), typeof(PhotoViewer), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure));

		public bool EnableVerticalScrollWheel
		{
			get { return (bool)GetValue(EnableVerticalScrollWheelProperty); }
			set { SetValue(EnableVerticalScrollWheelProperty, value); }
		}

		#endregion

		#region Routed Events

		public static readonly RoutedEvent SelectionWillChangeEvent = EventManager.RegisterRoutedEvent("SelectionWillChange", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PhotoViewer));

		public event RoutedEventHandler SelectionWillChange
		{
			add
			{
				AddHandler(SelectionWillChangeEvent, value);
			}
			remove
			{
				RemoveHandler(SelectionWillChangeEvent, value);
			}
		}

		void _RaiseSelectionWillChangeEvent()
		{
			var newEventArgs = new RoutedEventArgs(SelectionWillChangeEvent);
			RaiseEvent(newEventArgs);
		}

		public static readonly RoutedEvent SelectionDidChangeEvent = EventManager.RegisterRoutedEvent("SelectionDidChange", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PhotoViewer));

		public event RoutedEventHandler SelectionDidChange
		{
			add
			{
				AddHandler(SelectionDidChangeEvent, value);
			}
			remove
			{
				RemoveHandler(SelectionDidChangeEvent, value);
			}
		}

		void _RaiseSelectionDidChangeEvent()
		{
			var newEventArgs = new RoutedEventArgs(SelectionDidChangeEvent);
			RaiseEvent(newEventArgs);
		}

		#endregion
		/// <summary>
		/// 120 is one standard wheel notch, so smaller high-resolution deltas are dropped; each
		/// message moves at most one item.
		/// </summary>
		const int MimimalScrollDelta = 120;

		bool _isScrolling = false;
		public object PreviousSelectedItem
		{
			get;
			private set;
		}
		public int PreviousSelectedIndex { get; private set; } = -1;
		private HwndSource _hwndSource;
		private HwndSourceHook _hook;

		/// <summary>
		/// Win32 message ids for the vertical and horizontal mouse wheel.
		/// </summary>
		const int WM_MOUSEWEEL   = 0x020A;
		const int WM_MOUSEHWEEL  = 0x020E;

		private IntPtr WindowProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
		{
			// WM_MOUSEHWHEEL is mouse horizontal scroll
      if (msg == WM_MOUSEHWEEL || (EnableVerticalScrollWheel && msg == WM_MOUSEWEEL))
      {
        // Marking the message handled keeps it from normal processing, so WPF's own wheel
        // scrolling doesn't also run.
        handled = true;
				// The delta is the signed high word of wParam's low 32 bits; for example,
				// 0xFF880000 gives 0xFF88, which is -120 as a short.
				var delta = (short)(IntPtr.Size == 8 ? (((wParam.ToInt64()) >> 16)) : (short)((wParam.ToInt32()) >> 16));
				OnMouseWheel(delta);
      }

			return IntPtr.Zero;
		}

		protected void OnMouseWheel(int delta)
		{
			var lv = ListView;
			if(lv == null)
			{
				return;
			}
			if(_isScrolling)
			{
				return;
			}

			if(Math.Abs(delta) < MimimalScrollDelta)
			{
				return;
			}

			// Animated scrolling needs an AnimatedScrollViewer; with a plain viewer the wheel does
			// nothing.
			if ((EnclosingScrollViewer is AnimatedScrollViewer == false))
			{
				return;
			}
			var scrollViewer = EnclosingScrollViewer as AnimatedScrollViewer;
			var generator = (ItemContainerGenerator)ItemContainerGenerator;
			var increment = delta < 0 ? -1 : 1;
			// The index is clamped to the list. At index 0, a delta of -120 gives -1, which
			// becomes 0; past the end it becomes Count - 1.
			int newIndex = (Math.Max(lv.SelectedIndex + increment, 0));
			newIndex = Math.Min(newIndex, generator.Items.Count - 1);

	    // The old selection is recorded before the change, so handlers of both selection events
	    // can compare old and new.
	    PreviousSelectedIndex = lv.SelectedIndex;
	    PreviousSelectedItem = lv.SelectedItem;
      lv.SelectedIndex = newIndex;
			// Set before the scroll starts. It stays true until 500 ms after the animation ends,
			// which blocks further wheel moves and the offset correction in ArrangeOverride.
			_isScrolling = true;

			_RaiseSelectionWillChangeEvent();

			// The target is the current offset plus one item width in the wheel's direction, not
			// the selected item's computed position.
			scrollViewer.ScrollToHorizontalOffsetWithAnnimation(
				EnclosingScrollViewer.HorizontalOffset + (itemsSize.Width * increment), _OnScrollAnimationCompleted);
	  }

		public override void EndInit()
		{
			base.EndInit();

			if(EnclosingScrollViewer is ScrollViewer == false)
			{
				return;
			}
			var scrollViewer = EnclosingScrollViewer as ScrollViewer;
      _isScrolling = false;
			// Any scroll changes which items overlap the view, so measure reruns to create them.
			scrollViewer.ScrollChanged += (o, a) =>
			{
				InvalidateMeasure();
			};
			scrollViewer.MouseEnter += (o, a) =>
			{
				// The hook sees every message of the whole window, so it is added only while the
				// pointer is over the viewer and removed on leave.
				_hwndSource = PresentationSource.FromDependencyObject(this) as HwndSource;
				_hook = new HwndSourceHook(WindowProc);
				_hwndSource?.AddHook(_hook);
			};
			scrollViewer.MouseLeave += (object sender, MouseEventArgs e) =>
			{
				_hwndSource?.RemoveHook(_hook);
			};
		}

		protected override Size MeasureOverride(Size availableSize)
		{
			// Without a scroll viewer, the desired size is zero and no items are created.
			if (!(EnclosingScrollViewer is ScrollViewer scrollViewer))
      {
          return new Size();
      }

      var children = InternalChildren;
      var itemGenerator = ItemContainerGenerator;
      var generator = (ItemContainerGenerator)ItemContainerGenerator;
      var items = generator.Items;

      // Each item is one viewport wide. An 800 px viewer with 10 items asks for 8000 px, which
      // becomes the scroll extent.
      itemsSize = new Size(scrollViewer.ActualWidth, scrollViewer.ActualHeight);
      availableSize.Width = itemsSize.Width * items.Count;

			UpdateVisibleIndexes(items);

			var startPosition = itemGenerator.GeneratorPositionFromIndex(_FirstVisibleIndex);
			// Offset 0 means a container already sits at that child index. Otherwise the item
			// comes after realized child Index, so the new child goes at Index + 1; with no
			// children this gives (-1, k+1), so insertion starts at 0.
			var childIndex = (startPosition.Offset == 0) ? startPosition.Index : startPosition.Index + 1;

			using(itemGenerator.StartAt(startPosition, GeneratorDirection.Forward, true))
			{
				for(int i = _FirstVisibleIndex; i <= _LastVisibleIndex; i++, ++childIndex)
				{
					var child = itemGenerator.GenerateNext(out bool newlyRealized) as UIElement;
					if(child is object)
					{
					  if(newlyRealized)
					  {
						  childIndex = Math.Max(0, childIndex);
						  itemGenerator.PrepareItemContainer(child);
						  if(childIndex >= children.Count)
						  {
							  AddInternalChild(child);
						  }
						  else
						  {
							  InsertInternalChild(childIndex, child);
						  }
					  }
							// Exceptions thrown while measuring an item are swallowed, so one
							// failing item doesn't stop the layout.
							try
						  {
						  child.Measure(itemsSize);
						  }catch{}
					}
				}
			}
			CleanUpItems();
			RaiseVisibleRangeChangedEvent();
			return availableSize;
		}

		protected override Size ArrangeOverride(Size finalSize)
		{
		  // During an animation, the offset is left to the animation.
		  if(ListView?.SelectedIndex > -1 && _isScrolling == false)
			{
				var newOffset = itemsSize.Width * ListView.SelectedIndex;
				// Nothing is applied until the item width is known, so an unmeasured viewer keeps
				// its offset.
				if (EnclosingScrollViewer?.HorizontalOffset != newOffset && itemsSize.Width > 0)
				{
					EnclosingScrollViewer?.ScrollToHorizontalOffset(newOffset);
				}

			}
			for (int i = 0; i < Children.Count; i++)
			{
				// Each child's item index is found from its generator position, so items are
				// placed by item index, not by child order.
				int index = ItemContainerGenerator.IndexFromGeneratorPosition(new GeneratorPosition(i, 0));
				ArrangeChild(index, Children[i], itemsSize);
			}
			return finalSize;
		}

		protected override void ArrangeChild(int index, UIElement child, Size itemSize)
		{
			// Despite its name, top is the x position: index 3 at 800 px width is placed at x =
			// 2400.
			var top = index * itemSize.Width;
			child.Arrange(new Rect(top, 0, itemSize.Width, itemSize.Height));
		}

		#region Public Methods

		public int MovePrevious(bool withAnimation)
		{
			var lv = ListView;
			// Returns 0 without moving when there is no list or the first item is already
			// selected.
			if(lv is null || lv.SelectedIndex <= 0)
			{
				return 0;
			}
			var newIndex = lv.SelectedIndex - 1;
			MoveToIndex(newIndex, withAnimation);
			return newIndex;
		}

		public int MoveNext(bool withAnimation)
		{
			var generator = (ItemContainerGenerator)ItemContainerGenerator;
			var lv = ListView;
			if(lv is null)
			{
				// Returns the last index without moving; with no items this is -1.
				return generator.Items.Count - 1;
			}
			if (lv.SelectedIndex >= generator.Items.Count - 1)
			{
				return generator.Items.Count - 1;
			}
			var newIndex = lv.SelectedIndex + 1;
			MoveToIndex(newIndex, withAnimation);
			return newIndex;
		}

		public void MoveToIndex(int index, bool withAnimation)
		{
			if(EnclosingScrollViewer is AnimatedScrollViewer == false)
			{
				return;
			}
			var scrollViewer = EnclosingScrollViewer as AnimatedScrollViewer;
			var lv = ListView;
			if(lv is null)
			{
				return;
			}
			// Centers the item in the viewport. Because items are measured at the viewer's width,
			// this is usually width times index, for example 800 × 3 - 0 = 2400.
			var offset = itemsSize.Width * index - ((scrollViewer.ActualWidth - itemsSize.Width) / 2);
			PreviousSelectedIndex = lv.SelectedIndex;
			PreviousSelectedItem = lv.SelectedItem;
			ListView.SelectedIndex = index;
			if(withAnimation)
			{
				_isScrolling = true;
				// Here _isScrolling clears as soon as the animation completes, without the 500 ms
				// delay used after a wheel move.
				scrollViewer.ScrollToHorizontalOffsetWithAnnimation(offset, (o, e) =>
				{
					_isScrolling = false;
					_RaiseSelectionDidChangeEvent();
				});
			}
			else
			{
				scrollViewer.ScrollToHorizontalOffset(offset);
				_RaiseSelectionDidChangeEvent();
			}
		}

		#endregion


		protected override void UpdateVisibleIndexes(ReadOnlyCollection<object> items)
		{
			if(EnclosingScrollViewer is AnimatedScrollViewer == false)
			{
				return;
			}
			var scroller = EnclosingScrollViewer as AnimatedScrollViewer;
			// Visible items are the one at floor(offset / width), plus the next one only when the
			// offset falls between two items. Offset 2000 at width 800 gives 2.5, so items 2 and 3
			// are visible; offset 1600 gives item 2 only.
			var currentItemIndexFloat = scroller.HorizontalOffset / itemsSize.Width;
			_FirstVisibleIndex = Math.Max((int)Math.Floor(currentItemIndexFloat), 0);
			var extraItem = (currentItemIndexFloat == _FirstVisibleIndex) ? 0 : 1;
			_LastVisibleIndex = _FirstVisibleIndex + extraItem;
		}

		void _OnScrollAnimationCompleted(object sender, EventArgs e)
		{
			// Signal the scrolling is now complete after a delay
			var t = new System.Windows.Threading.DispatcherTimer
			{
				Interval = TimeSpan.FromMilliseconds(500)
			};
			t.Tick += (o, a) =>
			{
				t.Stop();
				_isScrolling = false;
			};
			t.Start();

			// SelectionDidChange is raised at once, while wheel input stays blocked until the
			// timer fires.
			_RaiseSelectionDidChangeEvent();
		}
	}
}
