/*
 * Turns a context menu declared with child items into a list that code can use: the first read of
 * MenuItems empties the menu's own Items into a private list, keeping order. On the way, each
 * context-menu command is swapped for its general counterpart, looked up by name in the shared
 * dispatcher. Separators pass unchanged, and a few general commands are accepted as they are. Any
 * other child type or command throws ArgumentException.
 */
using NORSANEX;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;

namespace CydaTra.Datasets.BaseClasses
{
    // Inside the namespace, so that Shared names the shared commands rather than the CydaTra.Shared namespace.
    using static CydaTra.ApplicationCommands;

  /// <summary>
  /// A context menu whose items are moved out on demand rather than shown from its own Items
  /// collection.
  /// </summary>
  public class ContextMenuController : ViewKit.ContextMenu
  {
    public String Identifier { get; set; }
    /// <summary>
    /// Does nothing in this class; because it is virtual, a derived menu can override it.
    /// </summary>
    public virtual void ContextMenuControllerOpening()
    {

    }

    /// <summary>
    /// Stays null until MenuItems is first read, and that first read is what moves the items.
    /// </summary>
    private List<object> _MenuItems;

    /// <summary>
    /// Set to true by the first read of MenuItems; nothing shown here sets it back.
    /// </summary>
    public Boolean IsExternalized { get; private set; }

    public List<object> MenuItems
    {
      get
      {
        // Runs only once, because the list is non-null afterwards, even if it ends up empty.
        if (_MenuItems == null)
        {
          IsExternalized = true;

          _MenuItems = new List<object>();

          object menuItem;

          // The count is taken first because Items shrinks with each removal, so index 0 is always
          // the next item. With three items, the loop runs three times, leaves Items empty and
          // keeps the original order.
          int iCount = Items.Count;
          while (iCount-- > 0)
          {
            // Separators are stored without any command check.
            menuItem = Items[0];
            Items.RemoveAt(0);

            if (menuItem is Separator)
              _MenuItems.Add(menuItem);
            else
            {
              MenuItem mi = menuItem as MenuItem;
              // Any other child, such as a plain control, stops the move here, and the items after
              // it stay in Items.
              if (mi == null) {
                Debug.Log("ContextMenuController can contain only MenuItem's and Sparator's...");
                throw new ArgumentException("ContextMenuController can contain only MenuItem's and Sparator's...");
              }

              // Added before its command is checked; because the list holds this same object, the
              // command swap below also shows in the list.
              _MenuItems.Add(mi);

              //Next definitions(exchange commands) are only for intergiting IMazing.ContextMenus:
              //- right now for each context menu there is .Xaml & .cs files, 
              //  that's mean that in each context menu "command" property can be bound only directly to some IMazing.ApplicationCommand,
              //  it's not possible to define it in IMazing.ContextMenus
              //- that's why - here dispatcher is used
              if (mi.Command == Shared.Dispatcher[Shared.ContextMenuRefreshContentData.Name])
                mi.Command = Shared.Dispatcher[Shared.RefreshContentData.Name];
              else if (mi.Command == Shared.Dispatcher[Shared.ContextMenuOpen.Name])
                mi.Command = Shared.Dispatcher[Shared.Open.Name];
              else if (mi.Command == Shared.Dispatcher[Shared.ContextMenuOpenWith.Name])
                mi.Command = Shared.Dispatcher[Shared.OpenWith.Name];
              else if (mi.Command == Shared.Dispatcher[Shared.ContextMenuCopyToComputer.Name])
                mi.Command = Shared.Dispatcher[Shared.CopyToComputer.Name];
              else if (mi.Command == Shared.Dispatcher[Shared.ContextMenuCopyToDevice.Name])
                mi.Command = Shared.Dispatcher[Shared.CopyToDevice.Name];
              else if (mi.Command == Shared.Dispatcher[Shared.ContextMenuMediaCopyToFolder.Name])
                mi.Command = Shared.Dispatcher[Shared.MediaCopyToFolder.Name];
              else if (mi.Command == Shared.Dispatcher[Shared.ContextMenuMediaCopyToiTunes.Name])
                mi.Command = Shared.Dispatcher[Shared.MediaCopyToiTunes.Name];
              else if (mi.Command == Shared.Dispatcher[Shared.ContextMenuPrint.Name])
                mi.Command = Shared.Dispatcher[Shared.Print.Name];
              else if (mi.Command == Shared.Dispatcher[Shared.ContextMenuExportAsPDF.Name])
                mi.Command = Shared.Dispatcher[Shared.ExportAsPDF.Name];
              else if (mi.Command == Shared.Dispatcher[Shared.ContextMenuExportAsCSV.Name])
                mi.Command = Shared.Dispatcher[Shared.ExportAsCSV.Name];
              else if (mi.Command == Shared.Dispatcher[Shared.ContextMenuExportAsXLS.Name])
                mi.Command = Shared.Dispatcher[Shared.ExportAsXLS.Name];
              else if (mi.Command == Shared.Dispatcher[Shared.ContextMenuExportAsVCard.Name])
                mi.Command = Shared.Dispatcher[Shared.ExportAsVCard.Name];
              else if (mi.Command == Shared.Dispatcher[Shared.ContextMenuExportAttachments.Name])
                mi.Command = Shared.Dispatcher[Shared.ExportAttachments.Name];
              else if (mi.Command == Shared.Dispatcher[Shared.ContextMenuCopyToContactDesktopApp.Name])
                mi.Command = Shared.Dispatcher[Shared.CopyToContactDesktopApp.Name];

              else if (
                mi.Command != Shared.Dispatcher[Shared.SwitchStorageView.Name] &&
                mi.Command != Shared.Dispatcher[Shared.ShowBrowserOptions.Name] &&
                mi.Command != Shared.Dispatcher[Shared.GetInfo.Name] &&
                mi.Command != Shared.Dispatcher[Shared.DeleteSelectedItems.Name] &&
                mi.Command != Shared.Dispatcher[Shared.Rename.Name] &&
                mi.Command != Shared.Dispatcher[Shared.NewFolder.Name] &&
                mi.Command != Shared.Dispatcher[Shared.NewShortcut.Name] &&
                mi.Command != Shared.Dispatcher[Shared.ShowAllApps.Name] &&
                mi.Command != Shared.Dispatcher[Shared.ShowHiddenFiles.Name] &&
                mi.Command != Shared.Dispatcher[Shared.CopyToDevice.Name]
                )
              {
                // Reached when the command matches none of the context-menu commands and none of
                // the accepted general ones. A null command also ends here, because the
                // null-conditional call then yields the message "Unknown MenuItem's command:
                // ''[Unnamed]".
                var cmd = mi.Command as RoutedCommand;
                var error = "Unknown MenuItem's command: '" + mi.Command?.ToString() + "'[" + (cmd != null ? cmd.Name : "Unnamed") + "]";
                Debug.Log(error);
                throw new ArgumentException(error);
              }
            }
          }
        }

        // Later reads return this same list without looking at Items again.
        return _MenuItems;
      }
    }

  }
}
