using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using NORSANEX.Helpers;
using NORSANEX.Traits;

namespace NORSANEX.CSharp.Windows.Controls {
    /// <summary>
    /// Same design as the ListBox in this namespace, with range selection added; keep both classes
    /// in step when changing the trait forwarding.
    /// </summary>
    public class ListView : System.Windows.Controls.ListView, ITraitListBoxMouseEvents {
        private TraitProxy<ListView> _TraitProxy;

        public ListView() {
            this._TraitProxy = new TraitProxy<ListView>(this);
        }

        public object GetTraitProxy() {
            return this._TraitProxy;
        }

        #region Implements ITraitListBoxMouseEvents

        /// <summary>
        /// Storage slot for the trait's per-instance state; the trait reads and writes it, so keep
        /// the name and type as they are.
        /// </summary>
        protected TraitListBoxMouseEvents.ListBoxMouseEventsTraitBag _TraitListBoxMouseEventsTraitBag { get; set; }

        /// Set this to start dragging
        public Action<System.Windows.Controls.ListBox> StartDragAction {
            get { return TraitListBoxMouseEvents.GetStartDragAction<ListView>(this); }
            set { TraitListBoxMouseEvents.SetStartDragAction<ListView>(this, value); }
        }

        /// Set this action when double-clicking items
        public Action<System.Windows.Controls.ListBox, System.Windows.Controls.ListBoxItem> DoubleClickAction {
            get { return TraitListBoxMouseEvents.GetDoubleClickAction<ListView>(this); }
            set { TraitListBoxMouseEvents.SetDoubleClickAction<ListView>(this, value); }
        }

        public Func<ItemEditingContext<System.Windows.Controls.ListBox, System.Windows.Controls.ListBoxItem>, bool> CanEditAction {
            get { return TraitListBoxMouseEvents.GetCanEditAction<ListView>(this); }
            set { TraitListBoxMouseEvents.SetCanEditAction<ListView>(this, value); }
        }
        public Func<ItemEditingContext<System.Windows.Controls.ListBox, System.Windows.Controls.ListBoxItem>, TextBox> StartEditingAction {
            get { return TraitListBoxMouseEvents.GetStartEditingAction<ListView>(this); }
            set { TraitListBoxMouseEvents.SetStartEditingAction<ListView>(this, value); }
        }

        public Action<ItemEditingContext<System.Windows.Controls.ListBox, System.Windows.Controls.ListBoxItem>> EndEditingAction {
            get { return TraitListBoxMouseEvents.GetEndEditingAction<ListView>(this); }
            set { TraitListBoxMouseEvents.SetEndEditingAction<ListView>(this, value); }
        }

        public bool AllowsRectangleSelection {
            get { return TraitListBoxMouseEvents.GetAllowsRectangleSelection<ListView>(this); }
            set { TraitListBoxMouseEvents.SetAllowsRectangleSelection<ListView>(this, value); }
        }
        #endregion

        /// The listener for the typing keyboard input
        public ListBoxTypeSelectListener TypeSelectListener { get; private set; }
        /// Set the client value getter for the item that we will iterate those to find the match
        public void SetTypeSelectItemValueGetter<T>(Func<T, string[]> valueGetter) where T : class {
            // Each call replaces the previous listener, so only the last value getter is active.
            this.TypeSelectListener = new ListBoxTypeSelectListener<T>(this, 600d) { 
                ItemValueGetter = valueGetter 
            };
        }

        #region Multiple-Selection

        /// <summary>
        /// True while SelectItemsInRange is adding all but the final item, so SelectionChanged
        /// handlers can skip the intermediate events and react only to the last add.
        /// </summary>
        public bool SelectionIsChanging { get; set; }

        /// Select the items between the 2 items. Other items would lost selection. Effective in the multiple-selection mode.
        public void SelectItemsFromTo<T>(T startItem, T endItem) {
            // IndexOf compares with Equals, so with duplicate items the first match is used.
            int startIndex = this.Items.IndexOf(startItem);
            int endIndex = this.Items.IndexOf(endItem);
            if (startIndex < 0) {
                Debug.Log("The list does not contain the 'startItem': " + startItem?.ToString());
                return;
            }
            if (endIndex < 0) {
                Debug.Log("The list does not contain the 'endItem': " + endItem?.ToString());
                return;
            }
            this.SelectItemsInRange(startIndex, endIndex);
        }

        /// Select the items in the range of the index. Other items would lost selection. Effective in the multiple-selection mode.
        public void SelectItemsInRange(int startIndex, int endIndex) {
            // Count is read before the single-mode check; in Single mode the call returns without
            // touching the selection.
            int count = this.Items.Count;
            if (this.SelectionMode == SelectionMode.Single) {
                return;
            }
            // The selection is cleared before the bounds check, so invalid indices still leave
            // nothing selected.
            this.UnselectAll();
            if (startIndex < 0 || startIndex >= count || endIndex < 0 || endIndex >= count) {
                Debug.Log("startIndex and endIndex must both be in the range of the items in the list: (0-" + (count - 1) + ")");
                return;
            }
            // When start equals end, only that single item is selected.
            if (startIndex == endIndex) {
                this.SelectedItems.Add(this.Items[startIndex]);
                return;
            }
            // From top to bottom or from bottom to top
            if (startIndex < endIndex) {
                this.SelectionIsChanging = true;
                for (int index = startIndex; index < endIndex; index++) {
                    this.SelectedItems.Add(this.Items[index]);
                }
                this.SelectionIsChanging = false;
                // Added after the flag is cleared so exactly one selection change is seen as
                // final.
                this.SelectedItems.Add(this.Items[endIndex]);
                return;
            }
            this.SelectionIsChanging = true;
            for (int index = startIndex; index > endIndex; index--) {
                this.SelectedItems.Add(this.Items[index]);
            }
            this.SelectionIsChanging = false;
            this.SelectedItems.Add(this.Items[endIndex]);
        }

        #endregion

        /// <summary>
        /// While this control holds mouse capture, the base handler would start its own drag
        /// selection from the move; passing fresh arguments keeps the timestamp and device but
        /// drops the handled state and source of the original event.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e) {
            if (Mouse.Captured != this) {
                base.OnMouseMove(e);
                return;
            }
            // The mouse move in Captured state will cause the dragging in the various ways inside the ListView
            // This would cause troubles. We deal with whatever has been handled already.
            MouseEventArgs dummyArgs = new MouseEventArgs(e.MouseDevice, e.Timestamp);
            // Reraise the move with the dummy arguments
            base.OnMouseMove(dummyArgs);
        }

        /// <summary>
        /// Left empty on purpose: not calling base keeps the list from taking capture again here,
        /// which would fight the capture handling in the trait.
        /// </summary>
        protected override void OnIsMouseCapturedChanged(DependencyPropertyChangedEventArgs e) {
            // Disabling the OnIsMouseCapturedChanged event, in order to repel the external invokation
            // Due to in this event, ListView will do capture unnecessarily
        }
    }
}
