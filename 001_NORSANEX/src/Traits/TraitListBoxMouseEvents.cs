using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using NORSANEX.CSharp.Windows.Documents;
using NORSANEX.CSharp.Windows.Helpers;
using NORSANEX.Events;
using NORSANEX.Helpers;

namespace NORSANEX.Traits
{
    /// <summary>
    /// A list that takes the mouse trait of TraitListBoxMouseEvents; it must also declare the
    /// member property that trait requires.
    /// </summary>
    public interface ITraitListBoxMouseEvents : ITrait
    {
    }

    /// <summary>
    /// Mouse behaviour shared by the library's ListBox and ListView, kept per list in a
    /// ListBoxMouseEventsTraitBag: dragging the selection (a press on a selected item keeps the
    /// selection until release, so several items can be dragged), double-click, a second click on
    /// the only selected item to rename it in place, and rectangle selection from the empty space.
    /// </summary>
    public static class TraitListBoxMouseEvents
    {
        // ----------------
        // TYPE DEFINITIONS
        // ----------------
        public class ListBoxMouseEventsTraitBag : TraitBag
        {
            public Action<ListBox> StartDragAction { get; set; }
            public Action<ListBox, ListBoxItem> DoubleClickAction { get; set; }
            public bool AllowsRectangleSelection { get; set; }
            public ItemsControlEditing<ListBox, ListBoxItem> Editing { get; private set; }

            ListBox _ListBox;
            Point? _MouseDownPosition;
            ListBoxItem _MouseDownItem;
            ListBoxItem _SelectOnMouseUpItem;
            bool _IsEditCandidate;
            EventDelayer _EditDelayer;
            SelectionAdorner _SelectionAdorner;
            List<object> _SelectionBeforeRectangle;

            public ListBoxMouseEventsTraitBag(TraitProxy traitProxy) : base(traitProxy)
            {
                this.Editing = new ItemsControlEditing<ListBox, ListBoxItem>();
                this._ListBox = traitProxy.Target as ListBox;
                if (this._ListBox == null)
                    return;

                this._EditDelayer = new EventDelayer(this._ListBox, delayer =>
                {
                    var item = delayer.LastSender as ListBoxItem;
                    if (item != null && item.IsSelected)
                        this.Editing.StartEditing(this._ListBox, item);
                }, System.Windows.Forms.SystemInformation.DoubleClickTime);

                this._ListBox.PreviewMouseLeftButtonDown += this._PreviewMouseLeftButtonDown;
                this._ListBox.PreviewMouseMove += this._PreviewMouseMove;
                this._ListBox.PreviewMouseLeftButtonUp += this._PreviewMouseLeftButtonUp;
            }

            void _PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
            {
                var originalSource = e.OriginalSource as DependencyObject;
                var item = ItemsControl.ContainerFromElement(this._ListBox, originalSource) as ListBoxItem;

                this._EditDelayer.Reset();
                this._SelectOnMouseUpItem = null;

                if (e.ClickCount == 2)
                {
                    this._MouseDownPosition = null;
                    if (item != null && this.DoubleClickAction != null)
                        this.DoubleClickAction(this._ListBox, item);
                    return;
                }

                // Presses inside the text box being edited, on the scroll bars and on buttons (column
                // headers included) stay theirs.
                if (VisualAncestor.Find<TextBoxBase>(originalSource) != null || VisualAncestor.Find<ScrollBar>(originalSource) != null
                    || VisualAncestor.Find<ButtonBase>(originalSource) != null)
                    return;

                this._MouseDownPosition = e.GetPosition(this._ListBox);
                this._MouseDownItem = item;
                this._IsEditCandidate = item != null && item.IsSelected && this._ListBox.SelectedItems.Count == 1 && Keyboard.Modifiers == ModifierKeys.None;

                if (item == null)
                {
                    if (this.AllowsRectangleSelection && this._ListBox.SelectionMode != SelectionMode.Single)
                        this._StartRectangleSelection();
                    return;
                }

                if (item.IsSelected && Keyboard.Modifiers == ModifierKeys.None && this._ListBox.SelectedItems.Count > 1)
                {
                    this._SelectOnMouseUpItem = item;
                    item.Focus();
                    e.Handled = true;
                }
            }

            void _PreviewMouseMove(object sender, MouseEventArgs e)
            {
                if (this._MouseDownPosition == null || e.LeftButton != MouseButtonState.Pressed)
                    return;

                var position = e.GetPosition(this._ListBox);
                if (this._SelectionAdorner != null && this._SelectionAdorner.IsEnabled)
                {
                    this._UpdateRectangleSelection(new Rect(this._MouseDownPosition.Value, position));
                    return;
                }

                var delta = this._MouseDownPosition.Value - position;
                if (this._MouseDownItem == null || this.StartDragAction == null
                    || (Math.Abs(delta.X) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs(delta.Y) < SystemParameters.MinimumVerticalDragDistance))
                    return;

                this._MouseDownPosition = null;
                this._SelectOnMouseUpItem = null;
                this._IsEditCandidate = false;
                this.StartDragAction(this._ListBox);
            }

            void _PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
            {
                var item = ItemsControl.ContainerFromElement(this._ListBox, e.OriginalSource as DependencyObject) as ListBoxItem;

                if (this._SelectionAdorner != null && this._SelectionAdorner.IsEnabled)
                {
                    this._SelectionAdorner.IsEnabled = false;
                    this._ListBox.ReleaseMouseCapture();
                    e.Handled = true;
                }
                else if (this._MouseDownPosition != null && item != null && item == this._MouseDownItem)
                {
                    if (this._SelectOnMouseUpItem == item)
                    {
                        this._ListBox.SelectedItems.Clear();
                        item.IsSelected = true;
                    }
                    else if (this._IsEditCandidate && this.Editing.StartEditingAction != null)
                    {
                        this._EditDelayer.DelayEvent(item, e);
                    }
                }

                this._MouseDownPosition = null;
                this._MouseDownItem = null;
                this._SelectOnMouseUpItem = null;
                this._IsEditCandidate = false;
            }

            void _StartRectangleSelection()
            {
                if (this._SelectionAdorner == null)
                    this._SelectionAdorner = new SelectionAdorner(this._ListBox);

                this._SelectionBeforeRectangle = (Keyboard.Modifiers & (ModifierKeys.Control | ModifierKeys.Shift)) != 0
                    ? this._ListBox.SelectedItems.Cast<object>().ToList()
                    : new List<object>();

                this._ListBox.SelectedItems.Clear();
                foreach (var selectedItem in this._SelectionBeforeRectangle)
                    this._ListBox.SelectedItems.Add(selectedItem);

                this._SelectionAdorner.SelectionRect = new Rect(this._MouseDownPosition.Value, new Size(0, 0));
                this._SelectionAdorner.IsEnabled = true;
                this._ListBox.Focus();
                this._ListBox.CaptureMouse();
            }

            /// <summary>
            /// Selects the items whose container meets the rectangle, plus those selected before it
            /// started with Control or Shift held. Only realized containers are tested.
            /// </summary>
            void _UpdateRectangleSelection(Rect rectangle)
            {
                this._SelectionAdorner.SelectionRect = rectangle;

                foreach (var dataItem in this._ListBox.Items)
                {
                    var container = this._ListBox.ItemContainerGenerator.ContainerFromItem(dataItem) as ListBoxItem;
                    if (container == null || !container.IsVisible)
                        continue;

                    var bounds = container.TransformToAncestor(this._ListBox).TransformBounds(new Rect(container.RenderSize));
                    var selected = bounds.IntersectsWith(rectangle) || this._SelectionBeforeRectangle.Contains(dataItem);
                    if (selected != container.IsSelected)
                        container.IsSelected = selected;
                }
            }
        }

        // -----------------
        // TRAIT DEFINITIONS
        // -----------------
        static TraitGenerator _Generator = TraitGenerator.Get(typeof(ITraitListBoxMouseEvents));
        /// <summary>
        /// Lists must declare a protected readable and writable property of this name typed
        /// ListBoxMouseEventsTraitBag. The bag, and the mouse handling, start on first access.
        /// </summary>
        static Trait _TraitBag = _Generator.MemberPropertyTrait(typeof(ListBoxMouseEventsTraitBag), "_TraitListBoxMouseEventsTraitBag", Trait.PropertyAccess.GETSET);

        static ListBoxMouseEventsTraitBag _Bag<T>(T source) where T : ListBox, ITraitListBoxMouseEvents
        {
            return TraitProxy<T>.FromSource(source).GetTraitBag<ListBoxMouseEventsTraitBag>(_TraitBag);
        }

        // -------------------------------------
        // TRAIT IMPLEMENTATION EXTENSION METHODS
        // -------------------------------------
        public static Action<ListBox> GetStartDragAction<T>(T source) where T : ListBox, ITraitListBoxMouseEvents
        {
            return _Bag(source).StartDragAction;
        }

        public static void SetStartDragAction<T>(T source, Action<ListBox> value) where T : ListBox, ITraitListBoxMouseEvents
        {
            _Bag(source).StartDragAction = value;
        }

        public static Action<ListBox, ListBoxItem> GetDoubleClickAction<T>(T source) where T : ListBox, ITraitListBoxMouseEvents
        {
            return _Bag(source).DoubleClickAction;
        }

        public static void SetDoubleClickAction<T>(T source, Action<ListBox, ListBoxItem> value) where T : ListBox, ITraitListBoxMouseEvents
        {
            _Bag(source).DoubleClickAction = value;
        }

        public static Func<ItemEditingContext<ListBox, ListBoxItem>, bool> GetCanEditAction<T>(T source) where T : ListBox, ITraitListBoxMouseEvents
        {
            return _Bag(source).Editing.CanEditAction;
        }

        public static void SetCanEditAction<T>(T source, Func<ItemEditingContext<ListBox, ListBoxItem>, bool> value) where T : ListBox, ITraitListBoxMouseEvents
        {
            _Bag(source).Editing.CanEditAction = value;
        }

        public static Func<ItemEditingContext<ListBox, ListBoxItem>, TextBox> GetStartEditingAction<T>(T source) where T : ListBox, ITraitListBoxMouseEvents
        {
            return _Bag(source).Editing.StartEditingAction;
        }

        public static void SetStartEditingAction<T>(T source, Func<ItemEditingContext<ListBox, ListBoxItem>, TextBox> value) where T : ListBox, ITraitListBoxMouseEvents
        {
            _Bag(source).Editing.StartEditingAction = value;
        }

        public static Action<ItemEditingContext<ListBox, ListBoxItem>> GetEndEditingAction<T>(T source) where T : ListBox, ITraitListBoxMouseEvents
        {
            return _Bag(source).Editing.EndEditingAction;
        }

        public static void SetEndEditingAction<T>(T source, Action<ItemEditingContext<ListBox, ListBoxItem>> value) where T : ListBox, ITraitListBoxMouseEvents
        {
            _Bag(source).Editing.EndEditingAction = value;
        }

        public static bool GetAllowsRectangleSelection<T>(T source) where T : ListBox, ITraitListBoxMouseEvents
        {
            return _Bag(source).AllowsRectangleSelection;
        }

        public static void SetAllowsRectangleSelection<T>(T source, bool value) where T : ListBox, ITraitListBoxMouseEvents
        {
            _Bag(source).AllowsRectangleSelection = value;
        }
    }
}
