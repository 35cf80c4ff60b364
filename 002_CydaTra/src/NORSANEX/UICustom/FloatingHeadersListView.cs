/*
 * A partial ListView subclass that raises the bubbling GroupDragStarted routed event when a
 * left-button press turns into a drag. A press counts as a drag once the pointer moves past the
 * system minimum drag distance on either axis while an item is selected. The event fires at most
 * once per press, and both flags reset on button up. After the template is applied,
 * _OnLayoutUpdated runs on every layout pass unless the list is Hidden. Helpers read an element's
 * vertical offset relative to the list and shift a group header with a TranslateTransform.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace NORSANEX.UICustom
{
  public partial class FloatingHeadersListView: NORSANEX.CSharp.Windows.Controls.ListView
  {
    #region Static Variables

    public static readonly RoutedEvent GroupDragStartedEvent = EventManager.RegisterRoutedEvent("GroupDragStarted", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PhotoViewer));

    #endregion

    #region Private Variables

    private bool _DragStarted;
    private bool _Dragging;
    private Point _MouseDownPosition;
    private Grid _CachedTopFloatingHeader;

    #endregion

    #region Events

    public event RoutedEventHandler GroupDragStarted
    {
      add
      {
        AddHandler(GroupDragStartedEvent, value);
      }
      remove
      {
        RemoveHandler(GroupDragStartedEvent, value);
      }
    }

    private void _RaiseGroupDragStartedEvent()
    {
      var newEventArgs = new RoutedEventArgs(GroupDragStartedEvent);
      RaiseEvent(newEventArgs);
    }

		#endregion

    #region Constructors

    public FloatingHeadersListView()
    {
      PreviewMouseLeftButtonDown += _OnPreviewMouseLeftButtonDown;
      PreviewMouseLeftButtonUp += _OnPreviewMouseLeftButtonUp;
      PreviewMouseMove += _OnPreviewMouseMove;
    }

    #endregion

    #region Base Class Overrides

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      LayoutUpdated += (a, b) =>
      {
        // Only Hidden is checked, so a Collapsed list still runs the layout work.
        if(Visibility == Visibility.Hidden)
        {
          return;
        }
        _OnLayoutUpdated();
      };
    }

		#endregion

    #region Private Methods

    private void _OnPreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
    {
      _Dragging = false;
      _DragStarted = false;
    }

    private void _OnPreviewMouseMove(object sender, MouseEventArgs e)
    {
      if (_Dragging == false)
      {
        return;
      }
      // Once the event has fired for this press, further moves are ignored until the button is
      // released.
      if(_DragStarted)
      {
        return;
      }
      var currentMousePosition = e.GetPosition(this);
      var currentDiff = _MouseDownPosition - currentMousePosition;

      // Moving far enough on either axis is enough to start the drag, because both distances must
      // stay under their minimums to return early.
      if (
              Math.Abs(currentDiff.X) < SystemParameters.MinimumHorizontalDragDistance &&
              Math.Abs(currentDiff.Y) < SystemParameters.MinimumVerticalDragDistance)
      {
        return;
      }

      if(SelectedItem is null)
      {
        return;
      }

      _DragStarted = true;
      _RaiseGroupDragStartedEvent();
    }

    private double GetYOffsetFor(UIElement uiElement)
    {
      try
      {
        // The cast throws when the transform isn't a MatrixTransform, and TransformToVisual throws
        // when the element shares no visual tree with the list; any exception gives 0.
        var matrix = (MatrixTransform)uiElement.TransformToVisual(this);
        return matrix.Matrix.OffsetY;
      }
      catch
      {
        return 0.0;
      }
    }

    private void SetGroupItemOffset(UIElement groupHeader, double offset)
    {
      // Any other kind of RenderTransform is replaced. The offset is subtracted from the current
      // Y, so repeated calls add up.
      if(!(groupHeader.RenderTransform is TranslateTransform))
      {
        groupHeader.RenderTransform = new TranslateTransform();
      }
      ((TranslateTransform)groupHeader.RenderTransform).Y -= offset;
    }

		#endregion
	}
}
