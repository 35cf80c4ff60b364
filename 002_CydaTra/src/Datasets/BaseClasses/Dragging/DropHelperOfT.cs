using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CydaTra.Datasets.BaseClasses.Dragging
{
    /// <summary>
    /// Drop handling of an items control: the item container under the mouse is the drop target.
    /// ValidateDragEnter runs when the drag enters and again each time the target changes; its
    /// result is kept in DragEnterValidationResult, and a HighlightedDrop target is highlighted
    /// until the mouse leaves it.
    /// </summary>
    public class DropHelper<TControl, TItem> where TControl : ItemsControl where TItem : Control
    {
        private readonly TControl _Control;
        private readonly string[] _ValidDataFormats;
        private readonly DragDropEffects _Effects;
        private TItem _HighlightedItem;
        private bool _DragEnterDidValidateFormat;

        public Func<DropHelper<TControl, TItem>, DragEventArgs, DropValidationResult> ValidateDragEnter { get; set; }
        public Action<DropHelper<TControl, TItem>, DragEventArgs> ValidDragOverAction { get; set; }
        public Action<DropHelper<TControl, TItem>, DragEventArgs> ValidDropAction { get; set; }

        public TItem DropTarget { get; private set; }
        public DropValidationResult DragEnterValidationResult { get; private set; }
        public int DropActionUserFlags { get; set; }

        public DropHelper(TControl control, string[] dataFormats, DragDropEffects effects)
        {
            _Control = control;
            _ValidDataFormats = dataFormats ?? new string[0];
            _Effects = effects;

            _Control.AllowDrop = true;
            _Control.DragEnter += _DragEnter;
            _Control.DragOver += _DragOver;
            _Control.DragLeave += _DragLeave;
            _Control.Drop += _Drop;
        }

        private TItem _ItemUnderMouse(DragEventArgs e)
        {
            var element = _Control.InputHitTest(e.GetPosition(_Control)) as DependencyObject;

            while (element != null && element != _Control)
            {
                if (element is TItem item)
                    return item;

                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            }

            return null;
        }

        private void _Validate(DragEventArgs e)
        {
            DropTarget = _ItemUnderMouse(e);
            DragEnterValidationResult = ValidateDragEnter?.Invoke(this, e) ?? DropValidationResult.Drop;
            _Highlight(DragEnterValidationResult == DropValidationResult.HighlightedDrop ? DropTarget : null);
        }

        private void _Highlight(TItem item)
        {
            if (_HighlightedItem == item)
                return;

            _HighlightedItem?.ClearValue(Control.BackgroundProperty);
            _HighlightedItem = item;
            _HighlightedItem?.SetValue(Control.BackgroundProperty, SystemColors.HighlightBrush);
        }

        private void _DragEnter(object sender, DragEventArgs e)
        {
            _DragEnterDidValidateFormat = e.Data.GetFormats().Any(format => _ValidDataFormats.Contains(format));

            if (!_DragEnterDidValidateFormat)
            {
                e.Effects = DragDropEffects.None;
                e.Handled = true;
                return;
            }

            e.Effects &= _Effects;
            _Validate(e);

            if (DragEnterValidationResult == DropValidationResult.NoDrop)
                e.Effects = DragDropEffects.None;

            e.Handled = true;
        }

        private void _DragOver(object sender, DragEventArgs e)
        {
            if (!_DragEnterDidValidateFormat)
            {
                e.Effects = DragDropEffects.None;
                e.Handled = true;
                return;
            }

            e.Effects &= _Effects;

            if (_ItemUnderMouse(e) != DropTarget)
                _Validate(e);

            if (DragEnterValidationResult == DropValidationResult.NoDrop)
                e.Effects = DragDropEffects.None;
            else
                ValidDragOverAction?.Invoke(this, e);

            e.Handled = true;
        }

        private void _DragLeave(object sender, DragEventArgs e)
        {
            _Highlight(null);
            e.Handled = true;
        }

        private void _Drop(object sender, DragEventArgs e)
        {
            if (!_DragEnterDidValidateFormat)
                return;

            _DragEnterDidValidateFormat = false;

            if (_ItemUnderMouse(e) != DropTarget)
                _Validate(e);

            if (DragEnterValidationResult != DropValidationResult.NoDrop)
                ValidDropAction?.Invoke(this, e);

            _Highlight(null);
            e.Handled = true;
        }
    }
}
