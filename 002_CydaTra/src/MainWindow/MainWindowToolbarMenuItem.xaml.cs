/*
 * Toolbar item that shows a drop-down menu instead of a plain button, so its Button property is
 * null. Callers fill the menu with SetMenuItems, and the item raises a bubbling SubmenuOpened
 * routed event when its menu opens.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using NORSANEX.UICustom;

namespace CydaTra.MainWindow
{
    public partial class MainWindowToolbarMenuItem : ToolbarItem 
    {
        public static readonly RoutedEvent SubmenuOpenedEvent = EventManager.RegisterRoutedEvent("SubmenuOpened", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MainWindowToolbarMenuItem));

        public event RoutedEventHandler SubmenuOpened { add { AddHandler(SubmenuOpenedEvent, value); } remove { RemoveHandler(SubmenuOpenedEvent, value); } }

        private void RaiseSubmenuOpenedEvent()
        {
            var newEventArgs = new RoutedEventArgs(MainWindowToolbarMenuItem.SubmenuOpenedEvent);
            base.RaiseEvent(newEventArgs);
        }

        #region construction

        public MainWindowToolbarMenuItem() 
        {
            InitializeComponent();
        }

        #endregion

        public override Button Button
        {
            get { return null; }
        }

        /// <summary>
        /// Replaces rather than appends: the menu is cleared first, so an empty list leaves it
        /// empty.
        /// </summary>
        public void SetMenuItems(List<object> items)
        {
            _MenuItem.Items.Clear();
            foreach (var item in items)
                _MenuItem.Items.Add(item);
        }

        /// <summary>
        /// Counts submenu opens minus closes, and SubmenuOpened is raised only while the count is
        /// zero. For example, an open at 0 raises the event and moves to 1, a further open at 1
        /// moves to 2 silently, and two closes return it to 0.
        /// </summary>
        private int _SubmenuOpenCount = 0;

        private void _OnSubmenuOpened(object sender, RoutedEventArgs e)
        {
            if (_SubmenuOpenCount == 0)
                this.RaiseSubmenuOpenedEvent();

            // Both handlers mark the menu's own open and close events handled, so they stop at
            // this item.
            e.Handled = true;
            _SubmenuOpenCount++;
        }

        /// <summary>
        /// The button over the menu opens its submenu; SubmenuOpened then fills it.
        /// </summary>
        private void _OnButtonClicked(object sender, RoutedEventArgs e)
        {
            _MenuItem.IsSubmenuOpen = true;
        }

        private void _OnSubmenuClosed(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            _SubmenuOpenCount--;
        }
    }
}
