/*
 * While enabled, paints a rectangle over the adorned element, filled with a half-opacity copy of
 * the highlight brush and outlined by the brush itself. An instance brush overrides a shared
 * default. When ClipToContainer is set, the base class's clip also applies.
 */
using System.Windows;
using System.Windows.Media;

using NORSANEX.CSharp.Windows.Documents;

namespace NORSANEX.CSharp.Windows.Documents
{
	public class SelectionAdorner : AdornerBase
	{
		public static Brush DefaultHighLightBrush
		{
			get
			{
				return _DefaultHighLightBrush;
			}
			
			set
			{
				// Null resets the shared default to a copy of the system highlight brush, so
				// HighLightBrush always has a brush to fall back on.
				_DefaultHighLightBrush = value == null ? SystemColors.HighlightBrush.Clone() : value;
			}
		}
		
		public SelectionAdorner(UIElement adornedElement) : base(adornedElement)
		{
			
		}
		
		public Rect SelectionRect
		{
			get
			{
				return _SelectionRect;
			}
			
			set
			{
				_SelectionRect = value;
		
				this.InvalidateVisual();
			}
		}
		
		public Brush HighLightBrush
		{
			get
			{
				return _HighLightBrush ?? _DefaultHighLightBrush;
			}
			
			set
			{
				_HighLightBrush = value;
			}
		}
		
		// Protected...
		protected override void OnRender(DrawingContext drawingContext)
		{
			base.OnRender(drawingContext);
			
			if (IsEnabled == true)
			{
				// Half-pixel guidelines on every edge snap the 1-wide pen to device pixels, so the
				// edge is not smeared across two pixels.
				var xs = new double[] { SelectionRect.Left + 0.5, SelectionRect.Right + 0.5 };
				var ys = new double[] { SelectionRect.Top  + 0.5, SelectionRect.Bottom + 0.5 };
				
				// The half opacity is applied to a copy, so the assigned or shared brush used for
				// the outline is left unchanged.
				var brush = HighLightBrush.Clone();
				brush.Opacity = 0.5;
				
				drawingContext.PushGuidelineSet(new GuidelineSet(xs, ys));
				
				drawingContext.DrawRectangle(brush, new Pen(HighLightBrush, 1), SelectionRect);
			}
		}
		// Protected...
		
		// Private...
		private static Brush _DefaultHighLightBrush = SystemColors.HighlightBrush.Clone();
		
		private Rect  _SelectionRect;
		
		private Brush _HighLightBrush;
		// Private...
	}
}
