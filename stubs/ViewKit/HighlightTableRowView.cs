// ViewKit stand-in (the maker's UI library is not served by any registry): a table row that draws a line above or below itself where a
// dragged item would drop.
using System.Windows;
using System.Windows.Media;

namespace ViewKit
{
    public class HighlightTableRowView : GroupedHighlightViewBase
    {
        public static readonly DependencyProperty DragOverVisualProperty = DependencyProperty.Register(
            nameof(DragOverVisual), typeof(DragOverType), typeof(HighlightTableRowView),
            new FrameworkPropertyMetadata(DragOverType.None, FrameworkPropertyMetadataOptions.AffectsRender));

        public DragOverType DragOverVisual
        {
            get => (DragOverType)GetValue(DragOverVisualProperty);
            set => SetValue(DragOverVisualProperty, value);
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            if (DragOverVisual == DragOverType.None)
                return;
            double y = DragOverVisual == DragOverType.Top ? 0 : ActualHeight - 2;
            drawingContext.DrawRectangle(SystemColors.HighlightBrush, null, new Rect(0, y, ActualWidth, 2));
        }
    }
}
