using System.Windows;
using System.Windows.Controls;

namespace CydaTra.Datasets.BaseClasses.Dragging
{
    /// <summary>
    /// Drops on a list: the drop target is the list item under the mouse.
    /// </summary>
    public class ListBoxDropHelper : DropHelper<ListBox, ListBoxItem>
    {
        public ListBoxDropHelper(ListBox listBox, string[] dataFormats, DragDropEffects effects)
            : base(listBox, dataFormats, effects)
        {
        }
    }
}
