/*
 * Hosts a notification view in a window that is shown without taking focus and placed at the
 * bottom right of the work area, 15 units in, using its Width and Height. HideNotification closes
 * the window, and a closed WPF window cannot be shown again, so each instance serves one
 * notification. If showing it fails, the window tries to close and then runs the fallback.
 */
using BetterDP;
using System;
using System.Windows;
using System.Windows.Controls;

namespace CydaTra
{
    public partial class StickyNotificationWindowController : Window, StickyNotificationViewContainer
    {
        static StickyNotificationWindowController()
        {
            DP.InitializeProperties(typeof(StickyNotificationWindowController));
        }

        [DP] private StickyNotificationViewController NotificationView { get => this.Get<StickyNotificationViewController>(); set => this.Set(value); }

        public StickyNotificationWindowController(StickyNotificationViewController notificationView)
        {
            NotificationView = notificationView;
            InitializeComponent();
        }

        public void ShowNotification(Action fallback)
        {
            try
            {
                ShowActivated = false;
                Show();
                WindowState = WindowState.Normal;

                var rect = SystemParameters.WorkArea;
                double margin = 15;

                Left = rect.Width - Width;
                Top = rect.Height - Height;

                Left -= margin;
                Top -= margin;
            }
            catch
            {
                try
                {
                    Close();
                } catch { }
                fallback();
            }
        }

        public void HideNotification()
        {
            Close();
        }
    }
}
