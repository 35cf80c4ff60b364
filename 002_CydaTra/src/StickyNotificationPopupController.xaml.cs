/*
 * Hosts a notification view in a popup placed at the bottom right of the work area, 15 units from
 * its edges. If opening or placing the popup throws, it tries to close the popup and then runs the
 * caller's fallback.
 */
using BetterDP;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace CydaTra
{
    public partial class StickyNotificationPopupController : System.Windows.Controls.Primitives.Popup, StickyNotificationViewContainer
    {
        static StickyNotificationPopupController()
        {
            DP.InitializeProperties(typeof(StickyNotificationPopupController));
        }

        [DP] private StickyNotificationViewController NotificationView { get => this.Get<StickyNotificationViewController>(); set => this.Set(value); }

        public StickyNotificationPopupController(StickyNotificationViewController notificationView)
        {
            NotificationView = notificationView;
            InitializeComponent();
        }

        public void ShowNotification(Action fallback)
        {
            try
            {
                // The popup is opened before measuring so that its child has been laid out and
                // ActualWidth and ActualHeight reflect the content. Without a FrameworkElement
                // child, MaxWidth and a height of 0 are used.
                IsOpen = true;

                double width = MaxWidth;
                double height = 0;
                if (Child is FrameworkElement fe)
                {
                    width = fe.ActualWidth;
                    height = fe.ActualHeight;
                }

                var rect = SystemParameters.WorkArea;
                double margin = 15;

                Placement = PlacementMode.Absolute;
                // For example, a 1920 by 1040 work area with a 360 by 120 child gives offsets of
                // 1545 and 905.
                HorizontalOffset = rect.Width - width - margin;
                VerticalOffset = rect.Height - height - margin;
            }
            catch
            {
                try
                {
                    IsOpen = false;
                }
                catch { }
                fallback();
            }
        }

        public void HideNotification()
        {
            IsOpen = false;
        }
    }
}
