using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace CydaTra.Registration {
    /// <summary>
    /// Shows the last page of a stack: Push adds and shows a page, Pop goes back to the one
    /// before, Reset replaces the whole stack.
    /// </summary>
    public class NavigationControl : ContentControl {
        readonly List<UserControl> Pages = new List<UserControl>();

        public void Push(UserControl page) {
            Pages.Add(page);
            Content = page;
        }

        public void Pop() {
            if (Pages.Count == 0) { return; }
            Pages.RemoveAt(Pages.Count - 1);
            Content = Pages.LastOrDefault();
        }

        public void Reset(List<UserControl> pages) {
            Pages.Clear();
            Pages.AddRange(pages);
            Content = Pages.LastOrDefault();
        }
    }
}
