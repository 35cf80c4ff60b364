using System.Windows;
using System.Windows.Controls;

namespace CydaTra.Datasets.BaseClasses.Dragging
{
    /// <summary>
    /// Drops on a tree: the drop target is the tree item under the mouse.
    /// </summary>
    public class TreeViewDropHelper : DropHelper<TreeView, TreeViewItem>
    {
        public TreeViewDropHelper(TreeView treeView, string[] dataFormats, DragDropEffects effects)
            : base(treeView, dataFormats, effects)
        {
        }
    }
}
