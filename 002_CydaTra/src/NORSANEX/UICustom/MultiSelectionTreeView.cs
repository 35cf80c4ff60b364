/*
 * Adds multi-selection to a WPF TreeView by keeping the chosen TreeViewItem containers in
 * SelectedItems and mirroring that state on each container through the attached IsItemSelected
 * property. Focus and mouse-up drive selection: GotFocus usually selects at once, but a
 * left-button press on an already selected item without Ctrl is postponed to mouse-up, so the
 * selection stays whole until the button is released. SelectMultipleItems picks the mode from the
 * modifier keys: Ctrl toggles one item, Shift selects a range from StartItem, Ctrl+Shift adds a
 * range without clearing the rest, and no modifier selects a single item. Routed events let
 * ancestors veto selection, answer drop checks and react to selection changes, drag starts and
 * edit requests. Dispose detaches the handlers the constructor attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BetterDP;
#pragma warning disable CS4014

namespace NORSANEX.UICustom
{
    public partial class MultiSelectionTreeView : TreeView, IDisposable
    {
        #region Constants/Fields...
        public static readonly RoutedEvent SelectedItemsChangedEvent = EventManager.RegisterRoutedEvent("SelectedItemsChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MultiSelectionTreeView));
        public static readonly RoutedEvent DragStartedEvent = EventManager.RegisterRoutedEvent("DragStarted", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MultiSelectionTreeView));
        public static readonly RoutedEvent EditStartedEvent = EventManager.RegisterRoutedEvent("EditStarted", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MultiSelectionTreeView));
        /// <summary>
        /// ValidateDrop and ShouldSelectItem carry a bool in their arguments that is read back
        /// after RaiseEvent, so a handler answers by setting it.
        /// </summary>
        public static readonly RoutedEvent ValidateDropEvent = EventManager.RegisterRoutedEvent("ValidateDrop", RoutingStrategy.Bubble, typeof(ValidateDropEventHandler), typeof(MultiSelectionTreeView));
        public static readonly RoutedEvent ShouldSelectItemEvent = EventManager.RegisterRoutedEvent("ShouldSelectItem", RoutingStrategy.Bubble, typeof(ShouldSelectItemEventHandler), typeof(MultiSelectionTreeView));

        /// <summary>
        /// Attached to each TreeViewItem container and separate from the base
        /// TreeViewItem.IsSelected, which the base TreeView sets on focus.
        /// </summary>
        public static readonly DependencyProperty IsItemSelectedProperty = DependencyProperty.RegisterAttached("IsItemSelected", typeof(bool), typeof(MultiSelectionTreeView));
        public static readonly DependencyProperty IsItemDragAllowedProperty = DependencyProperty.RegisterAttached("IsItemDragAllowed", typeof(bool), typeof(MultiSelectionTreeView));

        public event RoutedEventHandler SelectedItemsChanged
        {
            add { AddHandler(SelectedItemsChangedEvent, value); }
            remove { RemoveHandler(SelectedItemsChangedEvent, value); }
        }

        private void RaiseSelectedItemsChangedEvent()
        {
            RaiseEvent(new RoutedEventArgs(SelectedItemsChangedEvent));
        }

        public event RoutedEventHandler DragStarted
        {
            add { AddHandler(DragStartedEvent, value); }
            remove { RemoveHandler(DragStartedEvent, value); }
        }

        private void RaiseDragStartedEvent()
        {
            RaiseEvent(new RoutedEventArgs(DragStartedEvent));
        }

        public event RoutedEventHandler EditStarted
        {
            add { AddHandler(EditStartedEvent, value); }
            remove { RemoveHandler(EditStartedEvent, value); }
        }

        private void RaiseEditStartedEvent()
        {
            // Source tells handlers which item to edit. The candidate is cleared afterwards, so
            // later mouse-ups raise no edit until a candidate is set again.
            var e = new RoutedEventArgs(EditStartedEvent) {Source = CandidateForEditMode};
            RaiseEvent(e);
            CandidateForEditMode = null;
        }

        public delegate void ValidateDropEventHandler(object sender, ValidateDropEventArgs e);

        public event RoutedEventHandler ValidateDrop
        {
            add { AddHandler(ValidateDropEvent, value); }
            remove { RemoveHandler(ValidateDropEvent, value); }
        }

        private bool RaiseValidateDropEvent(TreeViewItem treeViewItem, string[] draggedFiles)
        {
            // AllowDrop starts false, so the drop is refused unless some handler sets it to true.
            var e = new ValidateDropEventArgs(ValidateDropEvent) {TreeViewItem = treeViewItem, DraggedFiles = draggedFiles, AllowDrop = false};
            RaiseEvent(e);

            return e.AllowDrop;
        }

        public class ValidateDropEventArgs : RoutedEventArgs
        {
            public TreeViewItem TreeViewItem { get; set; }
            public string[] DraggedFiles { get; set; }
            public bool AllowDrop { get; set; }
            public ValidateDropEventArgs() { }
            public ValidateDropEventArgs(RoutedEvent routedEvent) : base(routedEvent) { }
            public ValidateDropEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) { }
        }


        public delegate void ShouldSelectItemEventHandler(object sender, ShouldSelectItemEventArgs e);

        public event RoutedEventHandler ShouldSelectItem
        {
            add { AddHandler(ShouldSelectItemEvent, value); }
            remove { RemoveHandler(ShouldSelectItemEvent, value); }
        }

        private bool RaiseShouldSelectItemEvent(TreeViewItem treeViewItem)
        {
            // AllowSelectionChange starts true, so only a handler that sets it to false blocks the
            // selection.
            var e = new ShouldSelectItemEventArgs(ShouldSelectItemEvent) {TreeViewItem = treeViewItem, AllowSelectionChange = true};
            RaiseEvent(e);

            return e.AllowSelectionChange;
        }

        public class ShouldSelectItemEventArgs : RoutedEventArgs
        {
            public TreeViewItem TreeViewItem { get; set; }
            public bool AllowSelectionChange { get; set; }
            public ShouldSelectItemEventArgs() { }
            public ShouldSelectItemEventArgs(RoutedEvent routedEvent) : base(routedEvent) { }
            public ShouldSelectItemEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) { }
        }
        #endregion

        #region Properties...

        public MultiSelectionTreeView()
        {
            // Runs before any of the [DP] properties below is assigned.
            DependencyObjectExtensions.InitializeProperties(this);

            // SelectedItems starts as an empty list, so the selection methods can use it without a
            // null check.
            SelectedItems = new List<TreeViewItem>();
            GotFocus += OnTreeViewItemGotFocus;
            DragOver += OnTreeViewItemDragOver;
            DragLeave += OnTreeViewItemDragLeave;
            Drop += OnTreeViewItemDrop;
            PreviewMouseLeftButtonDown += OnTreeViewItemPreviewMouseDown;
            PreviewMouseLeftButtonUp += OnTreeViewItemPreviewMouseUp;
            PreviewMouseRightButtonDown += OnTreeViewItemPreviewMouseRightButtonDown;
            PreviewMouseMove += OnTreeViewItemPreviewMouseMove;
        }

        /// <summary>
        /// The finalizer passes false, which only sets Disposed; handlers are detached only through
        /// Dispose().
        /// </summary>
        ~MultiSelectionTreeView()
        {
            Dispose(false);
        }

        private bool Disposed { get; set; }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing once Disposed is set.
            if (Disposed)
                return;

            Disposed = true;

            if (disposing)
            {
                GotFocus -= OnTreeViewItemGotFocus;
                DragOver -= OnTreeViewItemDragOver;
                DragLeave -= OnTreeViewItemDragLeave;
                Drop -= OnTreeViewItemDrop;
                PreviewMouseLeftButtonDown -= OnTreeViewItemPreviewMouseDown;
                PreviewMouseLeftButtonUp -= OnTreeViewItemPreviewMouseUp;
                PreviewMouseRightButtonDown -= OnTreeViewItemPreviewMouseRightButtonDown;
                PreviewMouseMove -= OnTreeViewItemPreviewMouseMove;
            }
        }
        #endregion

        #region Event Handlers...

        /// <summary>
        /// Item whose selection was postponed from focus to mouse-up; null when nothing is pending.
        /// </summary>
        private TreeViewItem SelectTreeViewItemOnMouseUp;

        private void OnTreeViewItemGotFocus(object sender, RoutedEventArgs e)
        {
            // Any earlier postponed selection is dropped on each new focus.
            SelectTreeViewItemOnMouseUp = null;

            if (e.OriginalSource is TreeView) return;
            var treeViewItem = FindTreeViewItemAncestorFromEvent(e);
            if (treeViewItem is null) return;

            // Example: three items are selected and the user presses the left button on one of
            // them without Ctrl. Selecting now would reduce the selection to that one item, so it
            // is remembered and handled on mouse-up instead. With Ctrl the item is toggled at
            // once.
            if ((Mouse.LeftButton == MouseButtonState.Pressed) && (GetIsItemSelected(treeViewItem)) && (Keyboard.Modifiers != ModifierKeys.Control))
            {
                SelectTreeViewItemOnMouseUp = treeViewItem;
                return;
            }

            SelectMultipleItems(treeViewItem);
        }

        private void OnTreeViewItemDrop(object sender, DragEventArgs e)
        {
            // A drop clears IsItemDragAllowed on every realized container that the walk reaches.
            ClearAllDragAllowed();
        }

        private TreeViewItem clickedTreeViewItem;
        /// <summary>
        /// DragStarted is raised at most once per press. It needs IsDragging set, no drag started
        /// yet, movement beyond the system minimum drag distance, and a clicked item that is still
        /// selected.
        /// </summary>
        private void OnTreeViewItemPreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (!IsDragging) return;
            if (IsDragStarted) return;

            var ptNew = e.GetPosition(this);
            var ptDelta = MouseDownPosition - ptNew;
            // Returns only while both axes are under their thresholds, so movement on one axis is
            // enough. With a 4-pixel minimum, moving 3 right and 5 down starts the drag.
            if ((Math.Abs(ptDelta.X) < SystemParameters.MinimumHorizontalDragDistance) && (Math.Abs(ptDelta.Y) < SystemParameters.MinimumVerticalDragDistance)) return;
            if ((clickedTreeViewItem is null) || (!clickedTreeViewItem.IsSelected)) return;

            IsDragStarted = true;
            RaiseDragStartedEvent();
        }

        private bool IsDragStarted;
        private bool IsDragging;
        private Point MouseDownPosition;

        TreeViewItem CandidateForEditMode;
        private void OnTreeViewItemPreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            // The drag flags are reset first; whether a drag had started is kept for the check
            // below.
            var wasDragStarted = IsDragStarted;
            IsDragging = false;
            IsDragStarted = false;

            var treeViewItem = FindTreeViewItemAncestorFromEvent(e);
            // An edit is raised only when no drag happened, a candidate exists and exactly one
            // item is selected. This path returns early, so it skips the postponed selection and
            // leaves drag-allowed flags as they are.
            if (!wasDragStarted && CandidateForEditMode is not null && SelectedItems.Count == 1)
            {
                RaiseEditStartedEvent();
                clickedTreeViewItem = null;
                return;
            }
            clickedTreeViewItem = null;

            // The postponed selection finishes only when the button is released over the same
            // item. With nothing postponed, only a release outside any item (both null) passes,
            // which reaches the empty-space branch.
            if (treeViewItem != SelectTreeViewItemOnMouseUp)
                return;
            
            if (treeViewItem != null)
            {
                SelectMultipleItems(treeViewItem);
            }
            else if (AllowEmptySelection)
            {
                // The user clicks in the empty space of the TreeView
                ClearSelection();
                RaiseSelectedItemsChangedEvent();
            }

            // Reached only when the release matched, so drag-allowed flags are kept otherwise.
            ClearAllDragAllowed();
        }


        #endregion

        #region Selection...
        public void ClearSelection()
        {
            // Attached values are reset on the containers before the list is emptied.
            ClearAllItemsProperty(IsItemSelectedProperty);
            SelectedItems.Clear();
        }

        /// <summary>
        /// Walks realized top-level containers and their children depth-first. The whole walk stops
        /// at the first index with no realized container, and containers after it keep their value.
        /// </summary>
        public void ClearAllItemsProperty(DependencyProperty dependencyProperty)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                // if some items were removed, we do not need to resynchronize
                var currentTreeViewItem = ItemContainerGenerator.ContainerFromIndex(i) as TreeViewItem;
                if (currentTreeViewItem is null)
                    return;

                currentTreeViewItem.SetValue(dependencyProperty, false);
                ClearAllSubItemsProperty(dependencyProperty, currentTreeViewItem);
            }
        }
        public void ClearAllDragAllowed()
        {
            ClearAllItemsProperty(IsItemDragAllowedProperty);
        }

        /// <summary>
        /// A null item or a veto from ShouldSelectItem changes nothing and raises no changed event.
        /// Ctrl+Shift is tested as a mask, so it still matches with Alt held. Ctrl alone and Shift
        /// alone are exact compares, so Ctrl+Alt falls through to single selection.
        /// </summary>
        public void SelectMultipleItems(TreeViewItem treeViewItem)
        {
            if(treeViewItem is null)
                return;

            if (!RaiseShouldSelectItemEvent(treeViewItem))
                return;

            if ((Keyboard.Modifiers & (ModifierKeys.Shift | ModifierKeys.Control)) == (ModifierKeys.Shift | ModifierKeys.Control))
            {
                SelectMultipleItemsContinuously(treeViewItem, true);
            }
            else if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                SelectMultipleItemsRandomly(treeViewItem);
            }
            else if (Keyboard.Modifiers == ModifierKeys.Shift)
            {
                SelectMultipleItemsContinuously(treeViewItem, false);
            }
            else
            {
                SelectSingleItem(treeViewItem);
            }

            RaiseSelectedItemsChangedEvent();
        }
        private void SelectSingleItem(TreeViewItem treeViewItem)
        {
            ClearSelection();
            SelectItem(treeViewItem);
            // The single selected item becomes the anchor for later Shift ranges.
            StartItem = treeViewItem;
        }
        /// <summary>
        /// Walks the expanded items in display order. Both endpoints flip `started`, so the range
        /// is selected whichever end comes first. Example: rows A–E, anchor B, Shift-click D gives
        /// B, C and D selected and A and E deselected. With Ctrl+Shift, A and E keep their state.
        /// Hidden rows inside the range are skipped. StartItem is not moved, so repeated
        /// Shift-clicks pivot on the same anchor.
        /// </summary>
        private void SelectMultipleItemsContinuously(TreeViewItem treeViewItem, bool shiftControl)
        {
            var treeViewItemStart = StartItem;

            // With no anchor the range cannot be built, so the click does nothing.
            if (treeViewItemStart is null)
                return;

            if (treeViewItemStart == treeViewItem)
            {
                SelectSingleItem(treeViewItem);
                return;
            }

            var started = false;
            foreach (var currentTreeViewItem in GetAllExpandedItemsAndSubItems(this).ToArray())
            {
                if (currentTreeViewItem == treeViewItem || currentTreeViewItem == treeViewItemStart)
                {
                    started = !started; // start or end
                    SelectItem(currentTreeViewItem);
                }
                else if (started)
                {
                    if (currentTreeViewItem.Visibility == Visibility.Visible)
                    {
                        SelectItem(currentTreeViewItem);
                    }
                }
                else if (!shiftControl)
                {
                    DeselectItem(currentTreeViewItem);
                }
            }
        }
        private void SelectMultipleItemsRandomly(TreeViewItem treeViewItem)
        {
            // DeselectItem can refuse, for example for the last item when AllowEmptySelection is
            // false, so the item may still be selected afterwards.
            if (GetIsItemSelected(treeViewItem))
            {
                DeselectItem(treeViewItem);
            }
            else
            {
                SelectItem(treeViewItem);
            }

            // When called from SelectMultipleItems, Ctrl alone is held, so the first branch runs:
            // the anchor moves to the item if it ended up selected and stays put otherwise.
            if ((StartItem is null) || (Keyboard.Modifiers == ModifierKeys.Control))
            {
                if (GetIsItemSelected(treeViewItem))
                {
                    StartItem = treeViewItem;
                }
            }
            else
            {
                if (SelectedItems.Count == 0)
                {
                    StartItem = null;
                }
            }
        }

        private void SelectItem(TreeViewItem treeViewItem)
        {
            // Items that cannot take focus are never selected.
            if ((treeViewItem is null) || (!treeViewItem.Focusable))
                return;

            // The attached value is set even for an item already in the list. The Contains check
            // keeps the list free of duplicates.
            treeViewItem.SetValue(IsItemSelectedProperty, true);

            if (SelectedItems.Contains(treeViewItem))
                return;

            SelectedItems.Add(treeViewItem);
        }
    
        private void DeselectItem(TreeViewItem treeViewItem)
        {
            if (treeViewItem is null)
                return;

            // When empty selection is not allowed, nothing is deselected while one item or none is
            // selected.
            if (!AllowEmptySelection && SelectedItems.Count <= 1)
                return;

            treeViewItem.SetValue(IsItemSelectedProperty, false);
            SelectedItems.Remove(treeViewItem);
        }


        /// <summary>
        /// Same walk as ClearAllItemsProperty for one item's children, and it also stops at the
        /// first unrealized container.
        /// </summary>
        private void ClearAllSubItemsProperty(DependencyProperty dependencyProperty, TreeViewItem treeViewItem)
        {
            for (var i = 0; i < treeViewItem.Items.Count; i++)
            {
                // if some items were removed, we do not need to resynchronize
                var currentTreeViewItem = treeViewItem.ItemContainerGenerator.ContainerFromIndex(i) as TreeViewItem;
                if (currentTreeViewItem is null)
                    return;

                currentTreeViewItem.SetValue(dependencyProperty, false);
                ClearAllSubItemsProperty(dependencyProperty, currentTreeViewItem);
            }
        }
        #endregion

        #region Dependency Properties...

        [DP]
        public bool AllowEmptySelection
        {
            get => this.Get<bool>();
            set => this.Set(value);
        }
        
        [DP]
        public List<TreeViewItem> SelectedItems
        {
            get => this.Get<List<TreeViewItem>>();
            set => this.Set(value);
        }

        /// <summary>
        /// Anchor for Shift ranges. It is set by single selection and Ctrl selection and cleared
        /// when a Ctrl toggle leaves nothing selected.
        /// </summary>
        [DP]
        public TreeViewItem StartItem
        {
            get => this.Get<TreeViewItem>();
            set => this.Set(value);
        }
        
        #endregion
        
        #region Attached Property Accessors...

        /// <summary>
        /// An unset bool attached property reads as false.
        /// </summary>
        public static bool GetIsItemSelected(TreeViewItem element)
        {
            return (bool)element.GetValue(IsItemSelectedProperty);
        }

        public static bool GetIsItemDragAllowed(TreeViewItem element)
        {
            return (bool)element.GetValue(IsItemDragAllowedProperty);
        }

        #endregion

        #region Other public methods...

        public TreeViewItem FindElement(Func<TreeViewItem, bool> compare)
        {
            // UpdateLayout runs first so containers are generated and current. Only realized
            // containers under expanded parents are searched, in display order, and the first
            // match or null is returned.
            UpdateLayout();
            foreach (var currentTreeViewItem in GetAllExpandedItemsAndSubItems(this))
            {
                if (compare(currentTreeViewItem))
                    return currentTreeViewItem;
            }
            return null;
        }
        /// <summary>
        /// Same search as FindElement, but every match is collected.
        /// </summary>
        public List<TreeViewItem> Filter(Func<TreeViewItem, bool> compare)
        {
            UpdateLayout();
            var result = new List<TreeViewItem>();
            var all = GetAllExpandedItemsAndSubItems(this);
            foreach (var t in all)
            {
                if (compare(t))
                    result.Add(t);
            }
            return result;
        }

        #endregion

        #region Helper Methods...


        /// <summary>
        /// Builds a pre-order list: each parent comes before its children, children of collapsed
        /// items are left out, and indexes without a realized container are skipped. It takes an
        /// ItemsControl so the tree and each item can be walked alike.
        /// </summary>
        private static List<TreeViewItem> GetAllExpandedItemsAndSubItems(ItemsControl treeViewItem)
        {
            List<TreeViewItem> items = [];
            for (var i = 0; i < treeViewItem.Items.Count; i++)
            {
                var currentTreeViewItem = treeViewItem.ItemContainerGenerator.ContainerFromIndex(i) as TreeViewItem;
                if (currentTreeViewItem is not null)
                {
                    items.Add(currentTreeViewItem);
                    if (currentTreeViewItem.IsExpanded)
                    {
                        items.AddRange(GetAllExpandedItemsAndSubItems(currentTreeViewItem));
                    }
                }
            }
            return items;
        }

        #endregion
    }
}
