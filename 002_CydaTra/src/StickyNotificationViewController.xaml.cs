/*
 * Shows a message dialog as a sticky, non-modal notification with one or two buttons, one
 * notification at a time. The static ActiveController and PendingControllers form a queue that is
 * changed only inside dispatcher callbacks. A new notification shows at once when none is active
 * and is appended otherwise, and closing the active one shows the next. While a notification is
 * visible or queued, its DialogBoxData stays waiting until a button click, an auto-dismiss or the
 * fallback releases it.
 */
using BetterDP;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using ViewKit;

namespace CydaTra
{
    using NORSANEX;

    public partial class StickyNotificationViewController : System.Windows.Controls.UserControl
    {
        [DP] private string Title { get => this.Get<string>(); set => this.Set(value); }
        [DP] private string Message { get => this.Get<string>(); set => this.Set(value); }
        [DP] private ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
        [DP] private string Button1 { get => this.Get<string>(); set => this.Set(value); }
        [DP] private string Button2 { get => this.Get<string>(); set => this.Set(value); }

        public static bool ShowDialogBoxDataAsNotification(NORSANEX.DialogBoxData data, object sender, Action fallback)
        {
            // Returns false without side effects when the data does not prefer notifications, has
            // checkbox text or is not a plain message. It also returns false when the constructor
            // throws.
            if (!data.preferNotifications() || data.checkBoxText().Length > 0 || data.kind() != DialogBoxData.Kind.KindMessage)
            {
                return false;
            }

            try
            {
                var controller = new StickyNotificationViewController(data, sender, fallback);

                // The data starts waiting before the dispatcher call, so it is already waiting
                // whether the notification is shown now or queued.
                data.wait(true);

                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                {
                    if (ActiveController == null)
                    {
                        ActiveController = controller;
                        controller.ShowWindow();
                    }
                    else
                    {
                        PendingControllers.Add(controller);
                    }

                    // Queued notifications also get a timer, so a queued notification can be
                    // auto-dismissed before it is ever shown, and CloseWindow then removes it from
                    // the queue.
                    controller.InstallAutoDismissTimer();
                }));
                return true;
            }
            catch { }
            return false;
        }

        static StickyNotificationViewController()
        {
            DP.InitializeProperties(typeof(StickyNotificationViewController));
        }

        object AutoDismissLock = new object();

        static StickyNotificationViewController ActiveController = null;
        static readonly List<StickyNotificationViewController> PendingControllers = new List<StickyNotificationViewController>();
        StickyNotificationViewContainer Container;
        DialogBoxData Data;
        Action Fallback;
        System.Windows.Threading.DispatcherTimer AutoDismissTimer;

        private StickyNotificationViewController(NORSANEX.DialogBoxData data, object sender, Action fallback)
        {
            Data = data;
            Title = data.title();
            Message = data.messageText();
            Icon = ViewKit.Image.ImageNamed(data.image()) ?? ViewKit.Image.ImageNamed("iMazing3");
            // The fallback moves to the UI thread, turns off the notification preference, runs the
            // caller's fallback, releases the wait and advances the queue, so a failed show does
            // not block later notifications.
            Fallback = () =>
            {
                (Application.Current)?.Dispatcher.BeginInvoke((Action)(() =>
                {
                    data.preferNotifications(false);
                    fallback();
                    data.wait(false);
                    ShowNextController();
                }));
            };

            Container = new StickyNotificationPopupController(this);

            // Button labels are looked up under keys 1 and 2. Any count other than 1 or 2, or a
            // missing or null label, throws NotSupportedException, which
            // ShowDialogBoxDataAsNotification turns into false.
            if (data.buttons().Count == 1)
            {
                if (!data.buttons().TryGetValue(1, out var button1) || button1 == null)
                {
                    throw new NotSupportedException();
                }
                Button1 = button1;
            }
            else if (data.buttons().Count == 2)
            {
                if (!data.buttons().TryGetValue(1, out var button1) || !data.buttons().TryGetValue(2, out var button2) || button1 == null || button2 == null)
                {
                    throw new NotSupportedException();
                }
                Button1 = button1;
                Button2 = button2;
            }
            else
            {
                throw new NotSupportedException();
            }
            InitializeComponent();

            if (sender is NORSANEX.Device device)
            {
                DeviceIcon.Icon(device, Dispatcher, icon => Icon = icon);
            }
        }

        public void ShowWindow()
        {
            Container.ShowNotification(Fallback);
        }

        void Button1Action(object sender, RoutedEventArgs e)
        {
            Data.clickedButton(1);
            CloseWindow();
        }

        void Button2Action(object sender, RoutedEventArgs e)
        {
            Data.clickedButton(2);
            CloseWindow();
        }

        void CloseWindow()
        {
            AutoDismissTimer?.Stop();
            AutoDismissTimer = null;

            Data.wait(false);

            // Only the active notification hides its container and advances the queue; a queued
            // one is just removed from the pending list.
            if (ActiveController == this)
            {
                Container.HideNotification();
                ShowNextController();
            }
            else
            {
                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                {
                    PendingControllers.RemoveAll(o => o == this);
                }));
            }
        }

        static void ShowNextController()
        {
            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                // For example, with A active and B and C pending, closing A makes B active and
                // leaves C pending. An empty list sets ActiveController to null, so the next new
                // notification shows at once.
                if (PendingControllers.FirstOrDefault() is StickyNotificationViewController next)
                {
                    ActiveController = next;
                    PendingControllers.RemoveAt(0);
                    next.ShowWindow();
                }
                else
                {
                    ActiveController = null;
                }
            }));
        }

        void InstallAutoDismissTimer()
        {
            var timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = TimeSpan.FromSeconds(1);
            timer.Tick += (o, e) =>
            {
                CheckAutoDismiss();
            };
            AutoDismissTimer = timer;
            timer.Start();
        }

        void CheckAutoDismiss()
        {
            // Each tick starts a new thread, and TryEnter makes a tick skip its check while an
            // earlier check still holds the lock, so slow checks do not pile up. Invoke blocks the
            // worker until CloseWindow has run on the UI thread and stopped the timer.
            new Thread(() =>
            {
                if (!Monitor.TryEnter(AutoDismissLock))
                {
                    return;
                }

                if (Data.canBeAutomaticallyDismissed())
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        CloseWindow();
                    }));
                }

                Monitor.Exit(AutoDismissLock);
            }).Start();
        }
    }
}
