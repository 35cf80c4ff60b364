using System.Collections.Generic;

namespace NORSANEX.Notifications
{
    /// <summary>
    /// Hands the notifications of the default NotificationCenter that it was added for to a
    /// callback, on the thread that posts them. Dispose removes it from every notification.
    /// </summary>
    public class GenericObserver : Observer
    {
        public delegate void NotificationCallback(Notification notification);

        private NotificationCallback _Callback;
        private NotificationCenter _Center = NotificationCenter.defaultCenter();
        private List<string> _Names = new List<string>();

        public GenericObserver(NotificationCallback callback, params string[] names)
        {
            _Callback = callback;
            Add(names);
        }

        public override void handleNotification(Notification notification)
        {
            // The native side hands every notification over as a plain Notification; a UI
            // notification goes on as the UINotification it is, which its observers read.
            if (_Callback != null)
                _Callback(notification.Name == "NORSANEX.UINotification" ? new UINotification(Notification.getCPtr(notification).Handle, false) : notification);
        }

        public void Add(params string[] names)
        {
            if (names == null)
                return;

            lock (_Names)
            {
                foreach (var name in names)
                {
                    if (name == null || _Names.Contains(name))
                        continue;

                    _Names.Add(name);
                    _Center.addObserver(this, name);
                }
            }
        }

        public void Remove(params string[] names)
        {
            if (names == null)
                return;

            lock (_Names)
            {
                foreach (var name in names)
                {
                    if (name == null || !_Names.Remove(name))
                        continue;

                    _Center.removeObserver(this, name);
                }
            }
        }

        public void RemoveAllNotifications()
        {
            string[] names;
            lock (_Names)
                names = _Names.ToArray();

            Remove(names);
        }

        public override void Dispose()
        {
            RemoveAllNotifications();
            base.Dispose();
        }
    }
}
