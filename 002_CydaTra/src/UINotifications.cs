/*
 * Keeps one lazily created hub with a locked list of entries, each a name, a weakly held owner, a
 * dispatcher and a callback. StartObserving subscribes one GenericObserver to the core's UI
 * notification name. On its first call only, it also registers built-in handlers that open or
 * reveal files and URLs and that answer waiting notifications with a file or folder chosen in a
 * dialog. An incoming notification has its device mapped to a DeviceItem, and every entry with a
 * matching name is called, either on that entry's dispatcher or on the notifying thread. The
 * static Register and Unregister methods forward to the shared instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Threading;
using NORSANEX;
using System.Diagnostics;
using NORSANEX.Notifications;
using static NORSANEX.Notifications.GenericObserver;
using DevKit;
using Functional;
using CydaTra.UICustom.DialogBox;

namespace CydaTra
{
    /// <summary>
    /// Process-wide hub that routes "NORSANEX.UINotification" messages from the core library to
    /// callbacks registered by name, each tied weakly to an owner object.
    /// </summary>
    public class UINotifications
    {
        /// <summary>
        /// Lazy&lt;T&gt; built this way is thread-safe by default, so concurrent first uses still
        /// create only one hub.
        /// </summary>
        private static readonly Lazy<UINotifications> Instance = new Lazy<UINotifications>(() => { return new UINotifications(); });
        private static UINotifications Shared { get { return Instance.Value; } }
        private readonly object Lock = new object();
        /// <summary>
        /// Owners are held weakly, so registering does not keep an owner alive. Entries whose owner
        /// has been collected are removed only when RemoveObserver runs.
        /// </summary>
        private readonly List<(string name, Weak<object> owner, Dispatcher dispatcher, Action<UINotification, DeviceItem> callback)> Observers = new List<(string name, Weak<object> owner, Dispatcher dispatcher, Action<UINotification, DeviceItem> callback)>();
        /// <summary>
        /// Non-null while observing. It also stops a second StartObserving from subscribing twice.
        /// </summary>
        private static GenericObserver Observer { get; set; } = null;

        /// <summary>
        /// Kept apart from Observer, so that a Start after a Stop does not register the built-in
        /// handlers a second time.
        /// </summary>
        static bool Inited { get; set; } = false;

        private UINotifications()
        {

        }

        public static void StartObserving()
        {
            if (Observer != null) return;
            Observer = new GenericObserver(Shared.HandleNotification, new string[] // NOT Notifications.Names !!!
                {
                "NORSANEX.UINotification",
                });

            if (!Inited)
            {
                Inited = true;

                // The built-ins are owned by Shared, which lives for the whole process, so their
                // weak owners are never collected. Passing a null dispatcher makes them run on the
                // notifying thread.
                UINotifications.Register("OpenFile", Shared, null, (NORSANEX.UINotification notif, DeviceItem item) =>
                {
                    // A missing or empty path does nothing. A directory opens in Explorer, and any
                    // other path goes to Process.Start as it is. Every exception is swallowed.
                    var path = notif.UIInfo.ValueOrNull("path")?.StringValue;
                    if (path != null && path.Length > 0)
                    {
                        try
                        {
                            if (Directory.Exists(path))
                            {
                                Process.Start("explorer.exe", path);
                            } else
                            {
                                Process.Start(path);
                            }
                  
                        }
                        catch (Exception e)
                        {

                        }
                       
                    }
                });

                UINotifications.Register("OpenURL", Shared, null, (NORSANEX.UINotification notification, DeviceItem deviceItem) =>
                {
                    // A null url does nothing. An empty string is still passed to URL.Open.
                    var url = notification.UIInfo.ValueOrNull("url")?.StringValue;
                    if (url != null)
                    {
                        DevKit.URL.Open(url);
                    }
                });

                UINotifications.Register("RevealFile", Shared, null, (NORSANEX.UINotification notif, DeviceItem item) =>
                {
                    var path = notif.UIInfo.ValueOrNull("path")?.StringValue;
                    if (path != null && path.Length > 0)
                    {
                        try
                        {
                            if (Directory.Exists(path))
                            {
                                Process.Start("explorer.exe", path);
                            } else
                            {
                                // For a file, Explorer's /select switch opens the containing
                                // folder with the file highlighted. The path is quoted so that
                                // spaces survive.
                                Process.Start("explorer.exe", $"/select,\"{path}\"");
                            }
                            
                        }
                        catch (Exception e)
                        {

                        }
                  
                    }
                });

                // The dialog handlers run on the application dispatcher captured at registration.
                // They reply only when the notification is waiting, and a cancelled dialog replies
                // with an empty string, so the waiting side always gets an answer.
                UINotifications.Register("ChooseFolder", Shared, App.Current?.Dispatcher, (NORSANEX.UINotification notification, DeviceItem device) =>
                {
                    if (!notification.IsWaitingForReply) return;
                    var path = DialogBoxWindow.ShowFolderBrowserDialog(null, null) ?? string.Empty;
                    notification.reply(new NORSANEX.InfoValue(path));
                });

                UINotifications.Register("ChooseFileDestination", Shared, App.Current?.Dispatcher, (NORSANEX.UINotification notification, DeviceItem device) =>
                {
                    if (!notification.IsWaitingForReply) return;
                    // The suggested file name is passed through formatStringForPath before it goes
                    // to the save dialog. A missing name or extension becomes an empty string.
                    var filename = NORSANEXToolKit.formatStringForPath(notification.UIInfo.ValueOrNull("filename")?.StringValue ?? string.Empty, false);
                    var fileextension = notification.UIInfo.ValueOrNull("extension")?.StringValue ?? "";
                    var path = DialogBoxWindow.ShowSaveDialog(L10N.Localize("Save_UserConfirmation"), filename, fileextension, "") ?? string.Empty;
                    notification.reply(new NORSANEX.InfoValue(path));
                });


                UINotifications.Register("ChooseFile", Shared, App.Current?.Dispatcher, (NORSANEX.UINotification notification, DeviceItem device) =>
                {
                    if (!notification.IsWaitingForReply) return;
                    // Each non-empty extension becomes a description|pattern pair, and empty ones
                    // are dropped. For example, "zip" and "tar" give "*.zip|*.zip|*.tar|*.tar".
                    // With no list, the filter is empty.
                    var allowedExtensions = notification.UIInfo.ValueOrNull("allowedExtensions")?.ListValue?.CompactMap((o) =>
                    {
                        if (o.StringValue.Length == 0) return null;
                        return "*." + o.StringValue + "|*." + o.StringValue;
                    });
                    var filterString = "";
                    if (allowedExtensions != null && allowedExtensions.Count > 0)
                    {
                        filterString = string.Join("|", allowedExtensions);
                    }

                    var path = DialogBoxWindow.ShowOpenDialogForSingleFile("", "", filterString, null) ?? string.Empty;
                    notification.reply(new NORSANEX.InfoValue(path));
                });
            }
        }

        /// <summary>
        /// Drops the core subscription but keeps every registered entry, so a later StartObserving
        /// delivers to them again.
        /// </summary>
        public static void StopObserving()
        {
            if (Observer == null) return;
            Observer.RemoveAllNotifications();
            Observer = null;
        }

        /// <summary>
        /// Registers the same owner, dispatcher and callback under each name in the array.
        /// </summary>
        public static void Register(string[] names, object owner, Dispatcher dispatcher, Action<UINotification, DeviceItem> callback)
        {
            Array.ForEach(names, (name) =>
            {
                Register(name, owner, dispatcher, callback);
            });
        }

        public static void Register(string name, object owner, Dispatcher dispatcher, Action<UINotification, DeviceItem> callback)
        {
            Shared.AddObserver(name, owner, dispatcher, callback);
        }

        public static void Unregister(string[] names, object owner)
        {
            Array.ForEach(names, (name) =>
            {
                Unregister(name, owner);
            });
        }

        public static void Unregister(string name, object owner)
        {
            Shared.RemoveObserver(name, owner);
        }

        /// <summary>
        /// Duplicates are not checked. The same name and owner added twice gets called twice per
        /// notification.
        /// </summary>
        public void AddObserver(string name, object owner, Dispatcher dispatcher, Action<UINotification, DeviceItem> callback)
        {
            lock (Lock)
            {
                Observers.Add((name, new Weak<object>(owner), dispatcher, callback));
            }
        }

        /// <summary>
        /// Removes every entry with this name and this owner, compared by reference. It also
        /// removes every entry of any name whose owner has already been collected.
        /// </summary>
        public void RemoveObserver(string name, object owner)
        {
            lock (Lock)
            {
                Observers.RemoveAll((info) =>
                {
                    var target = info.owner.Target;
                    if (target == null) return true;
                    return name == info.name && owner == target;
                });
            }
        }

        /// <summary>
        /// Notifications that are not UINotification are ignored.
        /// </summary>
        private void HandleNotification(NORSANEX.Notification notification)
        {
            var uinotification = notification as NORSANEX.UINotification;
            if (uinotification != null)
            {
                HandleUINotification(uinotification);
            }
        }

        private void HandleUINotification(NORSANEX.UINotification notification)
        {
            // Stays null when the notification has no device. Callbacks then receive a null
            // DeviceItem.
            DeviceItem item = null;
            var device = notification.Device;
            if (device != null)
            {
                item = DeviceItemProvider.Shared.ItemForDevice(device);
            }
            // The matches are copied under the lock and called outside it. A callback that
            // registers or unregisters, or that blocks on another dispatcher, then never runs
            // while the list is locked.
            var observers = default(List<(string name, Weak<object> owner, Dispatcher dispatcher, Action<UINotification, DeviceItem> callback)>);
            lock (Lock)
            {
                observers = Observers.Where((info) =>
                {
                    return info.name == notification.Identifier;
                }).ToList();
            }
            observers.ForEach((info) =>
            {
                var dispatcher = info.dispatcher;
                if (dispatcher != null)
                {
                    // Invoke blocks until the callback finishes. The dialog handlers have
                    // therefore replied before dispatch moves on to the next entry.
                    dispatcher.Invoke(() =>
                    {
                        info.callback(notification, item);
                    });
                }
                else
                {
                    info.callback(notification, item);
                }
            });
        }
    }
}
