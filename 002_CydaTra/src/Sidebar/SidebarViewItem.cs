/*
 * Tree item for the sidebar that makes WPF generate SidebarViewItem containers at every nesting
 * level, and adds an IsActive flag. SetSelected selects the item through TreeViewItem's non-public
 * Select method, then asks the enclosing SidebarView to mark the path to it active.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using NORSANEX;
using CydaTra.Datasets.Browser;

namespace CydaTra.Sidebar
{
    public class SidebarViewItem : TreeViewItem
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new SidebarViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is SidebarViewItem;
        }
        
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register("IsActive", typeof(bool), typeof(SidebarViewItem), new PropertyMetadata(false));

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        public SidebarViewItem ParentItem
        {
            get
            {
                // Null when the owning ItemsControl is not a SidebarViewItem, as for items owned
                // directly by the tree.
                return ItemsControl.ItemsControlFromItemContainer(this) as SidebarViewItem;
            }
        }

        public void SetSelected(bool select)
        {
            try
            {
                typeof(TreeViewItem).GetMethod("Select",
                        System.Reflection.BindingFlags.Instance |
                        System.Reflection.BindingFlags.NonPublic).Invoke(this, new object[] { select });
            }
            catch (Exception ex)
            {
                // When the reflective call fails, the error is logged and the active path is left
                // unchanged.
                Debugging.Obbevik.Error("Exception: " + ex, new object[0]);
                return;
            }

            this.GetVisualAncestorOfType<SidebarView>(1).SetActiveForPathToItem(this);
        }
    }
}
