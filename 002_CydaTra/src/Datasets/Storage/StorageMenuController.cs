/*
 * Relabels the entries of a storage context menu each time it opens, so that each header names the
 * item the command would act on. On opening, the menu asks the StorageContentSelector delegate for
 * the current selection of file and folder nodes and keeps it for that pass. Each top-level menu
 * item is then matched by its command against the shared command dispatcher, and its header is set
 * from a localized string that includes the selected file or folder name, shortened to a fixed
 * length. The browser-options submenu instead gets toggle labels that are read from the saved
 * settings.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using NORSANEX;

using CydaTra.Datasets.BaseClasses;
using CydaTra.Properties;
using static CydaTra.L10N;

namespace CydaTra.Datasets.Storage {
    // Inside the namespace, so that Shared names the shared commands rather than the CydaTra.Shared namespace.
    using static CydaTra.ApplicationCommands;

    public partial class StorageMenuController : ContextMenuController {
        /// <summary>
        /// Maximum length passed to TruncatedString for every file or folder name that is placed
        /// into a header.
        /// </summary>
        public const int FileNamesMaxLength = 36;

        /// <summary>
        /// Receives this controller and returns the selection to label against; when it is unset,
        /// opening falls back to an all-null selection, so every item gets its generic header.
        /// </summary>
        public Func<StorageMenuController, StorageContentSelection> StorageContentSelector {
            get; set;
        }

        /// <summary>
        /// Replaced on every opening and read only by _ValidateMenuItem during that same pass.
        /// </summary>
        StorageContentSelection _CurrentSelection;

        public StorageMenuController() {
            // Headers are therefore recomputed on every opening rather than once, so they follow
            // the selection at the moment the menu appears.
            Opened += _StorageMenuController_Opened;
            InitializeComponent();
        }

        void _StorageMenuController_Opened(object sender, RoutedEventArgs e) {
            ContextMenuControllerOpening();
        }

        /// <summary>
        /// Only direct MenuItem children are visited, and other entries are skipped; nested
        /// submenus are reached only through the browser-options case in LocalizeMenuItem.
        /// </summary>
        public override void ContextMenuControllerOpening() {
            if (StorageContentSelector == null) {
                Debug.Log("this.StorageContentSelector is null...");
                // A selection of nulls, not null itself, so LocalizeMenuItem still runs and picks
                // the unnamed headers instead of skipping the item.
                _CurrentSelection = new StorageContentSelection(null, null, null);
            } else {
                _CurrentSelection = StorageContentSelector(this);
            }

            // An externalized menu keeps its entries in MenuItems, otherwise they are the
            // control's own Items.
            if (IsExternalized) {
                foreach (var i in MenuItems) {
                    if (i is MenuItem m) {
                        _ValidateMenuItem(m);
                    }
                }
            } else {
                foreach (var i in Items) {
                    if (i is MenuItem m) {
                        _ValidateMenuItem(m);
                    }
                }
            }
        }

        void _ValidateMenuItem(MenuItem item) {
            LocalizeMenuItem(item, _CurrentSelection);
        }

        /// <summary>
        /// Each command group matches both the plain command and its context-menu variant, which
        /// are looked up by name in Shared.Dispatcher and compared by reference. The first match
        /// returns, and an item whose command matches no group keeps its current header.
        /// </summary>
        public static void LocalizeMenuItem(MenuItem item, StorageContentSelection contentSelection) {
            if (contentSelection == null) {
                Debug.Log("'contentSelction' cannot be null. (Skipping localization()");
                return;
            }

            var cmd = item.Command;

            // Example: a folder node whose LocalizedName is "Photos" gives RefreshX_UserAction
            // with location "Photos", and a null LocalizedName inserts an empty string.
            if (cmd == Shared.Dispatcher[Shared.RefreshContentData.Name]
              || cmd == Shared.Dispatcher[Shared.ContextMenuRefreshContentData.Name]) {
                if (contentSelection.FolderNode != null) {
                    item.Header = Localize("RefreshX_UserAction", new() {
                        { "location", contentSelection.FolderNode.LocalizedName?.TruncatedString(StringTruncatingStyle.APFSFilename, FileNamesMaxLength) ?? "" },
                    });
                } else {
                    item.Header = Localize("Refresh_UserAction");
                }

                return;
            }

            // Open names the selected file, while Refresh and Copy to Device name the selected
            // folder.
            if (cmd == Shared.Dispatcher[Shared.Open.Name]
                || cmd == Shared.Dispatcher[Shared.ContextMenuOpen.Name]) {
                if (contentSelection.FileNode != null) {
                    item.Header = Localize("OpenX_UserAction", new() {
                        { "fileName", contentSelection.FileNode.LocalizedName?.TruncatedString(StringTruncatingStyle.APFSFilename, FileNamesMaxLength) ?? "" },
                    });
                } else {
                    item.Header = Localize("Open(Finder)_UserAction");
                }

                return;
            }

            if (cmd == Shared.Dispatcher[Shared.CopyToComputer.Name]
                || cmd == Shared.Dispatcher[Shared.ContextMenuCopyToComputer.Name]) {
                return;
            }

            if (cmd == Shared.Dispatcher[Shared.CopyToDevice.Name]
                || cmd == Shared.Dispatcher[Shared.ContextMenuCopyToDevice.Name]) {
                if (contentSelection.FolderNode != null) {
                    item.Header = Localize("CopyToX_UserAction", new() {
                        { "location", contentSelection.FolderNode.LocalizedName?.TruncatedString(StringTruncatingStyle.APFSFilename, FileNamesMaxLength) ?? "" },
                    });
                } else {
                    item.Header = Localize("CopyToDevice_UserAction");
                }

                return;
            }

            // Get Info matches only the plain command, with no context-menu variant.
            if (cmd == Shared.Dispatcher[Shared.GetInfo.Name]) {
                if (contentSelection.FileNode != null) {
                    item.Header = Localize("GetInfoOnX(Finder)_UserAction", new() {
                        { "itemName", contentSelection.FileNode.LocalizedName?.TruncatedString(StringTruncatingStyle.APFSFilename, FileNamesMaxLength) ?? "" },
                    });
                } else {
                    item.Header = Localize("GetInfo(Finder)_UserAction");
                }

                return;
            }

            if (cmd == Shared.Dispatcher[Shared.DeleteSelectedItems.Name]) {
                return;
            }

            if (cmd == Shared.Dispatcher[Shared.Rename.Name]) {
                return;
            }

            if (cmd == Shared.Dispatcher[Shared.NewFolder.Name]) {
                return;
            }

            if (cmd == Shared.Dispatcher[Shared.NewShortcut.Name]) {
                return;
            }

            if (cmd == Shared.Dispatcher[Shared.ShowBrowserOptions.Name]) {
                // The item itself keeps its header, and only its child toggles are relabeled.
                LocalizeBrowserOptionsMenu(item);
                return;
            }
        }

        /// <summary>
        /// Each toggle is labeled with the action that would flip the current setting. For example,
        /// when showAllApps is true, the header offers showing sharing apps only. Only direct
        /// children are examined.
        /// </summary>
        public static void LocalizeBrowserOptionsMenu(MenuItem optionsMenuItem) {
            foreach (var i in optionsMenuItem.Items) {
                if (i is MenuItem m) {
                    if (m.Command == Shared.Dispatcher[Shared.ShowAllApps.Name]) {
                        if (Settings.Default.showAllApps) {
                            m.Header = Localize("ShowSharingAppsOnly_UserAction");
                        } else {
                            m.Header = Localize("ShowAllApps_UserAction");
                        }

                        continue;
                    }

                    if (m.Command == Shared.Dispatcher[Shared.ShowHiddenFiles.Name]) {
                        if (Settings.Default.showHiddenFiles) {
                            m.Header = Localize("HideHiddenFiles_Label");
                        } else {
                            m.Header = Localize("ShowHiddenFiles_Label");
                        }
                    }
                }
            }
        }
    }
}
