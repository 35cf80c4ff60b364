using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace CydaTra.Datasets
{
	/// <summary>
	/// Flat (read vertical) single selection list panel with virtualization.
	/// <i>Can handle items with variable height.</i>
	/// </summary>
	public class VirtualizedPanel : VirtualizingPanel, IScrollInfo
	{
		// Logical scrolling by default.
		private const double LINE_SCROLL_HEIGHT = 16;
		/// <summary>
		/// One wheel notch scrolls four lines: 4 * 16 = 64 pixels.
		/// </summary>
		private const double WHEEL_SCROLL_HEIGHT = 4 * LINE_SCROLL_HEIGHT;
		/// <summary>
		/// Used when no real or estimated height exists, e.g. before any container has been
		/// measured.
		/// </summary>
		private const double DEFAULT_ITEM_HEIGHT = 150;
		private ItemCollection _Items;
		/// <summary>
		/// Fraction of the first visible item's height clipped above the top, 0 meaning fully
		/// shown; 0.25 on a 200 px row shifts it up 50 px.
		/// </summary>
		private double _FirstItemRatio;
		/// <summary>
		/// Fraction of the last visible item's height clipped below the bottom edge.
		/// </summary>
		private double _LastItemRatio;
		/// <summary>
		/// True when the layout is anchored on _FirstVisibleIndex; false when it is derived
		/// backwards from the scroll offset.
		/// </summary>
		private bool _KeepFirstItem;
		/// <summary>
		/// Count of leading items kept as containers so their real heights feed the extent
		/// estimate.
		/// </summary>
		private int _TopElementsCount;
		private double _LastGeneratedElementHeight; // Estimated height is last generated element's height if item doesn't implement IVirtualizedPanelItem.

		#region IScrollInfo fields

		private ScrollViewer _ScrollOwner;
		private Size _ScrollExtent;
		private Size _ScrollViewport;
		private double _ScrollOffset;

		#endregion

		#region Bindable properties

		protected int _FirstVisibleIndex;
		public int FirstVisibleIndex { get => _FirstVisibleIndex; }
		protected int _LastVisibleIndex;
		public int LastVisibleIndex { get => _LastVisibleIndex; }

		#endregion

		#region Measure and arrange override

		protected override Size MeasureOverride(Size availableSize)
		{
			// An infinite width or height is replaced by 100, so the panel never returns an
			// infinite desired size.
			if (double.IsInfinity(availableSize.Width))
			{
				availableSize = new Size(100, availableSize.Height);
			}

			if (double.IsInfinity(availableSize.Height))
			{
				availableSize = new Size(availableSize.Width, 100);
			}

			// Measure trick to determine the available space and create just the right amount of containers to get a
			// filled screen.

			UIElementCollection children = this.InternalChildren;
			this._Items = GetItems();

			if (this._Items == null || this._Items.Count <= 0)
			{
				UpdateScrollInfo(availableSize, 0);
				return availableSize;
			}

			// SetVerticalOffset with invalidation sets _FirstVisibleIndex to -1, so a scroll
			// switches measuring to offset-driven mode.
			_KeepFirstItem = _FirstVisibleIndex >= 0;
			_LastVisibleIndex = -1;

			// This is a horrible hack.
			// The final answer to our measurement depends on the actual heights of our elements, which we don't know
			// until they are displayed. So we just make them and see if they happen to work out. The common case is
			// that they will. In the cases they don't, do it again with our new information about the sizes.

			int lastIndex = -1;
			int count = 0;
			bool retry = true;
			// At most two passes: a second pass only runs when the first changed the first item or
			// offset, bounding layout work.
			while (retry && count < 2)
			{
				count++;

				// Always create required topmost elements because they are required for correct estimated height computation.
				CreateTopmostElements(availableSize);

				// Our measurement depends on from which item we compute the height from the end of VirtualizedPanel.
				// These item's index must have stricly increasing depth computed in x0 measurement pass.
				GetTotalHeight(availableSize);
				// In offset mode the first item is found by walking back from the last visible one
				// computed by GetTotalHeight.
				if (!_KeepFirstItem && _LastVisibleIndex >= 0)
				{
					GetFirstItem(availableSize);
				}
				if (_FirstVisibleIndex < 0)
				{
					SetFirstVisibleItem(0, 0);
					SetVerticalOffset(0, false);
				}

				GenerateChildren(availableSize, out lastIndex, out double bottom);

				retry = false;

				double totalItemsHeight = this._ScrollExtent.Height;
				double visibleItemsHeight = this._ScrollViewport.Height;
				// When everything fits, any leftover scroll is reset so the list starts at the
				// top.
				if (totalItemsHeight < visibleItemsHeight)
				{
					// The whole list has to fit in the panel
					if (this._FirstVisibleIndex != 0 || this._FirstItemRatio != 0 || this._ScrollOffset != 0)
					{
						SetFirstVisibleItem(0, 0);
						SetVerticalOffset(0, false);
						retry = true;
					}
				}
				else // Panel is smaller than items height
				{
					if (this._LastVisibleIndex < 0) // All children are measured, none of them fit the available space
					{
						// Reaching the end without filling the view means the offset is past the
						// real content; scroll to the bottom and redo in offset mode.
						if (totalItemsHeight > visibleItemsHeight && Math.Abs(bottom - visibleItemsHeight) >= 0.5) // It is not possible to have finish with filled Rect
						{
							SetVerticalOffset(this._ScrollExtent.Height - availableSize.Height, false);
							this._KeepFirstItem = false;
							retry = true;
						}
					}
					else // At least one item is not measured and does not fit in available space
					{
						if (_KeepFirstItem)
						{
							double lastItemsHeight = 0;
							if (lastIndex < this._Items.Count)
							{
								// Estimated height below the view: the clipped part of lastIndex
								// plus all later items; the offset is the extent minus viewport
								// minus this.
								lastItemsHeight = _LastItemRatio * GetEstimatedHeight(lastIndex, availableSize.Width);
								for (int i = lastIndex + 1; i < this._Items.Count; i++)
								{
									lastItemsHeight += GetEstimatedHeight(i, availableSize.Width);
								}
							}
							double offset = _ScrollOffset;
							SetVerticalOffset(this._ScrollExtent.Height - availableSize.Height - lastItemsHeight, false);

							// Setting ScrollOffset does nothing... because old _ScrollExtent isn't up to date
							// Wait until the new _ScrollOffset is updated
							retry = offset != _ScrollOffset ? true : false;
						}
					}
				}
			}

			// From here _LastVisibleIndex is the last generated index, which Cleanup uses as the
			// upper bound of kept containers.
			this._LastVisibleIndex = lastIndex;
			Cleanup();

			return availableSize;
		}

		protected override Size ArrangeOverride(Size finalSize)
		{
			if (this._Items == null || this._Items.Count <= 0 || this.InternalChildren.Count <= 0)
			{
				return finalSize;
			}

			ItemContainerGenerator generator = this.ItemContainerGenerator as ItemContainerGenerator;
			if (generator == null)
			{
				return finalSize;
			}

			if (this._FirstVisibleIndex < 0)
			{
				SetFirstVisibleItem(0, 0);
				SetVerticalOffset(0, false);
			}

			bool first = true;

			double y = 0;
			for (int i = this._FirstVisibleIndex; i < this._Items.Count; ++i)
			{
				UIElement child = generator.ContainerFromItem(this._Items[i]) as UIElement;
				if (child != null)
				{
					double height = child.DesiredSize.Height;
					if (first)
					{
						// The first child starts above 0 by its clipped part, e.g. -0.25 * 200 =
						// -50.
						y = -height * this._FirstItemRatio;
						first = false;
					}
					child.Visibility = Visibility.Visible;
					child.Arrange(new Rect(0, y, finalSize.Width, height));
					y += height;
					// Stops arranging once the view is filled; later children keep their last
					// visibility until Cleanup.
					if (y >= finalSize.Height)
					{
						break;
					}
				}
			}

			return finalSize;
		}

		#endregion

		#region Items change override
		protected override void OnItemsChanged(object sender, ItemsChangedEventArgs args)
		{
			// Containers of removed or replaced items are dropped here; any item change then forces a
			// full re-measure, where other containers are reused or removed by Cleanup.
			switch (args.Action)
			{
				case NotifyCollectionChangedAction.Remove:
				case NotifyCollectionChangedAction.Replace:
					if (args.ItemUICount > 0)
					{
						this.RemoveInternalChildRange(args.Position.Index, args.ItemUICount);
					}
					break;
			}
			this.InvalidateMeasure();
		}

		#endregion

		#region Helper methods

		/// <summary>
		/// Returns height of estimated element at current index in item collection.
		/// </summary>
		/// <param name="itemIndex"></param>
		/// <returns></returns>
		private double GetEstimatedHeight(int itemIndex, double availableWidth)
		{
			if (this._Items == null || this._Items.Count <= 0)
			{
				return DEFAULT_ITEM_HEIGHT;
			}
			if (itemIndex < 0 || itemIndex > this._Items.Count)
			{
				return DEFAULT_ITEM_HEIGHT;
			}
			ItemContainerGenerator generator = this.ItemContainerGenerator as ItemContainerGenerator;
			if (generator == null)
			{
				return DEFAULT_ITEM_HEIGHT;
			}

			// Look if it is possible to use a concrete size
			if (itemIndex < _TopElementsCount)
			{
				UIElement element = generator.ContainerFromItem(this._Items[itemIndex]) as UIElement;
				if (element != null)
				{
					_LastGeneratedElementHeight = element.DesiredSize.Height;
					return element.DesiredSize.Height;
				}
			}

			// Try to request the height of item
			IVirtualizedPanelItem item = this._Items[itemIndex] as IVirtualizedPanelItem;
			if (item != null)
			{
				return item.GetEstimatedHeight(availableWidth);
			}

			// last generated element's height is most accurate estimation
			if (_LastGeneratedElementHeight > 0)
			{
				return _LastGeneratedElementHeight;
			}

			return DEFAULT_ITEM_HEIGHT;
		}

		/// <summary>
		/// Clean elements not needed anymore
		/// </summary>
		private void Cleanup()
		{
			IItemContainerGenerator itemContainerGenerator = this.ItemContainerGenerator;
			if (itemContainerGenerator == null)
			{
				return;
			}
			// Walks backwards so removing a child does not shift the indexes still to be visited.
			for (int i = this.InternalChildren.Count - 1; i >= 0; --i)
			{
				GeneratorPosition position = new GeneratorPosition(i, 0);
				int itemIndex = itemContainerGenerator.IndexFromGeneratorPosition(position);
				if (itemIndex < _FirstVisibleIndex || itemIndex > _LastVisibleIndex)
				{
					// Topmost containers are hidden rather than removed because their heights feed
					// the estimates.
					if (itemIndex <= _TopElementsCount)
					{
						this.InternalChildren[i].Visibility = Visibility.Hidden;
					}
					else
					{
						// remove element from internal collection and from panel's internal children collection
						itemContainerGenerator.Remove(position, 1);
						this.RemoveInternalChildRange(i, 1);
					}
				}
			}
		}

		private ItemCollection GetItems()
		{
			ItemsControl itemsControl = ItemsControl.GetItemsOwner(this);

			if (itemsControl != null)
			{
				return itemsControl.Items;
			}

			return null;
		}

		private void SetVerticalOffset(double offset, bool invalidateMeasure)
		{
			// Clamps to 0 .. extent - viewport; when everything fits the offset is always 0.
			if (offset < 0 || this._ScrollViewport.Height >= this._ScrollExtent.Height)
			{
				offset = 0;
			}
			else if (offset > this._ScrollExtent.Height - this._ScrollViewport.Height)
			{
				offset = this._ScrollExtent.Height - this._ScrollViewport.Height;
			}

			if (offset != this._ScrollOffset)
			{
				this._ScrollOffset = offset;
				if (this._ScrollOwner != null)
				{
					this._ScrollOwner.InvalidateScrollInfo();
				}
				if (invalidateMeasure)
				{
					// -1 makes the next measure derive the first item from the new offset instead
					// of keeping the old one.
					_FirstVisibleIndex = -1;
					InvalidateMeasure();
				}
			}
		}

		/// <summary>
		/// Returns last index of element in Items collection. Measured area must be filled.
		/// </summary>
		/// <param name="availableSize"></param>
		/// <returns></returns>
		private void GenerateChildren(Size availableSize, out int lastIndex, out double bottom)
		{
			bottom = 0;
			lastIndex = _FirstVisibleIndex;
			_LastVisibleIndex = -1;

			if (this._Items == null || this._Items.Count <= 0)
			{
				return;
			}

			IItemContainerGenerator generator = this.ItemContainerGenerator;
			if (generator == null)
			{
				return;
			}

			double y = 0;

			// get index of the child which should be first
			GeneratorPosition startPos = generator.GeneratorPositionFromIndex(this._FirstVisibleIndex);

			using (generator.StartAt(startPos, GeneratorDirection.Forward, true))
			{
				int i = _FirstVisibleIndex;
				for (; i < this._Items.Count; ++i)
				{
					FrameworkElement child = GetOrGenerateMeasuredChild(generator, i, availableSize);
					if (child != null)
					{
						double height = child.DesiredSize.Height;
						if (i == _FirstVisibleIndex)
						{
							y = -height * this._FirstItemRatio;
						}
						y += height;
						if (y >= availableSize.Height)
						{
							this._LastVisibleIndex = i;
							// Overshoot past the bottom as a fraction: y = 520 in a 480 view with
							// a 100 row gives 0.4.
							this._LastItemRatio = (y - availableSize.Height) / height;
							break;
						}
					}
				}
				bottom = y;
				lastIndex = i;
			}
		}

		private int GetItemIndexFromElementIndex(int elementIndex)
		{
			if (this._Items == null || elementIndex < 0 || elementIndex > this.InternalChildren.Count)
			{
				return -1;
			}

			ItemContainerGenerator generator = this.ItemContainerGenerator as ItemContainerGenerator;
			if (generator == null)
			{
				return -1;
			}

			FrameworkElement element = this.InternalChildren[elementIndex] as FrameworkElement;
			if (element == null)
			{
				return -1;
			}

			return generator.IndexFromContainer(element);
		}

		/// <summary>
		/// Returns index of first element in Items collection. Measured area must be filled.
		/// </summary>
		/// <param name="availableSize"></param>
		/// <returns></returns>
		private void GetFirstItem(Size availableSize)
		{
			if (this._Items == null || this._Items.Count <= 0)
			{
				return;
			}

			IItemContainerGenerator generator = this.ItemContainerGenerator;
			if (generator == null)
			{
				return;
			}

			double y = 0;

			// get index of the child which should be first
			GeneratorPosition startPos = generator.GeneratorPositionFromIndex(this._LastVisibleIndex);

			using (generator.StartAt(startPos, GeneratorDirection.Backward, true))
			{
				for (int i = _LastVisibleIndex; i >= 0; --i)
				{
					FrameworkElement child = GetOrGenerateMeasuredChild(generator, i, availableSize);
					if (child != null)
					{
						double height = child.DesiredSize.Height;
						if (i == _LastVisibleIndex)
						{
							// Walks upward from the bottom edge; the last item starts with its
							// clipped part subtracted.
							y = -height * this._LastItemRatio;
						}
						y += height;

						if (y >= availableSize.Height)
						{
							// The amount beyond the top becomes the first item's clipped ratio.
							SetFirstVisibleItem(i, (y - availableSize.Height) / height);
							return;
						}
					}
				}
			}

			#region Avoid first invisible row

			// If panel isn't filled, set the first item to the beggining
			SetFirstVisibleItem(0, 0);

			#endregion
		}


		private void CreateTopmostElements(Size availableSize)
		{
			_TopElementsCount = 0;
			if (this._Items == null || this._Items.Count <= 0)
			{
				return;
			}

			IItemContainerGenerator generator = this.ItemContainerGenerator;
			if (generator == null)
			{
				return;
			}

			double y = 0;

			// get index of the child which should be first
			GeneratorPosition startPos = generator.GeneratorPositionFromIndex(0);

			using (generator.StartAt(startPos, GeneratorDirection.Forward, true))
			{
				for (int i = 0; i < this._Items.Count; ++i)
				{
					// Measures items from the top until one screen height is filled; these give
					// real heights for the estimate.
					FrameworkElement child = GetOrGenerateMeasuredChild(generator, i, availableSize);
					if (child != null)
					{
						this._TopElementsCount++;
						double height = child.DesiredSize.Height;
						y += height;
						if (y >= availableSize.Height)
						{
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Add next container. The available size will apply to check whether it can be filled.
		/// </summary>
		/// <param name="generator"></param>
		/// <param name="itemIndex"></param>
		/// <param name="availableSize"></param>
		/// <returns></returns>
		private FrameworkElement GetOrGenerateMeasuredChild(IItemContainerGenerator generator, int itemIndex, Size availableSize)
		{
			if (generator == null)
			{
				return null;
			}
			if (this._Items == null || itemIndex < 0 || itemIndex > this._Items.Count)
			{
				return null;
			}

			bool newlyCreated = false;
			FrameworkElement child = generator.GenerateNext(out newlyCreated) as FrameworkElement;
			if (child == null)
			{
				return null;
			}
			// DataContext is set every time, including on reused containers, so each one shows the
			// item at this index.
			child.DataContext = this._Items[itemIndex];
			if (newlyCreated)
			{
				int indexInInternalChildren = InternalChildren.Count;

				int lastItemIndex = GetItemIndexFromElementIndex(indexInInternalChildren - 1);

				// Prepare item insertion index - new position in panel must increase ordering of panel item
				if (itemIndex < lastItemIndex)
				{
					indexInInternalChildren = 0;
					for (; indexInInternalChildren < InternalChildren.Count; indexInInternalChildren++)
					{
						if (GetItemIndexFromElementIndex(indexInInternalChildren) > itemIndex)
						{
							break;
						}
					}
				}

				// Important - this must run before the new element is added to the visual tree
				// but still will have its static parent set (ie, after AddInternalChild)
				generator.PrepareItemContainer(child);
				this.InsertInternalChild(indexInInternalChildren, child);
			}

			try
			{
				// Infinite height lets each row report its natural, variable height.
				child.Measure(new Size(availableSize.Width, double.PositiveInfinity));
			}
			catch
			{
				// Catch any measurement exceptions. It appears that WPF can fire exceptions while attempting to measure
				// data that is in the midst of being updated, but it's hard to reproduce.
				return null;
			}
			return child;
		}

		/// <summary>
		/// Computes total height of estimated panel height. It uses last visible element as root and climbs up to top of collection.
		/// 
		/// After this pass, _LastVisibleIndex is the smallest item index such as:
		///		* Ymax = _ScrollExtent.Height - availableSize.height - _ScrollOffset
		///       = Y coordinate we want to be _LastVisibleIndex to bottom of this list view container
		/// </summary>
		/// <param name="availableSize"></param>
		/// <returns></returns>
		private double GetTotalHeight(Size availableSize)
		{
			if (this._Items == null || this._Items.Count <= 0)
			{
				return 0;
			}

			double ret = 0;
			// In first-item mode only the extent is needed; the last visible item is left for
			// GenerateChildren to find.
			if (_KeepFirstItem)
			{
				for (int i = 0; i < this._Items.Count; ++i)
				{
					ret += GetEstimatedHeight(i, availableSize.Width);
				}

				UpdateScrollInfo(availableSize, ret);
				_LastVisibleIndex = -1;
				_LastItemRatio = 0;
				return ret;
			}

			int calculatedCount = 0; // in each iteration, we calculate height of panel
									 // It is possible that scroll offset hits bottom and height of panel changes.
									 // If ScrollOffset was changed, recalculate again.



			double calculatedOffset = -1; // Calculated offset from current iteration

			// The extent update may clamp _ScrollOffset; if it moves, the pass is redone once with
			// the new offset.
			while (calculatedOffset != this._ScrollOffset && calculatedCount < 2)
			{
				calculatedCount++;

				_LastVisibleIndex = -1;
				_LastItemRatio = 0;

				ret = 0;
				// Distance from the list's end to the viewport's bottom: extent 1000, view 300,
				// offset 200 gives 500.
				double yMax = _ScrollExtent.Height - availableSize.Height - _ScrollOffset;

				for (int i = this._Items.Count - 1; i >= 0; --i)
				{
					double height = GetEstimatedHeight(i, availableSize.Width);
					ret += height;

					if (_LastVisibleIndex < 0 && ret > yMax)
					{
						_LastVisibleIndex = i;
						// Share of item i above yMax: ret 560 with yMax 500 and height 100 gives 1
						// - 0.6 = 0.4.
						_LastItemRatio = Math.Max(0, 1.0 - (ret - yMax) / height);
					}
				}

				// _ScrollOffset smaller than panel height (impossible?)
				if (_LastVisibleIndex < 0)
				{
					_LastVisibleIndex = this._Items.Count - 1;
					_LastItemRatio = 0;
				}

				calculatedOffset = this._ScrollOffset;
				UpdateScrollInfo(availableSize, ret);
			}

			return ret;
		}

		private void SetFirstVisibleItem(int index, double clippedRatio)
		{
			_FirstVisibleIndex = index;
			_FirstItemRatio = clippedRatio;
		}

		private void UpdateScrollInfo(Size newScrollViewport, double totalItemsHeight)
		{
			Size newExtent = new Size(newScrollViewport.Width, totalItemsHeight);
			if (newExtent != this._ScrollExtent || newScrollViewport != this._ScrollViewport)
			{
				this._ScrollExtent = newExtent;
				this._ScrollViewport = newScrollViewport;

				double maxOffset = _ScrollExtent.Height - _ScrollViewport.Height;
				// Keeps the offset in range whenever extent or viewport changes.
				_ScrollOffset = Math.Max(0, Math.Min(_ScrollOffset, maxOffset));

				if (_ScrollOwner != null)
				{
					_ScrollOwner.InvalidateScrollInfo();
				}
			}
		}

		private double GetPageScrollValue()
		{
			// A page is one viewport height, but never less than one line.
			return Math.Max(this._ScrollViewport.Height, LINE_SCROLL_HEIGHT);
		}
		#endregion


		#region IScrollInfo impl

		ScrollViewer IScrollInfo.ScrollOwner
		{
			get { return this._ScrollOwner; }
			set { this._ScrollOwner = value; }
		}

		bool IScrollInfo.CanHorizontallyScroll
		{
			get { return false; }
			set { }
		}

		bool IScrollInfo.CanVerticallyScroll
		{
			get { return true; }
			set { }
		}

		double IScrollInfo.HorizontalOffset
		{
			get { return 0; }
		}

		double IScrollInfo.VerticalOffset
		{
			get { return _ScrollOffset; }
		}

		double IScrollInfo.ExtentHeight
		{
			get { return this._ScrollExtent.Height; }
		}

		double IScrollInfo.ExtentWidth
		{
			get { return this._ScrollExtent.Width; }
		}

		double IScrollInfo.ViewportHeight
		{
			get { return this._ScrollViewport.Height; }
		}

		double IScrollInfo.ViewportWidth
		{
			get { return this._ScrollViewport.Width; }
		}

		void IScrollInfo.LineUp()
		{
			SetVerticalOffset(this._ScrollOffset - LINE_SCROLL_HEIGHT, true);
		}

		void IScrollInfo.LineDown()
		{
			SetVerticalOffset(this._ScrollOffset + LINE_SCROLL_HEIGHT, true);
		}

		void IScrollInfo.PageUp()
		{
			SetVerticalOffset(this._ScrollOffset - GetPageScrollValue(), true);
		}

		void IScrollInfo.PageDown()
		{
			SetVerticalOffset(this._ScrollOffset + GetPageScrollValue(), true);
		}

		void IScrollInfo.MouseWheelUp()
		{
			SetVerticalOffset(this._ScrollOffset - WHEEL_SCROLL_HEIGHT, true);
		}

		void IScrollInfo.MouseWheelDown()
		{
			SetVerticalOffset(this._ScrollOffset + WHEEL_SCROLL_HEIGHT, true);
		}

		void IScrollInfo.LineLeft() { }
		void IScrollInfo.LineRight() { }
		Rect IScrollInfo.MakeVisible(Visual visual, Rect rectangle)
		{
			// The target's position relative to this panel: negative means above the view, past
			// the viewport height means below it.
			double visualOffsetY = visual.TransformToAncestor(this).Transform(rectangle.Location).Y;
			double maxY = visualOffsetY + rectangle.Height - this._ScrollViewport.Height;
			if (visualOffsetY < 0)
			{
				SetVerticalOffset(this._ScrollOffset + visualOffsetY, true);
			}
			else if (maxY > 0)
			{
				SetVerticalOffset(this._ScrollOffset + maxY, true);
			}
			return rectangle;
		}
		void IScrollInfo.MouseWheelLeft() { }
		void IScrollInfo.MouseWheelRight() { }
		void IScrollInfo.PageLeft() { }
		void IScrollInfo.PageRight() { }
		void IScrollInfo.SetHorizontalOffset(double offset) { }
		void IScrollInfo.SetVerticalOffset(double offset)
		{
			SetVerticalOffset(offset, true);
		}

		#endregion
	}
}
