using System;

namespace CydaTra
{
    /// <summary>
    /// What shows a sticky notification: a popup or a window in the corner of the work area.
    /// ShowNotification calls fallback when the notification cannot be shown.
    /// </summary>
    public interface StickyNotificationViewContainer
    {
        void ShowNotification(Action fallback);
        void HideNotification();
    }
}
