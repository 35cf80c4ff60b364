using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Documents;

namespace NORSANEX.CSharp.Windows.Documents
{
	/// <summary>
	/// Provides a <see cref="Adorner"/> base class with support for turning them on and off.
	/// </summary>
	/// <remarks>
	/// Besides just a usability mechanism, it exists since the <see cref="AdornerLayer"/>
	/// doesn't handle well UserControls that derives from <see cref="Adorner"/>. This occurs
	/// in bindings implementations (subclasses of <see cref="AdornerBase"/>)), in which the
	/// UserControl - composed of the <see cref="DataTemplate"/> - behaves in a undecisive
	/// way, once it renders it and at times it doesn't.
	/// </remarks>
	public abstract class AdornerBase : Adorner
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="NORSANEX.CSharp.Windows.Documents.AdornerBase"/> class.
		/// </summary>
		/// <param name="adornedElement">The element to be adorned.</param>
		/// <exception cref="System.ArgumentException">adornedElement is 'null'.</exception>
		/// <example>
		/// This sample shows how to call the
		/// <see cref="NORSANEX.CSharp.Windows.Documents.AdornerBase.AdornerBase(System.Windows.UIElement)"/> method.
		/// <code>
		/// public class SelectionAdorner : <see cref="NORSANEX.CSharp.Windows.Documents.AdornerBase"/>
		/// {
		///		public SelectionAdorner(<see cref="System.Windows.UIElement"/> adornedElement) :
		///			base(adornedElement) { }
		///			   // This call is made to <see cref="NORSANEX.CSharp.Windows.Documents.AdornerBase.AdornerBase(System.Windows.UIElement)"/>
		/// }
		/// </code>
		/// </example>
		public AdornerBase(UIElement adornedElement) : base(adornedElement)
		{
			// Starts detached from the adorner layer; setting IsEnabled to true is what adds it.
			IsEnabled          = false;
			IsHitTestVisible   = false;
			ClipToContainer    = true;
		}
		
		/// <summary>
		/// Enables or disables the render, control and containment logic of the adorner.
		/// </summary>
		/// <value><see cref="System.Boolean"/></value>
		/// <remarks>
		/// This mechanism has been put to enable and disable the render, logic and control
		/// mechanisms of the adorner. It is written as a replacement for the flaky built-in
		/// <see cref="Adorner"/> add and remove mechanism.
		/// </remarks>
		public new bool IsEnabled
		{
			// Hides UIElement.IsEnabled: setting it also adds the adorner to, or removes it from,
			// the adorned element's layer.
			get { return base.IsEnabled; }
			set
			{
				if (value == true)
				{
					// Attach or detach first, then update the flag, so the redraw sees the new
					// state.
					_AddToElementLayerIfNeeded();
				}
				else
				{
					_RemoveFromElementLayerIfNeeded();
				}
				
				// If the layer is missing, the flag still changes, though the adorner is neither
				// added nor removed.
				base.IsEnabled = value;
				
				this.InvalidateVisual();
			}
		}
		
		public bool ClipToContainer { get; set; }
		
		public UIElement ClippingContainer
		{
			get
			{
				// With no explicit container the adorned element is used for clipping.
				return _ClippingContainer ?? AdornedElement;
			}
			
			set
			{
				_ClippingContainer = value;
			}
		}
		
		public Thickness ClipPadding { get; set; }
		
		// Private...
		private void _AddToElementLayerIfNeeded()
		{
			// The layer exists only once the adorned element is in a loaded visual tree; before
			// that, null is returned and the change is just logged.
			var layer = AdornerLayer.GetAdornerLayer(AdornedElement);
			
			if (layer != null)
			{
				var adorners = layer.GetAdorners(AdornedElement);
				
				// The check prevents adding the same adorner twice to the layer.
				if (adorners == null || !adorners.Contains(this))
				{
					layer.Add(this);
				}
			}
			else
			{
				Debug.Log("Subclasses of AdornerBase can set IsEnabled to 'true' only once the adorned element is loaded...\n" +
				          "AdornerLayer.GetAdornerLayer( " + AdornedElement.GetType() + " )\n" +
				          "has return 'null'...");
			}
		}
		
		private void _RemoveFromElementLayerIfNeeded()
		{
			var layer = AdornerLayer.GetAdornerLayer(AdornedElement);
			
			if (layer != null)
			{
				var adorners = layer.GetAdorners(AdornedElement);
				
				if (adorners != null && adorners.Contains<Adorner>(this))
				{
					layer.Remove(this);
				}
			}
			else
			{
				Debug.Log("Subclasses of AdornerBase can set IsEnabled to 'false' only once the adorned element is loaded...\n" +
				          "AdornerLayer.GetAdornerLayer( " + AdornedElement.GetType() + " )\n" +
				          "has return 'null'...");
			}
		}

		/// <summary>
		/// The clip is pushed and never popped, so it applies to everything a subclass draws after
		/// calling this base method.
		/// </summary>
		protected override void OnRender(DrawingContext drawingContext)
		{
			base.OnRender(drawingContext);
			
			if (ClipToContainer == true)
			{
				// Width and height subtract the padding on both sides: for a 100-wide container
				// with 10 padding on each side the rect spans 10 to 90.
				drawingContext.PushClip(new RectangleGeometry(new Rect(ClipPadding.Left,
				                                                       ClipPadding.Top,
				                                                       Math.Max(0, ClippingContainer.RenderSize.Width - ClipPadding.Left - ClipPadding.Right),
				                                                       Math.Max(0, ClippingContainer.RenderSize.Height - ClipPadding.Top - ClipPadding.Bottom))));
			}
		}

		// Privates...
		private UIElement _ClippingContainer;
		// Privates...
	}
}
