using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using NORSANEX.CSharp.Windows.Helpers;

namespace NORSANEX.UICustom
{
  /// <summary>
  /// The press that may start a group drag, and the floating header: the header (a Grid) of the
  /// group at the top of the list stays at the top while the group scrolls under it, until the end
  /// of the group pushes it up.
  /// </summary>
  public partial class FloatingHeadersListView
  {
    private void _OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      _MouseDownPosition = e.GetPosition(this);
      _DragStarted = false;
      // Presses on the scroll bars never drag.
      _Dragging = VisualAncestor.Find<ScrollBar>(e.OriginalSource as DependencyObject) == null;
    }

    private void _OnLayoutUpdated()
    {
      GroupItem topGroupItem = null;
      foreach (var groupItem in _GroupItems(this))
      {
        var top = GetYOffsetFor(groupItem);
        if (top <= 0 && top + groupItem.ActualHeight > 0)
        {
          topGroupItem = groupItem;
          break;
        }
      }

      var presenter = topGroupItem?.GetVisualChildOfType<ContentPresenter>();
      var header = presenter != null && VisualTreeHelper.GetChildrenCount(presenter) > 0 ? VisualTreeHelper.GetChild(presenter, 0) as Grid : null;

      if (_CachedTopFloatingHeader != null && _CachedTopFloatingHeader != header && _CachedTopFloatingHeader.RenderTransform is TranslateTransform previous)
      {
        previous.Y = 0;
      }
      _CachedTopFloatingHeader = header;
      if (header == null)
      {
        return;
      }

      // The header goes to the top of the list, or higher when the rest of its group is shorter
      // than the header.
      Panel.SetZIndex(presenter, 1);
      var groupBottom = GetYOffsetFor(topGroupItem) + topGroupItem.ActualHeight;
      var target = System.Math.Min(0.0, groupBottom - header.ActualHeight);
      var offset = GetYOffsetFor(header) - target;
      if (offset != 0)
      {
        SetGroupItemOffset(header, offset);
      }
    }

    private static System.Collections.Generic.IEnumerable<GroupItem> _GroupItems(DependencyObject element)
    {
      for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
      {
        var child = VisualTreeHelper.GetChild(element, i);
        if (child is GroupItem groupItem)
        {
          yield return groupItem;
          continue;
        }
        foreach (var descendant in _GroupItems(child))
        {
          yield return descendant;
        }
      }
    }
  }
}
