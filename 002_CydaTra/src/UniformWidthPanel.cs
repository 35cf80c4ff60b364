/*
 * Arranges item containers in rows of equal-width columns, taking the number of columns from the
 * ColumnNumbers callback given the available width. An item whose data context is an
 * ISeparableItem with IsSeparator set spans the full width on a row of its own. That item gets
 * SeparationAdditionalHeight added unless it is the first item. MeasureOverride realizes and
 * measures a container for every item and records the column count and width in two fields.
 * ArrangeOverride reuses those fields, so it relies on a measure pass having run first.
 */
using BetterDP;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Linq;


namespace CydaTra
{
    /// <summary>
    /// Used for grid
    /// </summary>
    class UniformWidthPanel : VirtualizingPanel
    {
        /// <summary>
        /// Hold the column count and width last computed by MeasureOverride, which ArrangeOverride
        /// reads.
        /// </summary>
        private int DesiredColumnNumbers = 2;
        private double DesiredItemsWidth = 0;
        #region DP
        [DP]
        public Func<double, int> ColumnNumbers { get => this.Get<Func<double, int>>(); set => this.Set(value); }
        [DP] public double SeparationAdditionalHeight { get => this.Get<double>(); set => this.Set(value); }
        static UniformWidthPanel()
        {
            DP.InitializeProperties(typeof(UniformWidthPanel));
        }
        #endregion
        /// <summary>
        /// Replaces the incoming height with a running total and returns the width unchanged; a
        /// null callback means one column. Example: a width of 600 with ColumnNumbers returning 3
        /// makes columns 200 wide. Item heights 50, 70, 60 and 40 then form rows of 70 and 40, so
        /// the desired height is 110.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            availableSize.Height = 0;
            DesiredColumnNumbers = ColumnNumbers?.Invoke(availableSize.Width) ?? 1;
            DesiredItemsWidth = (availableSize.Width) / DesiredColumnNumbers;
            if (ItemContainerGenerator is ItemContainerGenerator generator)
            {
                var items = generator.Items;
                var generatorStartPosition = ItemContainerGenerator.GeneratorPositionFromIndex(0);
                // An Offset of 0 means the start position points at an already realized child;
                // otherwise new children go after that position.
                var childIndex = generatorStartPosition.Offset == 0 ? generatorStartPosition.Index : generatorStartPosition.Index + 1;

                var maxRowHeight = 0.0;
                var maxIndex = 0;
                using (ItemContainerGenerator.StartAt(generatorStartPosition, GeneratorDirection.Forward, true))
                {
                    for (var i = 0; i < items.Count; i++)
                    {
                        var newlyRealized = false;
                        if (ItemContainerGenerator.GenerateNext(out newlyRealized) is UIElement child)
                        {
                            if (newlyRealized)
                            {
                                // Clamps the insert position so a start index of -1 cannot give a
                                // negative child index. New containers are appended past the end
                                // or inserted in item order.
                                childIndex = Math.Max(0, childIndex);
                                ItemContainerGenerator.PrepareItemContainer(child);
                                if (childIndex >= InternalChildren.Count)
                                {
                                    AddInternalChild(child);
                                }
                                else
                                {
                                    InsertInternalChild(childIndex, child);
                                }
                            }
                            Size childSize;
                            bool isSeparator = child is ListViewItem container && container.DataContext is ISeparableItem separableItem && separableItem.IsSeparator;
                            if (isSeparator)
                            {
                                childSize = new Size(availableSize.Width, double.PositiveInfinity);
                                maxIndex = 0;
                            }
                            else
                            {
                                childSize = new Size(DesiredItemsWidth, double.PositiveInfinity);
                            }
                            // The tallest height of the previous row is added at the start of each
                            // row. The first item adds 0, and the last row is added after the
                            // loop.
                            if (maxIndex == 0)
                            {
                                //Begin of a row
                                availableSize.Height += maxRowHeight;
                                maxRowHeight = 0d;
                            }
                            child.Measure(childSize);
                            maxRowHeight = Math.Max(child.DesiredSize.Height, maxRowHeight);
                            if (isSeparator && i != 0)
                            {
                                maxRowHeight += this.SeparationAdditionalHeight;
                            }
                            // A separator or a full row resets the column counter, so the item
                            // after a separator always starts a new row.
                            maxIndex = (isSeparator || (maxIndex >= (DesiredColumnNumbers - 1))) ? 0 : (maxIndex + 1);
                        }
                        // Advances even when no UIElement was generated, keeping the child
                        // position in step with the item index.
                        ++childIndex;
                    }
                    availableSize.Height += maxRowHeight;
                }
            }
            return availableSize;
        }
        protected override Size ArrangeOverride(Size finalSize)
        {
            double deltaY = 0;
            double targetTotalDeltaY = 0;
            int index = 0;
            for (int i = 0; i < this.Children.Count; i++)
            {
                // Picks the child by the item index of the i-th realized child; the two match
                // because MeasureOverride realizes every item in order.
                int realIndex = ItemContainerGenerator.IndexFromGeneratorPosition(new GeneratorPosition(i, 0));
                double targetX = index * DesiredItemsWidth;
                UIElement child = Children[realIndex];
                Size childSize;
                bool isSeparator = child is ListViewItem container && container.DataContext is ISeparableItem separableItem && separableItem.IsSeparator;
                if (isSeparator)
                {
                    double h = child.DesiredSize.Height;
                    if (realIndex != 0)
                    {
                        h += this.SeparationAdditionalHeight;
                    }
                    childSize = new Size(finalSize.Width, h);
                    index = 0;
                }
                else
                {
                    childSize = new Size(DesiredItemsWidth, child.DesiredSize.Height);
                }
                // Starting a row moves down by the tallest height of the row just finished and
                // resets X to 0. Otherwise X is the column number times the column width, so
                // column 2 with a width of 200 sits at 400.
                if (index == 0)
                {
                    //Begin of row
                    targetTotalDeltaY += deltaY;
                    targetX = 0;
                    deltaY = 0;
                }
                var rect = new Rect(targetX, targetTotalDeltaY, childSize.Width, childSize.Height);
                child.Arrange(rect);
                deltaY = Math.Max(childSize.Height, deltaY);
                index = (isSeparator || (index >= (DesiredColumnNumbers - 1))) ? 0 : (index + 1);
            }
            return finalSize;
        }

    }
}
