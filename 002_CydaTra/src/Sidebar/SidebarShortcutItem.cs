using CydaTra.Datasets.BaseClasses;

namespace CydaTra.Sidebar
{
    using DMFramework;
    using CydaTra.Datasets;
    using CydaTra.Datasets.Shortcuts;

    /// <summary>Represents a custom shortcut in the sidebar hierarchy.</summary>
    public class SidebarShortcutItem : SidebarItem
    {
        /// <summary>Gets or sets the shortcut.</summary>
        /// <value>The shortcut.</value>
        public Shortcut Shortcut { get; set; }

        /// <summary>Initializes a new instance of the <see cref="SidebarShortcutItem" /> class.</summary>
        public SidebarShortcutItem() : base()
        {
        }
    }
}
