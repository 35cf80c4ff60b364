using System;
using System.Windows;

namespace NORSANEX.UICustom.Popover
{
    /// <summary>
    /// Shows the popover next to an element of another window and keeps it there: below the
    /// element with the arrow on top, above it with the arrow at the bottom, or on its left with the
    /// arrow on the right (TempDeviceInfo). A key pressed in the owner window closes it.
    /// </summary>
    public partial class PopoverWindow
    {
        /// <summary>
        /// Distance from the popover's side to its arrow when the arrow is on the left or right.
        /// </summary>
        private const double _ArrowInset = 24;

        public void ShowRelativeToElement(FrameworkElement element)
        {
            _RelativeElement = element;

            var owner = element != null ? Window.GetWindow(element) : null;
            if (owner != null && owner != this)
            {
                Owner = owner;
                owner.LocationChanged += _OnParentWindowLocationChanged;
                owner.PreviewKeyDown += _PopoverWindow_PreviewKeyDown;
                Closed += (o, a) =>
                {
                    owner.LocationChanged -= _OnParentWindowLocationChanged;
                    owner.PreviewKeyDown -= _PopoverWindow_PreviewKeyDown;
                };
            }

            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.NoResize;
            ShowInTaskbar = false;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.Manual;

            Show();
        }

        private void _UpdatePosition()
        {
            var source = _RelativeElement != null ? PresentationSource.FromVisual(_RelativeElement) : null;
            if (source == null || source.CompositionTarget == null)
                return;

            var fromDevice = source.CompositionTarget.TransformFromDevice;
            var topLeft = fromDevice.Transform(_RelativeElement.PointToScreen(new Point(0, 0)));
            var bottomRight = fromDevice.Transform(_RelativeElement.PointToScreen(new Point(_RelativeElement.ActualWidth, _RelativeElement.ActualHeight)));
            var centerX = (topLeft.X + bottomRight.X) / 2;

            _TopArrow.Visibility = VerticalArrowStyle == VerticalArrowPosition.Top ? Visibility.Visible : Visibility.Collapsed;
            _BottomArrow.Visibility = VerticalArrowStyle == VerticalArrowPosition.Bottom ? Visibility.Visible : Visibility.Collapsed;
            _RightArrow.Visibility = VerticalArrowStyle == VerticalArrowPosition.TempDeviceInfo ? Visibility.Visible : Visibility.Collapsed;

            if (VerticalArrowStyle == VerticalArrowPosition.TempDeviceInfo)
            {
                _RightArrow.HorizontalAlignment = HorizontalAlignment.Right;
                _RightArrow.VerticalAlignment = VerticalAlignment.Center;
                Left = topLeft.X - ActualWidth;
                Top = (topLeft.Y + bottomRight.Y - ActualHeight) / 2;
                return;
            }

            var arrow = VerticalArrowStyle == VerticalArrowPosition.Top ? _TopArrow : _BottomArrow;
            arrow.VerticalAlignment = VerticalArrowStyle == VerticalArrowPosition.Top ? VerticalAlignment.Top : VerticalAlignment.Bottom;
            Top = VerticalArrowStyle == VerticalArrowPosition.Top ? bottomRight.Y : topLeft.Y - ActualHeight;

            switch (HorizontalArrowStyle)
            {
                case HorizontalArrowPosition.Left:
                    arrow.HorizontalAlignment = HorizontalAlignment.Left;
                    Left = centerX - _ArrowInset;
                    break;
                case HorizontalArrowPosition.Right:
                    arrow.HorizontalAlignment = HorizontalAlignment.Right;
                    Left = centerX - ActualWidth + _ArrowInset;
                    break;
                default:
                    arrow.HorizontalAlignment = HorizontalAlignment.Center;
                    Left = centerX - ActualWidth / 2;
                    break;
            }
        }
    }
}
