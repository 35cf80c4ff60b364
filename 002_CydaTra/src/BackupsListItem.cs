/*
 * Sidebar list entry whose accessory text shows how many non-physical standard iOS devices and
 * classic iPods the shared device provider lists, recounted each time the provider's content
 * changes.
 */
using System;
using System.Linq;
using ViewKit;

namespace CydaTra
{
    internal class BackupsListItem : ListItem
    {
        public BackupsListItem(string title, UISymbol icon, Action action)
        : this(title, icon, null, action)
        { }
        public BackupsListItem(string title, UISymbol icon, UISymbol selectedIcon, Action action)
        : base(title, icon, selectedIcon, action) 
        {
            // The handler receives the item as self and skips the recount when self is null.
            DeviceItemProvider.Shared.OnContentChanged += Weak.EventHandler<BackupsListItem>(this, (self,o, e) =>
            {
                self?.UpdateAccessoryText();
            });
            this.UpdateAccessoryText();
        }

        private void UpdateAccessoryText()
        {
            this.AccessoryText = DeviceItemProvider.Shared.NonPhysicalIOSStandardDevicesAndClassiciPods.View.OfType<object>().Count().ToString();
        }
    }
}
