/*
 * Hosts a user control in a popover window that carries styling properties for arrow placement,
 * corner radius and close-on-deactivate behaviour. The window positions itself through
 * _UpdatePosition once on load and again from a location-changed handler. When it closes on losing
 * activation, content derived from PopoverWindowContent is told first through PopoverWillClose.
 */
using NORSANEX;
using System;
using System.Windows;
using System.Windows.Controls;

namespace NORSANEX.UICustom.Popover
{
    /// <summary>
    /// Base for popover content that needs notice before the popover closes on deactivation; the
    /// default hook does nothing.
    /// </summary>
    public abstract class PopoverWindowContent : UserControl
    {
        public virtual void PopoverWillClose() { }
    }

    public partial class PopoverWindow : ViewKit.Window
    {
        /// <summary>
        /// Typed as UserControl, so any user control can be hosted, but only PopoverWindowContent
        /// instances receive PopoverWillClose; defaults to null.
        /// </summary>
        public static readonly DependencyProperty PopoverContentProperty =
            DependencyProperty.Register("PopoverContent", typeof(UserControl), typeof(PopoverWindow), new PropertyMetadata(null));

        public UserControl PopoverContent
        {
            get { return (UserControl)GetValue(PopoverContentProperty); }
            set { SetValue(PopoverContentProperty, value); }
        }


        public enum VerticalArrowPosition
        {
            Top,
            Bottom,
            TempDeviceInfo,
        }

        /// <summary>
        /// Defaults to Top.
        /// </summary>
        public static readonly DependencyProperty VerticalArrowStyleProperty =
            DependencyProperty.Register("VerticalArrowStyle", typeof(VerticalArrowPosition), typeof(PopoverWindow), 
                new FrameworkPropertyMetadata(VerticalArrowPosition.Top));

        public VerticalArrowPosition VerticalArrowStyle
        {
            get { return (VerticalArrowPosition)GetValue(VerticalArrowStyleProperty); }
            set { SetValue(VerticalArrowStyleProperty, value); }
        }


        public enum HorizontalArrowPosition
        {
            Left,
            Center,
            Right,
        }

        /// <summary>
        /// Defaults to Center.
        /// </summary>
        public static readonly DependencyProperty HorizontalArrowStyleProperty =
            DependencyProperty.Register("HorizontalArrowStyle", typeof(HorizontalArrowPosition), typeof(PopoverWindow),
                new FrameworkPropertyMetadata(HorizontalArrowPosition.Center));

        public HorizontalArrowPosition HorizontalArrowStyle
        {
            get { return (HorizontalArrowPosition)GetValue(HorizontalArrowStyleProperty); }
            set { SetValue(HorizontalArrowStyleProperty, value); }
        }

        /// <summary>
        /// Defaults to true, so a popover closes when it loses activation unless this is set to
        /// false.
        /// </summary>
        public static readonly DependencyProperty CloseOnDeactivateProperty =
            DependencyProperty.Register("CloseOnDeactivate", typeof(bool), typeof(PopoverWindow), 
            new FrameworkPropertyMetadata(true));

        public bool CloseOnDeactivate
        {
            get { return (bool)GetValue(CloseOnDeactivateProperty); }
            set { SetValue(CloseOnDeactivateProperty, value); }
        }

        /// <summary>
        /// Defaults to a radius of 10 on every corner.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty = 
            DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(PopoverWindow), new FrameworkPropertyMetadata(new CornerRadius(10)));
        
        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        protected FrameworkElement _RelativeElement;

        public PopoverWindow()
        {
            this.Loaded += new RoutedEventHandler(_OnLoaded);

            InitializeComponent();
        }

        /// <summary>
        /// Positions the window once, then unsubscribes itself so later Loaded events do not
        /// reposition it; removal works because the new delegate equals the one added for the same
        /// method and target.
        /// </summary>
        protected void _OnLoaded(object sender, RoutedEventArgs e)
        {
            _UpdatePosition();
            this.Loaded -= new RoutedEventHandler(_OnLoaded);
        }

        /// <summary>
        /// Key events whose sender is the window itself are ignored. For any other sender the
        /// deactivation handler is detached before closing, so a Deactivated raised afterwards no
        /// longer reaches _Window_OnDeactivated and PopoverWillClose is not called on this path.
        /// </summary>
        private void _PopoverWindow_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (sender == this)
            {
                return;
            }

            this.Deactivated -= new EventHandler(_Window_OnDeactivated);
            this.Close();
        }

        private void _Window_OnDeactivated(object sender, EventArgs e)
        {
            // With CloseOnDeactivate false the popover stays open after losing activation and the
            // content gets no notice.
            if (CloseOnDeactivate)
            {
                if (PopoverContent is PopoverWindowContent content)
                {
                    content.PopoverWillClose();
                }

                // Exceptions from Close are swallowed; the content has already been notified by
                // this point.
                try
                {
                    Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Recomputes the position with the same _UpdatePosition used at load.
        /// </summary>
        private void _OnParentWindowLocationChanged(object sender, EventArgs e)
        {
            _UpdatePosition();
        }
    }
}
