/*
 * Keeps GridView columns filling the width of the ScrollViewer that is their parent. On load it
 * subscribes to the viewer's size changes, auto-sizes the columns if they fitted when last
 * unloaded, and hooks the main window's message procedure; unloading records the fit state and
 * removes the hook. Window move and size messages drive an Autoresize state, so during a live
 * resize widths are only redistributed once the viewport edge has met the columns. Maximizing and
 * restoring queue a full auto-size. DistributeColumnsWidth spreads the difference over the columns
 * that can still change, in half-unit steps within each column's limits, and MeasureOverride
 * clamps widths into range.
 */
using NORSANEX.CSharp;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace ViewKit
{
    internal class HomeGridViewHeaderRowPresenter: GridViewHeaderRowPresenter
    {
        #region Definition

        /// <summary>
        /// Windows messages sent when the modal move or size loop starts and ends, and after the
        /// window's size has changed.
        /// </summary>
        private static readonly int WM_ENTERSIZEMOVE = 0x231; //561
        private static readonly int WM_EXITSIZEMOVE = 0x232;  //562
        private static readonly int WM_SIZE = 0x5;  //5
        /// <summary>
        /// wParam values of WM_SIZE that this code reacts to.
        /// </summary>
        private static readonly int SIZE_RESTORED = 0; // The window has been resized, but neither the SIZE_MINIMIZED nor SIZE_MAXIMIZED value applies.
        private static readonly int SIZE_MAXIMIZED = 2; // The window has been maximized.

        private HwndSource HwndSource;
        private HwndSourceHook Hook;

        /// <summary>
        /// NotResizing ignores size changes; WaitToGrow waits while the columns are at least as
        /// wide as the viewport; WaitToReduce waits while the columns still fit; Resizing
        /// redistributes on every size change until the move or size loop ends.
        /// </summary>
        public enum AutoresizeStatus
        {
            NotResizing,
            WaitToGrow,
            WaitToReduce,
            Resizing
        }
        
        private AutoresizeStatus Autoresize = AutoresizeStatus.NotResizing;
        /// <summary>
        /// Set when a maximize triggered auto-sizing, so that the following restore re-sizes only
        /// in that case.
        /// </summary>
        private bool MaximizedAutosized = false;

        #endregion
        #region WindowProc

        /// <summary>
        /// https://stackoverflow.com/questions/1036788/what-are-the-wm-constants-used-in-c-sharp-message-handling
        /// </summary>
        private IntPtr WindowProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_ENTERSIZEMOVE)
            {
                // Example: a viewport of 500 with columns summing to 450 leaves 50 free, so sizing
                // waits until the window is shrunk to the columns; a negative difference waits for
                // growth instead; an exact fit starts resizing straight away.
                if (GetScrollViewerWidth() is double scrollViewerWidth)
                {
                    var sumOfColumnsWidths = CalculateSumOfColumnsWidths();
                    var freeSpace = scrollViewerWidth - sumOfColumnsWidths;

                    if (freeSpace > 0)
                        Autoresize = AutoresizeStatus.WaitToReduce;
                    else if (freeSpace < 0)
                        Autoresize = AutoresizeStatus.WaitToGrow;
                    else
                        Autoresize = AutoresizeStatus.Resizing;
                }
                else
                {
                    Autoresize = AutoresizeStatus.NotResizing;
                }
            }
            else if (msg == WM_EXITSIZEMOVE)
            {
                Autoresize = AutoresizeStatus.NotResizing;
            }
            else if (msg == WM_SIZE)
            {
                // Only columns that exactly filled the viewport are re-fitted after maximizing;
                // BeginInvoke runs the sizing later, after this message has been handled.
                if (wParam == (IntPtr)SIZE_MAXIMIZED && IsSized())
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        AutoSizeColumns();
                    }));

                    MaximizedAutosized = true;
                }
                else if (wParam == (IntPtr)SIZE_RESTORED && MaximizedAutosized)
                {
                    // The flag is cleared on restore whether or not the columns are re-sized.
                    if (IsSized())
                    {
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            AutoSizeColumns();
                        }));
                    }
                    
                    MaximizedAutosized = false;
                }
            }

            // handled is never set and zero is returned, so every message still goes on to the
            // window's normal processing.
            return IntPtr.Zero;
        }

        #endregion

        /// <summary>
        /// Starts true so that the first load fills the width; later loads re-fill only if the
        /// columns fitted at the last unload.
        /// </summary>
        private bool IsAutoSized = true;
        private ScrollViewer ScrollViewer;

        #region Constructor

        public HomeGridViewHeaderRowPresenter()
        {
            Loaded += ViewDidAppear;
            Unloaded += ViewDidDisappear;
        }

        #endregion

        #region View overrides

        private void ViewDidAppear(object sender, RoutedEventArgs e)
        {
            // Subscribes once per load; the handler is removed again on unload.
            if (Parent is ScrollViewer scrollViewer && ScrollViewer == null)
            {
                scrollViewer.SizeChanged += OnScrollViewerSizeChanged;
                ScrollViewer = scrollViewer;
            }

            // Runs after the scroll viewer is attached, since every sizing method does nothing
            // without it.
            if (IsAutoSized)
                AutoSizeColumns();

            // The hook is added on every load and removed on unload; if no HwndSource is found for
            // the handle, both calls are skipped.
            HwndSource = HwndSource.FromHwnd(NORSANEX.CSharp.Windows.Application.GetWindowHandle());
            Hook = new HwndSourceHook(WindowProc);
            HwndSource?.AddHook(Hook);
        }

        private void ViewDidDisappear(object sender, RoutedEventArgs e)
        {
            // The fit is recorded while the scroll viewer is still attached, because once it is
            // detached IsSized always reports true.
            IsAutoSized = IsSized();

            HwndSource?.RemoveHook(Hook);
            
            if (ScrollViewer is {} scrollViewer)
                scrollViewer.SizeChanged -= OnScrollViewerSizeChanged;
            ScrollViewer = null;
        }

        private void OnScrollViewerSizeChanged(object sender, SizeChangedEventArgs e)
        {
            AutoSizeColumnsIfNeeded();
        }

        /// <summary>
        /// Min is applied before Max, so if Min exceeds Max the max wins: with min 120, max 100 and
        /// width 50 the width goes to 120, then to 100.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            // Columns shouldn't set the Autosize scale lower than their MinColumnWidth or greater than their MaxColumnWidth
            foreach (var column in Columns)
            {
                if (column is HomeGridViewColumn homeColumn)
                {
                    if (homeColumn.MinColumnWidth is double min)
                        homeColumn.Width = Math.Max(homeColumn.Width, min);

                    if (homeColumn.MaxColumnWidth is double max)
                        homeColumn.Width = Math.Min(homeColumn.Width, max);
                }
            }

            return base.MeasureOverride(constraint);
        }

        #endregion
        #region Autosize columns

        /// <summary>
        /// Without a scroll viewer this counts as sized; otherwise the viewport and the column
        /// widths have to match exactly, compared as doubles.
        /// </summary>
        private bool IsSized()
        {
            if (GetScrollViewerWidth() is not double scrollViewerWidth)
                return true;
            return (scrollViewerWidth - CalculateSumOfColumnsWidths()) == 0;
        }
        
        /// <summary>
        /// Example: a viewport of 500 and columns summing to 450 passes +50 to distribute; columns
        /// wider than the viewport give a negative amount, which shrinks them.
        /// </summary>
        private void AutoSizeColumns()
        {
            if (GetScrollViewerWidth() is not double scrollViewerWidth)
                return;

            var columnsWidth = CalculateSumOfColumnsWidths();
            var availableWidth = scrollViewerWidth - columnsWidth;
            DistributeColumnsWidth(availableWidth);
        }

        /// <summary>
        /// Called on each scroll viewer size change; the wait states keep the columns untouched
        /// until the viewport edge crosses their total width, and after that every change is
        /// redistributed.
        /// </summary>
        private void AutoSizeColumnsIfNeeded()
        {
            if (Autoresize == AutoresizeStatus.NotResizing)
                return;

            if (GetScrollViewerWidth() is not double scrollViewerWidth)
                return;

            var columnsWidth = CalculateSumOfColumnsWidths();
            var availableWidth = scrollViewerWidth - columnsWidth;
            
            if (Autoresize == AutoresizeStatus.WaitToReduce && columnsWidth <= scrollViewerWidth)
                return;
            if (Autoresize == AutoresizeStatus.WaitToGrow && columnsWidth >= scrollViewerWidth)
                return;

            Autoresize = AutoresizeStatus.Resizing;
            
            DistributeColumnsWidth(availableWidth);
        }

        /// <summary>
        /// Up to one pass per column. Each pass counts the columns that can still move: when
        /// growing, those below their max or without one; when shrinking, those above their min, or
        /// above 0 if no min is set. The remaining width is split into a per-column step truncated
        /// to a multiple of 0.5, e.g. 25 over 3 columns gives 8 and -7 over 2 gives -3.5.
        /// </summary>
        public void DistributeColumnsWidth(double availableWidth)
        {
            if (GetScrollViewerWidth() is not double scrollViewerWidth)
                return;

            var shouldGrow = availableWidth > 0;

            var remainWidth = availableWidth;
            for (int limiter = 0; limiter < Columns.Count; limiter++)
            {
                var elegibleColumns = 0;

                foreach (var column in Columns)
                {
                    if (column is HomeGridViewColumn homeColumn)
                    {
                        if (shouldGrow)
                        {
                            if (homeColumn.MaxColumnWidth is double max && max - homeColumn.Width <= 0)
                                continue;
                            elegibleColumns += 1;
                        }
                        else
                        {
                            if (homeColumn.MinColumnWidth is double min)
                            {
                                if (homeColumn.Width - min > 0)
                                    elegibleColumns += 1;
                            }
                            else if(homeColumn.Width > 0)
                            {
                                elegibleColumns += 1;
                            }
                        }
                    }
                }

                if(elegibleColumns <= 0)
                    break;

                var valueToAdd = Math.Truncate(remainWidth / elegibleColumns * 2) / 2;
                // Truncation can make a small remainder 0, e.g. 0.2 over one column, so at least
                // half a unit is moved in the needed direction to keep passes from doing nothing.
                if (valueToAdd == 0)
                    valueToAdd = shouldGrow ? 0.5 : -0.5;
                
                var totalWidthOfRestedColumns = 0.0;
                var totalWidthDelta = 0.0;

                // Walks from the last column to the first, so the rightmost columns take the
                // change first and the loop may stop before reaching the left ones.
                foreach (var column in Columns.Reverse())
                {
                    if (column is HomeGridViewColumn homeColumn)
                    {
                        var width = homeColumn.Width + valueToAdd;

                        // A column whose max does not exceed its min is fixed: it is never changed
                        // and its width only counts toward the total; with no min set the
                        // comparison is false.
                        if (homeColumn.MaxColumnWidth is double maxColumnWidth && (maxColumnWidth <= homeColumn.MinColumnWidth))
                        {
                            totalWidthOfRestedColumns += homeColumn.Width;
                        }
                        else
                        {
                            if (homeColumn.MaxColumnWidth is double max)
                                width = Math.Min(width, max);
                            if (homeColumn.MinColumnWidth is double min)
                                width = Math.Max(width, min);
                            else
                                width = Math.Max(width, 0);

                            totalWidthDelta += (width - homeColumn.Width);

                            homeColumn.Width = width;

                            // Stops as soon as the accumulated change covers the remainder, e.g. a
                            // remainder of 8 with +8 reached on the last column ends after one
                            // column.
                            if ((shouldGrow && totalWidthDelta >= remainWidth) || (!shouldGrow && (totalWidthDelta <= remainWidth)))
                                return;

                            totalWidthOfRestedColumns += homeColumn.Width;
                        }
                    }
                    else
                    {
                        totalWidthOfRestedColumns += column.Width;
                    }
                }

                // The remainder for the next pass comes from the Width values set in this pass, so
                // clamped columns leave their shortfall to be spread over the columns still
                // eligible.
                remainWidth = scrollViewerWidth - totalWidthOfRestedColumns;
            }
        }

        /// <summary>
        /// Sums the rendered ActualWidth, so widths assigned during this layout pass are not
        /// counted until layout has run.
        /// </summary>
        private double CalculateSumOfColumnsWidths()
        {
            double columnsWidth = 0;
            Columns.ToList().ForEach(o => { columnsWidth += o.ActualWidth; });
            return columnsWidth;
        }

        #endregion
        #region Auxiliary

        private double? GetScrollViewerWidth()
        {
            // Returns the viewer's ActualWidth less 6, or null when no scroll viewer is attached,
            // which makes every sizing method return without changes.
            if (ScrollViewer is { } scrollViewer)
                return scrollViewer.ActualWidth - 6;
            return null;
        }

        #endregion
    }
}
