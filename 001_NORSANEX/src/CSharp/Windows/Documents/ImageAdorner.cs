/*
 * Draws one image over the adorned element, at 75% opacity and ignoring hit testing, at a settable
 * point and at the image's own width and height. Changing either the image or the position redraws
 * it.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace NORSANEX.CSharp.Windows.Documents
{
	public class ImageAdorner : Adorner
	{
		public Point Position
		{
			get
			{
				// Both coordinates can be below 1 only before the first accepted set, because the
				// setter never stores such a point. In that case both fields still hold (0,0).
				if (_Position.X < 1 && _Position.Y < 1)
				{
					return _LastPosition;
				}
				else
				{
					return _Position;
				}
			}
			
			set
			{
				// A point with either coordinate below 1, such as (0.5, 40), is ignored and the
				// image stays where it was.
				if (value.X >= 1 && value.Y >= 1)
				{
					_LastPosition = _Position;
					
					_Position = value;
					
					InvalidateVisual();
				}
			}
		}
		
		public ImageSource Image
		{
			get
			{
				return _Image;
			}
			
			set
			{
				if (value != _Image)
				{
					_Image = value;
					
					// A null image gives a size of zero.
					ImageWidth  = _Image != null ? _Image.Width  : 0;
					ImageHeight = _Image != null ? _Image.Height : 0;
					
					InvalidateVisual();
				}
			}
		}
		
		public double ImageWidth  { get; private set; }
		public double ImageHeight { get; private set; }
		
		public ImageAdorner(UIElement element) : base (element)
		{
			IsHitTestVisible = false;
			
			Opacity = 0.75;
		}
		
		protected override void OnRender(DrawingContext drawingContext)
		{
			base.OnRender(drawingContext);
			
			drawingContext.DrawImage(Image, new Rect(Position.X, Position.Y, ImageWidth, ImageHeight));
		}
		
		// Private...
		private Point _LastPosition;
		private Point _Position;
		
		private ImageSource _Image;
		// Private...
	}
}
