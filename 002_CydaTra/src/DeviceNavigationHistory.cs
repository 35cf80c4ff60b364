/*
 * Keeps a back/forward history of device pages shown in the main window's detail area, for one
 * device at a time. Each entry pairs an identifier with a factory that builds a fresh
 * DeviceViewController. Push records entries, and Back and Next move Index and install a rebuilt
 * controller. Both Back and Next set IgnoreNextPush so that the next Push call is dropped instead
 * of recorded. The history resets when the detail controller stops being a DeviceViewController or
 * a push arrives for a different device. CanGoBack and CanGoForward are exposed for binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BetterDP;

namespace CydaTra
{
    public class DeviceNavigationHistory : DependencyObject
    {
        /// <summary>
        /// A lazily created singleton, built the first time Shared is read.
        /// </summary>
        private static readonly Lazy<DeviceNavigationHistory> Instance = new Lazy<DeviceNavigationHistory>(() =>
        {
            return new DeviceNavigationHistory();
        });

        public static DeviceNavigationHistory Shared
        {
            get
            {
                return Instance.Value;
            }
        }

        static DeviceNavigationHistory()
        {
            DP.InitializeProperties(typeof(DeviceNavigationHistory));
        }

        private DeviceNavigationHistory()
        {
            // If App.Current or its controller is null here, MainWindowController stays null and
            // every later Push just resets.
            MainWindowController = App.Current?.MainWindowController;
            if (MainWindowController is { } controller)
            {
                controller.OnDetailViewControllerChanged += () =>
                {
                    // This handler is subscribed once for the singleton's lifetime. Switching to
                    // any non-device page wipes the history.
                    if (MainWindowController?.DetailViewController is not DeviceViewController)
                    {
                        Reset();
                    }
                };
            }
        }

        /// <summary>
        /// IgnoreNextPush is left unchanged by a reset.
        /// </summary>
        private void Reset()
        {
            Actions = new List<(string, Func<DeviceViewController>)>();
            Index = 0;
            CanGoBack = false;
            CanGoForward = false;
            Item = null;
            OneShot = false;
        }

        [DP]
        public bool CanGoBack
        {
            get => this.Get<bool>("CanGoBack");
            set => this.Set(value, "CanGoBack");
        }

        [DP]
        public bool CanGoForward
        {
            get => this.Get<bool>("CanGoForward");
            set => this.Set(value, "CanGoForward");
        }

        private List<(string, Func<DeviceViewController>)> Actions = new List<(string, Func<DeviceViewController>)>();
        /// <summary>
        /// Index counts the entries up to and including the current page, so the current page is
        /// Actions[Index - 1] and 0 means empty.
        /// </summary>
        private int Index = 0;
        private MainWindowController MainWindowController;
        private DeviceItem Item;
        private bool IgnoreNextPush = false;
        /// <summary>
        /// True while the last entry was pushed as PushStyle.OneShot. The next Push or Back drops
        /// that entry.
        /// </summary>
        private bool OneShot = false;

        public enum PushStyle
        {
            Normal,
            OneShot
        }

        public void Push(
            string identifier,
            PushStyle style,
            Func<DeviceViewController> action)
        {
            if (IgnoreNextPush)
            {
                IgnoreNextPush = false;
                return;
            }
            if (MainWindowController is not { } windowController)
            {
                Reset();
                return;
            }
            if (windowController.DetailViewController is not DeviceViewController deviceViewController)
            {
                Reset();
                return;
            }
            var item = deviceViewController.Item;
            if (item == null)
            {
                Reset();
                return;
            }
            // For a new device, the history restarts with a "summary" entry at Index 1. A
            // following Push("summary", Normal) then matches it and returns, so the summary is not
            // listed twice.
            if (item.Device.uid() != Item?.Device.uid())
            {
                Reset();
                Actions.Add(("summary", () => new DeviceViewController(item, DeviceViewController.DevicePage.Summary)));
                Index += 1;
                Item = item;
            }
            // A pending one-shot entry is discarded before the new push, so it never stays in the
            // history behind another page.
            if (OneShot)
            {
                if (Actions.Count > 0)
                {
                    Actions.RemoveAt(Actions.Count - 1);
                }
                Index -= 1;
                OneShot = false;
            }
            // Pushing the current identifier again is ignored unless the style is OneShot.
            if (identifier == Actions.ElementAtOrDefault(Index - 1).Item1 && style != PushStyle.OneShot)
            {
                return;
            }
            OneShot = style == PushStyle.OneShot;
            // Forward entries are dropped. For example, with [summary, apps, photos] and Index 2
            // after one Back, Push("music") gives [summary, apps, music] with Index 3.
            Actions = new List<(string, Func<DeviceViewController>)>(Actions.Take(Index));
            Index += 1;
            CanGoBack = Index > 1;
            CanGoForward = false;
            Actions.Add((identifier, action));
        }

        /// <summary>
        /// Example: from [summary, apps, sheet] with Index 3, where sheet was one-shot, Back shows
        /// apps at Index 2, removes sheet and turns CanGoForward off.
        /// </summary>
        public void Back()
        {
            if (Index <= 1)
            {
                NSSound.Beep();
                return;
            }
            // This is set before the rebuilt controller is installed, so the next Push is skipped
            // instead of truncating the history.
            IgnoreNextPush = true;
            Index -= 1;
            CanGoBack = Index > 1;
            CanGoForward = true;
            if (MainWindowController is { } windowController)
            {
                // Item2 builds a new controller each time, so the page is not reused from its
                // earlier visit.
                windowController.DetailViewController = Actions[Index - 1].Item2();
            }
            if (OneShot)
            {
                if (Actions.Count > 0)
                {
                    Actions.RemoveAt(Actions.Count - 1);
                }
                CanGoForward = false;
            }
            OneShot = false;
        }

        public void Next()
        {
            // With Index equal to Count, the current page is the last entry and there is nothing
            // to go forward to.
            if (Index >= Actions.Count)
            {
                NSSound.Beep();
                return;
            }
            IgnoreNextPush = true;
            Index += 1;
            CanGoBack = true;
            CanGoForward = Index < Actions.Count;
            if (MainWindowController is { } windowController)
            {
                windowController.DetailViewController = Actions[Index - 1].Item2();
            }
        }
    }
}
