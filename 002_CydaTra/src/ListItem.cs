/*
 * Bindable list entry with a title, an optional subtitle, icons and an Action, plus display flags
 * such as Enabled, Status, IsGroup and IsHighlighted. Every constructor chains into the
 * five-argument one, passing null for any value left out. The remaining properties keep their
 * declared defaults until a caller sets them.
 */
using System;
using System.Windows;

using BetterDP;

namespace CydaTra
{
    public class ListItem : DependencyObject, ViewKit.IDisplayable
    {
        public ListItem(string title) : this(title, null, null, null, null) { }
        public ListItem(string title, Action action) : this(title, null, null, null, action) { }
        public ListItem(string title, ViewKit.UISymbol icon) : this(title, null, icon, null, null) { }
        public ListItem(string title, ViewKit.UISymbol icon, ViewKit.UISymbol selectedIcon) : this(title, null, icon, selectedIcon, null) { }
        public ListItem(string title, ViewKit.UISymbol icon, Action action) : this(title, null, icon, null, action) { }
        public ListItem(string title, ViewKit.UISymbol icon, ViewKit.UISymbol selectedIcon, Action action) : this(title, null, icon, selectedIcon, action) { }
        public ListItem(string title, string subtitle, ViewKit.UISymbol icon, Action action) : this(title, subtitle, icon, null, action) { }
        /// <summary>
        /// Properties are initialized before the five assignments. Title, Subtitle, Icon,
        /// SelectedIcon and Action are always assigned here, even when the value is null.
        /// </summary>
        public ListItem(string title, string subtitle, ViewKit.UISymbol icon, ViewKit.UISymbol selectedIcon, Action action)
        {
            this.InitializeProperties();

            Title = title;
            Subtitle = subtitle;
            Icon = icon;
            SelectedIcon = selectedIcon;
            Action = action;
        }

        [DP(DefaultValue = "")]
        public string Title { get => this.Get<string>("Title"); set => this.Set(value, "Title"); }

        [DP]
        public string Subtitle { get => this.Get<string>("Subtitle"); set => this.Set(value, "Subtitle"); }

        /// <summary>
        /// No constructor sets Enabled, so entries start enabled unless a caller turns this off.
        /// </summary>
        [DP(DefaultValue = true)]
        public bool Enabled { get => this.Get<bool>("Enabled"); set => this.Set(value, "Enabled"); }

        /// <summary>
        /// Nullable, so an entry shows no status by default.
        /// </summary>
        [DP(DefaultValue = null)]
        public ViewKit.DisplayableStatus? Status { get => this.Get<ViewKit.DisplayableStatus?>("Status"); set => this.Set(value, "Status"); }

        [DP]
        public bool IsGroup { get => this.Get<bool>("IsGroup"); set => this.Set(value, "IsGroup"); }

        [DP]
        public bool IsHighlighted { get => this.Get<bool>("IsHighlighted"); set => this.Set(value, "IsHighlighted"); }

        [DP]
        public Action Action { get => this.Get<Action>("Action"); set => this.Set(value, "Action"); }

        [DP]
        public ViewKit.UISymbol Icon { get => this.Get<ViewKit.UISymbol>("Icon"); set => this.Set(value, "Icon"); }

        [DP]
        public ViewKit.UISymbol SelectedIcon { get => this.Get<ViewKit.UISymbol>("SelectedIcon"); set => this.Set(value, "SelectedIcon"); }

        [DP]
        public ViewKit.UISymbol AccessoryIcon { get => this.Get<ViewKit.UISymbol>("AccessoryIcon"); set => this.Set(value, "AccessoryIcon"); }

        [DP]
        public string AccessoryText { get => this.Get<string>("AccessoryText"); set => this.Set(value, "AccessoryText"); }

        /// <summary>
        /// Lets a caller attach any object to the entry; nothing in this class reads it.
        /// </summary>
        [DP]
        public object RepresentedObject { get => this.Get<object>("RepresentedObject"); set => this.Set(value, "RepresentedObject"); }
    }
}
