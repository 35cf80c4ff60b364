/*
 * Holds the data for one discover tile: title, text, icon, an enabled flag and one of two
 * callbacks. Constructors taking an Action<DeviceItem> set Action, and those taking a plain Action
 * set CustomAction. The row controller shows a SelectConnectedDeviceWizardWindowController when
 * Action is non-null and otherwise calls CustomAction. Overloads without an enabled argument pass
 * true, and the section controller drops tiles whose Enabled is false.
 */
using System;
using System.Windows;
using System.Windows.Media;
using BetterDP;
using ViewKit;

namespace CydaTra
{    
    public class HomeDiscoverItem : DependencyObject
    {
        [DP] public string Title { get => this.Get<string>(); set => this.Set(value); }

        [DP] public string Text { get => this.Get<string>(); set => this.Set(value); }

        [DP] public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }

        /// <summary>
        /// Only the Action&lt;DeviceItem&gt; overloads set this, and they leave CustomAction
        /// unassigned.
        /// </summary>
        [DP] public Action<DeviceItem> Action { get => this.Get<Action<DeviceItem>>(); set => this.Set(value); }

        [DP] public Action CustomAction { get => this.Get<Action>(); set => this.Set(value); }

        [DP] public bool Enabled { get => this.Get<bool>(); set => this.Set(value); }

        static HomeDiscoverItem()
        {
            DP.InitializeProperties(typeof(HomeDiscoverItem));
        }
        
        public HomeDiscoverItem(string title, string label, System.Drawing.Icon icon, Action<DeviceItem> actionHandler)
        : this(title, label, icon, true, actionHandler) { }
        public HomeDiscoverItem(string title, string text, System.Drawing.Icon icon, bool enabled, Action<DeviceItem> action)
        {
            this.Title = title;
            this.Text = text;
            // A System.Drawing icon is converted to an ImageSource by Imaging.BestBitmapFrame with
            // a requested size of 2 × 256 = 512. A null icon leaves Icon null.
            this.Icon = icon != null ? Imaging.BestBitmapFrame(icon, 2d * 256d) : null;
            this.Enabled = enabled;
            this.Action = action;
        }

        public HomeDiscoverItem(string title, string text, ImageSource icon, Action<DeviceItem> action)
        : this(title, text, icon, true, action) { }
        public HomeDiscoverItem(string title, string text, ImageSource icon, bool enabled, Action<DeviceItem> action)
        {
            this.Title = title;
            this.Text = text;
            this.Icon = icon;
            this.Enabled = enabled;
            this.Action = action;
        }

        public HomeDiscoverItem(string title, string text, System.Drawing.Icon icon, Action customAction)
        : this(title, text, icon, true, customAction) { }
        /// <summary>
        /// Works like the device-action overload above, except that the callback goes to
        /// CustomAction and Action is left unassigned.
        /// </summary>
        public HomeDiscoverItem(string title, string text, System.Drawing.Icon icon, bool enabled, Action customAction)
        {
            this.Title = title;
            this.Text = text;
            this.Icon = icon != null ? Imaging.BestBitmapFrame(icon, 2d * 256d) : null;
            this.Enabled = enabled;
            this.CustomAction = customAction;
        }

        public HomeDiscoverItem(string title, string text, ImageSource icon, Action customAction)
        : this(title, text, icon, true, customAction) { }
        public HomeDiscoverItem(string title, string text, ImageSource icon, bool enabled, Action customAction)
        {
            this.Title = title;
            this.Text = text;
            this.Icon = icon;
            this.Enabled = enabled;
            this.CustomAction = customAction;
        }
    }
}
