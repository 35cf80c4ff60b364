/*
 * A toolbar button that either runs a command looked up by name in the shared command dispatcher
 * or, when built with children, opens a context menu listing them. Whether labels show follows the
 * showToolbarButtonsLabels setting, which is read on Load and kept in sync by a settings
 * PropertyChanged handler attached on Load and detached on Unload. The tooltip follows the content
 * whenever the content is set to a string. The static constructor hands the type to
 * DP.InitializeProperties for its [DP] properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using ViewKit;
using BetterDP;
using CydaTra.Helpers;
using ContextMenu = System.Windows.Controls.ContextMenu;

namespace CydaTra {
    public class DatasetToolbarButton : ViewKit.Button, IControl {

        public DatasetToolbarButton() {
            // Subscribing on Load and unsubscribing on Unload keeps the static settings object
            // from holding this button through its event after the button leaves the tree.
            this.Loaded += OnLoad;
            this.Unloaded += OnUnload;
        }

        void OnLoad(object sender, RoutedEventArgs e) {
            ShowLabels = Properties.Settings.Default.showToolbarButtonsLabels;
            Properties.Settings.Default.PropertyChanged += OnDefaultPropertyChanged;
        }
        void OnUnload(object sender, RoutedEventArgs e) {
            Properties.Settings.Default.PropertyChanged -= OnDefaultPropertyChanged;
        }
        /// <summary>
        /// Runs for a change to any setting, not only the labels one, and simply reads the current
        /// value again each time.
        /// </summary>
        void OnDefaultPropertyChanged(object sender, PropertyChangedEventArgs e) {
            ShowLabels = Properties.Settings.Default.showToolbarButtonsLabels;
        }

        public DatasetToolbarButton(string label, CommandInfo action) : this() {
            Content=label;
            ToolTip=label;
            Command=ApplicationCommands.Shared.Dispatcher[action.Name];
        }

        public DatasetToolbarButton(string label, UISymbol symbol, CommandInfo action) : this() {
            Content=label;
            ToolTip=label;
            Icon=symbol.Icon;
            Command=ApplicationCommands.Shared.Dispatcher[action.Name];
        }

        /// <summary>
        /// A menu button has no Command of its own; its Click opens the menu of children instead.
        /// </summary>
        public DatasetToolbarButton(string label, UISymbol symbol, List<DatasetToolbarButton> children, Action<ContextMenu> menuOpen=null) : this() {
            Content=label;
            ToolTip=label;
            Icon=symbol.Icon;
            Children=children;
            MenuOpen=menuOpen;
            Click += this.ShowMenu;
        }

        [DP] public Icon Icon { get => this.Get<Icon>(); set => this.Set(value); }
        [DP] public List<DatasetToolbarButton> Children { get => this.Get<List<DatasetToolbarButton>>(); set => this.Set(value); }
        [DP] public bool ShowLabels { get => this.Get<bool>(); set => this.Set(value); }

        private Action<ContextMenu> MenuOpen;

        /// <summary>
        /// Uses the ContextMenu assigned from outside, or one made on the first click. Each child
        /// is an entry with its label and command, run from this button as the child would be.
        /// MenuOpen runs after opening so it can adjust the shown menu.
        /// </summary>
        void ShowMenu(object sender, RoutedEventArgs e) {
            var menu = this.ContextMenu ?? (this.ContextMenu = new ViewKit.ContextMenu());
            // The items are rebuilt from the current Children on every click, so changes to the
            // list between clicks show up; CommandTarget=this routes each child's command from
            // this button.
            menu.ItemsSource=Children.Select(child => new ViewKit.MenuItem { Header=child.Content, Command=child.Command, CommandTarget=this }).ToList();
            menu.PlacementTarget=this;
            menu.IsOpen=true;
            MenuOpen?.Invoke(menu);
        }

        /// <summary>
        /// Whenever Content becomes a string, that string is copied into ToolTip; other content
        /// leaves ToolTip as it was.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
            if(e.Property.Name=="Content") {
                if(Content is string ContentString) { ToolTip=ContentString; }
            }
        }
        static DatasetToolbarButton() {
            DP.InitializeProperties(typeof(DatasetToolbarButton));
        }
    }
}
