using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using NORSANEX.CSharp.Windows.Helpers;
using NORSANEX.Helpers;
using NORSANEX.Traits;

namespace NORSANEX.CSharp.Windows.Controls {
    /// <summary>
    /// ListBox whose drag, double-click, in-place editing and rectangle selection live in
    /// TraitListBoxMouseEvents; the properties below only forward to that trait, keyed on this
    /// instance.
    /// </summary>
    public class ListBox : System.Windows.Controls.ListBox, ITraitListBoxMouseEvents {
        private TraitProxy<ListBox> _TraitProxy;

        public ListBox() {
            // The proxy is created in the constructor so GetTraitProxy never returns null once the
            // control exists.
            this._TraitProxy = new TraitProxy<ListBox>(this);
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
            get { return TraitListBoxMouseEvents.GetStartDragAction<ListBox>(this); }
            set { TraitListBoxMouseEvents.SetStartDragAction<ListBox>(this, value); }
        }

        /// Set this action when double-clicking items
        public Action<System.Windows.Controls.ListBox, System.Windows.Controls.ListBoxItem> DoubleClickAction {
            get { return TraitListBoxMouseEvents.GetDoubleClickAction<ListBox>(this); }
            set { TraitListBoxMouseEvents.SetDoubleClickAction<ListBox>(this, value); }
        }

        public Func<ItemEditingContext<System.Windows.Controls.ListBox, System.Windows.Controls.ListBoxItem>, bool> CanEditAction {
            get { return TraitListBoxMouseEvents.GetCanEditAction<ListBox>(this); }
            set { TraitListBoxMouseEvents.SetCanEditAction<ListBox>(this, value); }
        }
        public Func<ItemEditingContext<System.Windows.Controls.ListBox, System.Windows.Controls.ListBoxItem>, TextBox> StartEditingAction {
            get { return TraitListBoxMouseEvents.GetStartEditingAction<ListBox>(this); }
            set { TraitListBoxMouseEvents.SetStartEditingAction<ListBox>(this, value); }
        }

        public Action<ItemEditingContext<System.Windows.Controls.ListBox, System.Windows.Controls.ListBoxItem>> EndEditingAction {
            get { return TraitListBoxMouseEvents.GetEndEditingAction<ListBox>(this); }
            set { TraitListBoxMouseEvents.SetEndEditingAction<ListBox>(this, value); }
        }

        public bool AllowsRectangleSelection {
            get { return TraitListBoxMouseEvents.GetAllowsRectangleSelection<ListBox>(this); }
            set { TraitListBoxMouseEvents.SetAllowsRectangleSelection<ListBox>(this, value); }
        }
        #endregion

        /// The listener for the typing keyboard input
        public ListBoxTypeSelectListener TypeSelectListener { get; private set; }
        /// Set the client value getter for the item that we will iterate those to find the match
        public void SetTypeSelectItemValueGetter<T>(Func<T, string[]> valueGetter) where T : class {
            // Each call replaces the previous listener, so only the last value getter is active;
            // 600d is handed to the listener's constructor unchanged.
            this.TypeSelectListener = new ListBoxTypeSelectListener<T>(this, 600d) { 
                ItemValueGetter = valueGetter 
            };
        }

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
            // The mouse move in Captured state will cause the dragging in the various ways inside the ListBox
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
            // Due to in this event, ListBox will do capture unnecessarily
        }
    }
}
