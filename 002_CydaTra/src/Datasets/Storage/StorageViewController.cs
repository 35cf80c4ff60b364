/*
 * Runs a device-storage browser: a folder tree on the left and one of five interchangeable content
 * views on the right, all fed by the storage manager obtained for the device. Commands are gated
 * in ValidateCommand and carried out by the command methods, which read a selection snapshot from
 * CurrentSelection or GetContentSelection. Changes are asynchronous manager calls wrapped in
 * StorageOperation records and kept in _PendingOperations until an operation-ended notification,
 * marshalled to the UI thread, refreshes the affected nodes and drops the record. Setup runs in
 * stages: the constructor builds the view controllers and menus, the Initialized handlers wire
 * editing, type-select and drag and drop and then detach, and Loaded requests the root update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using CydaTra.Datasets.BaseClasses;
using ApplicationCommands = CydaTra.ApplicationCommands;
using DataFormats = System.Windows.DataFormats;
using Dragging = CydaTra.Datasets.BaseClasses.Dragging;

namespace CydaTra.Datasets.Storage
{
    public partial class StorageViewController : DeviceContentViewController
    {
        /// <summary>
        /// Runs once for the type before the first instance, so the attribute-marked
        /// StorageViewToolbarTemplateImage property is prepared by the helper before any instance
        /// reads or writes it.
        /// </summary>
        static StorageViewController()
        {
            global::BetterDP.DP.InitializeProperties(typeof(StorageViewController));
        }

        /// <summary>
        /// Convenience overload that browses the main dataset of the given device.
        /// </summary>
        public StorageViewController(global::NORSANEX.Device device) : this(global::NORSANEX.iOSDataset.iOSDatasetForDataset(global::NORSANEX.iOSDataset.Dataset.Main), device) {}

        public StorageViewController(global::NORSANEX.iOSDataset dataset, global::NORSANEX.Device device) : base(dataset, device)
        {
            // In the designer none of the device-bound objects are built, but the event hooks and
            // InitializeComponent below still run so the markup can load.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                if (Device != null)
                {
                    // The manager may be null. The constructor then leaves RootItemNode and
                    // TreeRootItemNode null, and the commands later see an empty selection.
                    StorageManager = StorageManager.StorageManagerForDevice(Device);
                    var manager = StorageManager;

                    if (manager != null)
                    {
                        // Registering as delegate routes update start and end notifications to
                        // DatasetManagerUpdateDidStart and DatasetManagerUpdateDidEnd.
                        manager.DatasetManagerDelegate = this;

                        var managerRootItem = manager.RootItem;

                        if (managerRootItem != null)
                        {
                            // RootItemNode is the node that the rest of the class compares against
                            // for root checks in ShowPath, GoBack, rename, delete and update
                            // notifications. TreeRootItemNode is built around that node, not
                            // around the raw manager item.
                            RootItemNode     = new StorageItemNode(managerRootItem);
                            TreeRootItemNode = new StorageItemNode(RootItemNode);
                        }
                    }
                }

                // Each of the five content views reports selection changes, so the status text
                // shows counts for whichever view is active.
                StorageIconsViewController      = new StorageIconsViewController      { SelectionChangedAction = (listBox, e) => _UpdateStatusText() };
                StorageLargeIconsViewController = new StorageLargeIconsViewController { SelectionChangedAction = (listBox, e) => _UpdateStatusText() };
                StorageTilesViewController      = new StorageTilesViewController      { SelectionChangedAction = (listBox, e) => _UpdateStatusText() };
                StorageListViewController       = new StorageListViewController       { SelectionChangedAction = (listBox, e) => _UpdateStatusText() };
                StorageDetailedViewController   = new StorageDetailedViewController   { SelectionChangedAction = (listBox, e) => _UpdateStatusText() };

                // Every view gets its own menu controller. None of them is the tree's menu, so
                // GetContentSelection called from them reads the content view's selection instead
                // of the tree's.
                StorageIconsViewController.ContextMenu      = new StorageMenuController { StorageContentSelector = GetContentSelection };
                StorageLargeIconsViewController.ContextMenu = new StorageMenuController { StorageContentSelector = GetContentSelection };
                StorageTilesViewController.ContextMenu      = new StorageMenuController { StorageContentSelector = GetContentSelection };
                StorageListViewController.ContextMenu       = new StorageMenuController { StorageContentSelector = GetContentSelection };
                StorageDetailedViewController.ContextMenu   = new StorageMenuController { StorageContentSelector = GetContentSelection };
                // The actions menu shares the same selector; CurrentSelection checks whether it is
                // open before recomputing the selection.
                ActionsMenuController                       = new StorageMenuController { StorageContentSelector = GetContentSelection };

                StorageViewHistory = new StorageViewHistory();
            }
            // These handlers are attached before InitializeComponent because loading the markup
            // ends initialization and raises Initialized; attached later, they would miss it. Each
            // handler detaches itself after its single run.
            Initialized                       += _StorageViewController_OnInitialized;
            Initialized                       += _StorageViewController_Initialize_Editing;
            Initialized                       += _StorageViewController_Initialize_TypeSelect;
            Loaded                            += _StorageViewController_OnLoaded;
            // Settings changes for showAllApps, showHiddenFiles and storageLastSelectedView are
            // handled in _Default_PropertyChanged.
            Properties.Settings.Default.PropertyChanged += _Default_PropertyChanged;
            // Creates the named parts used throughout the class: _StorageTreeView, _MainGrid and
            // _ContentFrame.
            InitializeComponent();
            
            // Archive-selected notifications are forwarded to the UI thread synchronously.
            // _ArchiveSelected then ignores every device but this controller's.
            _ArchiveObserver = new global::NORSANEX.Notifications.GenericObserver(n =>
            {
                System.Windows.Application.Current.Dispatcher.Invoke(() => _ArchiveSelected(n));
            }, global::NORSANEX.iOSDevice.NotificationArchiveHasBeenSelected);
        }

        /// <summary>
        /// Decides whether a routed command is enabled. The base check still runs, but only this
        /// method's answer counts. With no selection, during an in-place rename
        /// (_CurrentEditingContext set) or before the history exists, every command is disabled.
        /// Otherwise each known command has its own branch, and any command not listed falls
        /// through to false.
        /// </summary>
        public override bool ValidateCommand(RoutedCommand command)
        {
            base.ValidateCommand(command);

            var contentSelection = CurrentSelection;
            if (contentSelection == null)
            {
                return false;
            }

            if (_CurrentEditingContext != null || StorageViewHistory == null) return false;

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.GoBack.Name])
            {
                // Back is enabled only when an earlier entry exists. With three entries at index 2
                // it is enabled; at index 0 it is not.
                return StorageViewHistory.SelectedIndex > 0;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.GoForward.Name])
            {
                // Forward needs an entry after the current one. With three entries at index 2, 2 <
                // 2 fails and Forward is disabled; at index 1 it is enabled.
                return StorageViewHistory.SelectedIndex < StorageViewHistory.Count - 1;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ShowActions.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.SwitchStorageView.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ShowPath.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.RefreshContentData.Name] ||
                command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuRefreshContentData.Name])
            {
                // Refresh stays disabled while the load view is animating, so a second refresh
                // cannot start over a running one.
                return !LoadViewController.Animating;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.Open.Name] ||
                command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuOpen.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.Copy.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.Paste.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.SelectAll.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.CopyToComputer.Name] ||
                command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuCopyToComputer.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.CopyToDevice.Name] ||
                command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuCopyToDevice.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuInstallApp.Name])
            {
                // A selection whose item type is unknown, including no file node at all, disables
                // install before the full test runs.
                var fsType = contentSelection.FileNode?.StorageItem?.FSType;

                if (!fsType.HasValue)
                {
                    return false;
                }

                // Install is offered only for an app item whose containing folder node is the one
                // special folder tested here.
                return contentSelection.FileNode?.StorageItem?.FSType                   == global::NORSANEX.StorageItem.FSType.App
                       && contentSelection.FolderNode                                   != null
                       && contentSelection.FolderNode.StorageItem.SpecialFolder == global::NORSANEX.StorageItem.SpecialFolder.AirTunes;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuExtractApp.Name])
            {
                var fsType = contentSelection.FileNode?.StorageItem?.FSType;

                if (!fsType.HasValue)
                {
                    return false;
                }

                // Extract and uninstall below use the same test: an app item whose own special
                // folder is AppGroup. The two commands are therefore enabled or disabled together.
                return contentSelection.FileNode?.StorageItem?.FSType              == global::NORSANEX.StorageItem.FSType.App
                       && contentSelection.FileNode                                != null
                       && contentSelection.FileNode.StorageItem.SpecialFolder == global::NORSANEX.StorageItem.SpecialFolder.AppGroup;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ContextMenuUninstallApp.Name])
            {
                var fsType = contentSelection.FileNode?.StorageItem?.FSType;

                if (!fsType.HasValue)
                {
                    return false;
                }

                return contentSelection.FileNode?.StorageItem?.FSType              == global::NORSANEX.StorageItem.FSType.App
                       && contentSelection.FileNode                                != null
                       && contentSelection.FileNode.StorageItem.SpecialFolder == global::NORSANEX.StorageItem.SpecialFolder.AppGroup;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.GetInfo.Name])
            {
                // Get Info needs a known special folder on the file node. Items in the Sms and
                // AirTunes special folders are excluded.
                var specialFolder = contentSelection.FileNode?.StorageItem?.SpecialFolder;

                if (!specialFolder.HasValue)
                {
                    return false;
                }

                return specialFolder != global::NORSANEX.StorageItem.SpecialFolder.Sms
                       && specialFolder != global::NORSANEX.StorageItem.SpecialFolder.AirTunes;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.DeleteSelectedItems.Name])
            {
                // An empty selection disables delete. A single non-editable node among the
                // selected ones disables it for the whole selection.
                if ((contentSelection.SelectedNodes == null) || (contentSelection.SelectedNodes.Count == 0))
                {
                    return false;
                }

                foreach (var node in contentSelection.SelectedNodes)
                {
                    if (!node.StorageItem.Editable)
                    {
                        return false;
                    }
                }

                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.Rename.Name])
            {
                // With nothing selected in the content view, the selection falls back to the
                // displayed folder, so rename then applies to that folder and depends on its
                // Editable flag.
                var selectedNode = contentSelection.FileNode;
                if (selectedNode == null)
                {
                    return false;
                }

                return selectedNode.StorageItem?.Editable == true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.NewFolder.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.NewShortcut.Name])
            {
                // The target folder is chosen by the same rule as NewShortcut: the selected item
                // when it is a directory, otherwise its parent.
                var selectedFile = CurrentSelection.FileNode;
                if (selectedFile == null)
                {
                    return false;
                }

                StorageItemNode folder;
                if (selectedFile.IsDirectory)
                {
                    folder = selectedFile;
                }
                else
                {
                    if (selectedFile.Parent == null)
                    {
                        return false;
                    }

                    folder = selectedFile.Parent;
                }

                // A folder that carries an app bundle ID but has an empty real path cannot get a
                // shortcut.
                if ((folder.StorageItem.AppBundleID != null) && (folder.StorageItem.AppBundleID.Length > 0) &&
                    (folder.StorageItem.RealPath.Length == 0))
                {
                    return false;
                }
                
                // The storage root itself cannot get a shortcut.
                if (folder == RootItemNode)
                {
                    return false;
                }

                if (!folder.StorageItem.Readable)
                {
                    return false;
                }

                // Unreadable folders and symbolic links are refused as shortcut targets.
                if (folder.StorageItem.FSType == global::NORSANEX.StorageItem.FSType.Symlink)
                {
                    return false;
                }

                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ShowBrowserOptions.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ShowAllApps.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ShowHiddenFiles.Name])
            {
                return true;
            }

            return false;
        }

        //
        // Toggle showing apps
        //
        public void ToggleShowHideAllApps(ExecutedRoutedEventArgs e)
        {
            // Only the setting is flipped; the tree is rebuilt in _Default_PropertyChanged when
            // the settings object reports the change.
            Properties.Settings.Default.showAllApps = !Properties.Settings.Default.showAllApps;
        }

        //
        // Toggle showing hidden files
        //
        public void ToggleShowHideHiddenFiles(ExecutedRoutedEventArgs e)
        {
            // As with all apps, the reaction to the new value lives in _Default_PropertyChanged
            // under the showHiddenFiles key.
            Properties.Settings.Default.showHiddenFiles = !Properties.Settings.Default.showHiddenFiles;
        }

        //
        // Storage Views
        //
        public void SwitchStorageView(ExecutedRoutedEventArgs e)
        {
            // Handles two callers. A menu item passes itself as the parameter and carries the
            // layout tag. A toolbar image button passes no parameter and instead gets a fresh
            // popup listing the same view choices.
            var menuItem = e.Parameter as MenuItem;

            CydaTra.MainWindow.MainWindowToolbarViewMenuController.MenuItemTag tag;

            if (menuItem == null)
            {
                var button = e.OriginalSource as ViewKit.ImageButton;

                if (button == null)
                {
                    return;
                }

                var contextMenu = new ViewKit.ContextMenu();

                var viewMenuController = new CydaTra.MainWindow.MainWindowToolbarViewMenuController();
                foreach (var menuItemObject in viewMenuController.MenuItems)
                {
                    var menuItemObjectMenuItem = menuItemObject as MenuItem;
                    if (menuItemObjectMenuItem != null)
                    {
                        // Pointing each entry's CommandTarget at this controller routes the chosen
                        // layout command back here, whatever element has focus.
                        menuItemObjectMenuItem.CommandTarget = this;
                    }

                    contextMenu.Items.Add(menuItemObject);
                }

                // A new menu is built on every click and replaces the button's previous one;
                // setting IsOpen shows it at once.
                button.ContextMenu                                                                  = contextMenu;
                button.ContextMenu.IsOpen                                                           = true;

                return;
            }

            // Menu items without a layout tag are logged and ignored, so the current layout stays.
            if (!(menuItem.Tag is CydaTra.MainWindow.MainWindowToolbarViewMenuController.MenuItemTag))
            {
                NORSANEX.Debug.Log("No tag set on menu item: " + menuItem);
                return;
            }

            tag = (CydaTra.MainWindow.MainWindowToolbarViewMenuController.MenuItemTag)menuItem.Tag;

            switch (tag)
            {
                case CydaTra.MainWindow.MainWindowToolbarViewMenuController.MenuItemTag.Icons:
                {
                    SetContentLayout(ContentLayout.IconsView);

                    break;
                }
                case CydaTra.MainWindow.MainWindowToolbarViewMenuController.MenuItemTag.LargeIcons:
                {
                    SetContentLayout(ContentLayout.LargeIconsView);

                    break;
                }
                case CydaTra.MainWindow.MainWindowToolbarViewMenuController.MenuItemTag.Tiles:
                {
                    SetContentLayout(ContentLayout.TilesView);

                    break;
                }
                case CydaTra.MainWindow.MainWindowToolbarViewMenuController.MenuItemTag.List:
                {
                    SetContentLayout(ContentLayout.ListView);

                    break;
                }
                // Details and any tag not matched above both select the detailed layout.
                case CydaTra.MainWindow.MainWindowToolbarViewMenuController.MenuItemTag.Details:
                default:
                {
                    SetContentLayout(ContentLayout.DetailedView);

                    break;
                }
            }
        }

        /// <summary>
        /// Maps a layout to its named toolbar image. When the image cannot be found, the previous
        /// icon stays. DefaultView and unknown values use the details image.
        /// </summary>
        private void _SetStorageToolbarIcon(ContentLayout layout)
        {
            switch (layout)
            {
                case ContentLayout.IconsView:
                {
                    var templateSource = ViewKit.Image.ImageNamed("ToolbarView-Icons");
                    if (templateSource != null)
                    {
                        StorageViewToolbarTemplateImage = ViewKit.Imaging.BitmapSourceToIcon(templateSource);
                    }
                    break;
                }
                case ContentLayout.LargeIconsView:
                {
                    var templateSource = ViewKit.Image.ImageNamed("ToolbarView-LargeIcons");
                    if (templateSource != null)
                    {
                        StorageViewToolbarTemplateImage = ViewKit.Imaging.BitmapSourceToIcon(templateSource);
                    }
                    break;
                }
                case ContentLayout.ListView:
                {
                    var templateSource = ViewKit.Image.ImageNamed("ToolbarView-List");
                    if (templateSource != null)
                    {
                        StorageViewToolbarTemplateImage = ViewKit.Imaging.BitmapSourceToIcon(templateSource);
                    }
                    break;
                }
                case ContentLayout.TilesView:
                {
                    var templateSource = ViewKit.Image.ImageNamed("ToolbarView-Tiles");
                    if (templateSource != null)
                    {
                        StorageViewToolbarTemplateImage = ViewKit.Imaging.BitmapSourceToIcon(templateSource);
                    }
                    break;
                }
                case ContentLayout.DetailedView:
                default:
                {
                    var templateSource = ViewKit.Image.ImageNamed("ToolbarView-Details");
                    if (templateSource != null)
                    {
                        StorageViewToolbarTemplateImage = ViewKit.Imaging.BitmapSourceToIcon(templateSource);
                    }
                    break;
                }
            }
        }

        //
        // Content actions
        //
        public override void PerformDoubleAction(ExecutedRoutedEventArgs sender)
        {
            // A double click in any content view behaves like the Open command.
            Open(sender);
        }

        /// <summary>
        /// Reloads one folder from the device. Cached screen data and clipboard copy info are
        /// cleared first. The folder comes from the invoking storage menu's selection; without a
        /// menu, or if reading it throws, the root is reloaded. A null folder ends the refresh.
        /// </summary>
        public override void RefreshData(ExecutedRoutedEventArgs e)
        {
            base.RefreshData(e);

            ScreenData = null;

            DatasetCopyHelper.ClearClipboardCopyInfo();

            StorageItemNode folder;

            try
            {
                var menuController = e?.Parameter as StorageMenuController;

                if (menuController != null)
                {
                    folder = GetContentSelection(menuController).FolderNode;
                }
                else
                {
                    folder = RootItemNode;
                }
            }
            catch
            {
                folder = RootItemNode;
            }

            if (folder == null)
            {
                return;
            }

            // With an external cache, the flag keeps the node refresh from refreshing the cache a
            // second time. A folder under an Applications or AppGroups root is widened to that
            // root, because those folders are cache based.
            if (StorageManager?.HasExternalCache ?? false)
            {
                // startup only hack, here root has not been updated, we prevent double cache refresh from StorageItemNode RefreshData()
                StorageManager.ExternalCacheNeedsUpdate = true;

                // cache based folders, which shared files between iDevices and computer
                if (folder.Root.StorageItem.SpecialFolder == global::NORSANEX.StorageItem.SpecialFolder.Applications ||
                    folder.Root.StorageItem.SpecialFolder == global::NORSANEX.StorageItem.SpecialFolder.AppGroups)
                {
                    folder = folder.Root;
                }
            }

            // Children are removed before RefreshData so the folder is rebuilt from fresh data
            // rather than merged with stale nodes.
            folder.RemoveChildren(folder.ChildrenNodes);
            folder.RefreshData();

            if (StorageManager?.HasExternalCache ?? false)
            {
                // The cache flag is cleared again, so it is raised only for the span of this
                // refresh.
                StorageManager.ExternalCacheNeedsUpdate = false;
            }
        }

        public override void RefreshContentData(ExecutedRoutedEventArgs e)
        {
            // When screen data exists, the content view is pointed back at the root before the
            // base refresh runs.
            if (ScreenData != null && StorageContentViewController != null && RootItemNode != null)
            {
                StorageContentViewController.DisplayedFolder = RootItemNode;
            }

            base.RefreshContentData(e);
        }

        public override void Open(ExecutedRoutedEventArgs sender)
        {
            // A selected directory is opened by selecting it in the tree;
            // _StorageTreeView_Selected then shows it in the content view. Anything else goes to
            // the quick-look helper.
            var selectedNode = CurrentSelection?.FileNode;

            if ((selectedNode != null) && selectedNode.IsDirectory && (_StorageTreeView != null))
            {
                _StorageTreeView.SelectItemMatchingHeaderPath(selectedNode.ItemPath);
            }
            else
            {
                if (CurrentSelection?.SelectedNodes?.Count == 0)
                {
                    NORSANEX.Debug.Log("Impossible case 'contentSelection.SelectedNodes.Count == 0', we have a trouble here...");
                    return;
                }

                // Only non-directory nodes are kept, and the first of them is the one opened.
                var selectedFilesNodes = CurrentSelection?.SelectedNodes?.FindAll(node => !node.IsDirectory);

                if (selectedFilesNodes == null)
                {
                    return;
                }

                CydaTra.QuickLook.QuickLookHelper.Instance.OpenStorageItem(selectedFilesNodes[0].StorageItem, true);
            }
        }

        public override void OpenWith(ExecutedRoutedEventArgs sender)
        {
            throw new NotImplementedException("This method is not implemented yet...");
        }

        /// <summary>
        /// Reads the cached _CurrentSelection field rather than the property, so the selection
        /// captured when a menu opened is used. The copy is not recorded as a pending operation, so
        /// nothing on the device side is refreshed when it ends.
        /// </summary>
        public override void CopyToComputer(ExecutedRoutedEventArgs sender)
        {
            var selectedItems = _CurrentSelection?.SelectedNodes;

            if (selectedItems == null)
            {
                return;
            }

            ShowCopyOpenPanel(filePath => { StorageManager?.CopyStorageItemsASync(StorageItemNode.StorageItemsFromStorageItemNodes(selectedItems), StorageItem.StorageItemWithStringURL(filePath)); }, null);
        }

        public override void CopyToDevice(ExecutedRoutedEventArgs sender)
        {
            // The user first chooses between files and folders. Files give a multi-select picker
            // where every path becomes a new node; folders give a single-folder picker. Either way
            // a DragIn operation targets the selection's folder node and is tracked, so that
            // folder reloads on success.
            var sel = CurrentSelection;
            if (sel == null) return;
            var folderNode = sel.FolderNode;
            if (folderNode == null) return;

            var copyConfirmation = ShowCopyConfirmationAlertSheetFilesOrFolder();

            if (copyConfirmation == CopyToDeviceConfirmation.Files)
            {
                ShowCopyOpenFilesPanel(filepaths =>
                {
                    List<StorageItemNode> list = new List<StorageItemNode>();
                    foreach (var filepath in filepaths)
                    {
                        list.Add(new StorageItemNode(StorageItem.StorageItemWithStringURL(filepath)));
                    }

                    CopyStorageItemToDeviceUsingStorageOperation(StorageOperation.DragIn(folderNode, list));
                }, "", "");
            }
            else if (copyConfirmation == CopyToDeviceConfirmation.Folders)
            {
                ShowCopyOpenPanel(folderPath =>
                {
                    var list = new List<StorageItemNode>
                    {
                        new StorageItemNode(StorageItem.StorageItemWithStringURL(folderPath))
                    };

                    CopyStorageItemToDeviceUsingStorageOperation(StorageOperation.DragIn(folderNode, list));
                }, null);
            }
        }

        /// <summary>
        /// The info window opens only when the application's main window is a MainWindowController,
        /// and is owned by it so it stays in front of it.
        /// </summary>
        public override void GetInfo(ExecutedRoutedEventArgs e)
        {
            var window = App.Current?.MainWindow as MainWindowController;

            if (window != null)
            {
                var info = new FileInfoWindow.FileInfoWindowController
                {
                    StorageItemNode = CurrentSelection?.FileNode,
                    Owner = window,
                };

                info.Show();
            }
        }

        /// <summary>
        /// The new folder goes into the folder shown in the content view, whatever is selected.
        /// </summary>
        public override void NewFolder(ExecutedRoutedEventArgs sender)
        {
            var folder = StorageContentViewController?.DisplayedFolder;

            if (folder != null)
            {
                CreateDirectoryUsingStorageOperation(StorageOperation.NewFolder(folder));
            }
        }

        /// <summary>
        /// Adds a shortcut to the folder of the selection: the selected directory itself, or the
        /// parent of a selected file. A file without a parent adds nothing.
        /// </summary>
        public override void NewShortcut(ExecutedRoutedEventArgs sender)
        {
            var selectedFile = CurrentSelection?.FileNode;
            if (selectedFile == null)
            {
                return;
            }
            //
            // Choose target folder
            //
            StorageItemNode folder;
            if (selectedFile.IsDirectory)
            {
                folder = selectedFile;
            }
            else
            {
                if (selectedFile.Parent == null)
                {
                    return;
                }

                folder = selectedFile.Parent;
            }

            //
            // Get folder icon
            //
            var iconPath = folder.StorageItem.IconPath;
            // Walks up through ancestors that carry an app bundle ID and takes the icon of the
            // topmost one. For a folder under an app folder X that sits in a folder without a
            // bundle ID, the icon is X's; if the direct parent has no bundle ID, the folder keeps
            // its own icon.
            for (var ancestor = folder.Parent; ancestor != null; ancestor = ancestor.Parent)
            {
                if ((ancestor.StorageItem.AppBundleID == null) || (ancestor.StorageItem.AppBundleID.Length <= 0))
                {
                    break;
                }

                iconPath = ancestor.StorageItem.IconPath;
            }

            // When the icon file doesn't exist, set the default folder icon
            if ((iconPath == null) || (iconPath.Length == 0) || (iconPath == ViewKit.Image.PathForImageNamed("MissingImageIcon")))
            {
                iconPath = ViewKit.Image.PathForImageNamed("Folder");
            }

            if (iconPath != null)
            {
                // The item's URL is escaped before it is handed to the shortcut manager together
                // with the item name and icon path.
                var url = Uri.EscapeUriString(folder.StorageItem.Url);
                global::NORSANEX.ShortcutManager.getInstance()?.addShortcutWithSuggestedName(url, folder.StorageItem.Name, iconPath);
            }
        }

        /// <summary>
        /// Deletes the selected nodes through a tracked operation whose target is the folder to
        /// reload afterwards.
        /// </summary>
        public override void DeleteSelectedItems(ExecutedRoutedEventArgs sender)
        {
            var contentSelection = CurrentSelection;

            if (contentSelection == null) return;

            var folder = contentSelection.FolderNode;

            if (folder != null)
            {
                // When the selection contains its own folder node, that folder is being deleted,
                // so its parent becomes the target. Example: one selected directory "Photos" gives
                // FileNode = FolderNode = Photos, so the delete targets Photos' parent. The root
                // is never deleted this way.
                if (contentSelection.SelectedNodes?.Contains(folder) == true)
                {
                    if (folder == RootItemNode) 
                    {
                        return;
                    }

                    folder = folder.Parent;
                }
            }

            if ((folder != null) && (contentSelection.SelectedNodes != null))
            {
                DeleteSelectedItemUsingStorageOperation(StorageOperation.Delete(folder, contentSelection.SelectedNodes));
            }
        }

        //
        // Copying selected items paths to pasteboard...
        //
        public override void Copy(ExecutedRoutedEventArgs sender)
        {
            // The selection is stored as the copy helper's data context so a later Paste can tell
            // the clipboard came from this view. The callback copies the nodes to a destination
            // path once the helper supplies one.
            var selectedItems = CurrentSelection?.SelectedNodes;

            if (selectedItems == null) return;

            DatasetCopyHelper.DataContext = CurrentSelection;
            DatasetCopyHelper.CopyToClipboard(this,
                path => StorageManager?.CopyStorageItemsASync(StorageItemNode.StorageItemsFromStorageItemNodes(selectedItems),
                    StorageItem.StorageItemWithStringURL(path)));
        }

        //
        // Pasting, beeping when no item copied
        //
        public override void Paste(ExecutedRoutedEventArgs e)
        {
            // Builds the list of nodes to copy into the current folder. An empty clipboard only
            // beeps.
            var paths = new List<StorageItemNode>();

            var clipboardStringCollection = Clipboard.GetFileDropList();

            if (clipboardStringCollection == null || clipboardStringCollection.Count == 0)
            {
                NSSound.Beep();
                return;
            }

            // A single clipboard entry that is the helper's paste folder means the copy started in
            // this view. The nodes saved in the helper's data context are pasted instead of
            // reading that path.
            if (clipboardStringCollection.Count == 1 && DatasetCopyHelper.FilePathIsIMazingPasteFolder(clipboardStringCollection[0]))
            {
                var contentSelection = DatasetCopyHelper.DataContext as StorageContentSelection;
                var contentSelectionSelectedNodesCopy = contentSelection?.SelectedNodes;

                if (contentSelectionSelectedNodesCopy != null)
                {
                    paths.AddRange(contentSelectionSelectedNodesCopy);
                }
                else
                {
                    NORSANEX.Debug.Log("DatasetCopyHelper.DataContext is not a StorageContentSelection");
                }
            }
            else
            {
                // Otherwise every non-null clipboard path becomes a new node for an external item.
                foreach (var filePath in clipboardStringCollection)
                {
                    if (filePath != null)
                    {
                        paths.Add(new StorageItemNode(StorageItem.StorageItemWithStringURL(filePath)));
                    }
                }
            }

            // Nothing is pasted when the selection has no folder node.
            if (CurrentSelection?.FolderNode != null)
            {
                CopyStorageItemToDeviceUsingStorageOperation(StorageOperation.DragIn(CurrentSelection.FolderNode, paths));
            }
        }

        //
        // Storage actions
        //
        private void ShowPath(object sender, RoutedEventArgs e)
        {
            // Opens a menu of the path entries of the tree's selected folder, or of the root when
            // nothing is selected. Choosing an entry navigates the tree to it.
            var button = sender as System.Windows.Controls.Button;

            if (button == null)
            {
                return;
            }

            var pathItems = (_StorageTreeView.SelectedItem as StorageItemNode ?? RootItemNode)?.ItemPath;

            if (pathItems == null)
            {
                return;
            }

            var contextMenu = new ViewKit.ContextMenu();

            //
            // Build nested hierarchy style paths lists
            //
            for (var index = pathItems.Count - 1; index >= 0; index--)
            {
                // Each entry comes from the menu-item resource. When it is missing or is not a
                // menu item, that entry is left out.
                var menuItem = FindResource("StoragePathStackMenuItem") as ViewKit.MenuItem;

                if (menuItem != null)
                {
                    menuItem.DataContext    = pathItems[index];
                    menuItem.Click += (item, evt) =>
                    {
                        var vkMenuItem = item as ViewKit.MenuItem;

                        if (vkMenuItem != null)
                        {
                            var storageItemNode = vkMenuItem.DataContext as StorageItemNode;

                            if (storageItemNode != null)
                            {
                                // The root has no tree item to select, so the tree is cleared and
                                // UpdateDisplay falls back to showing the root.
                                if (storageItemNode == RootItemNode)
                                {
                                    _StorageTreeView.UnselectAll();
                                    UpdateDisplay();
                                }
                                else
                                {
                                    _StorageTreeView.SelectItemMatchingHeaderPath(storageItemNode.ItemPath);
                                }
                            }
                        }                        
                    };

                    contextMenu.Items.Add(menuItem);
                }
            }

            button.ContextMenu = contextMenu;
            button.ContextMenu.IsOpen = true;
        }

        /// <summary>
        /// Moves one step back in the history. Adding entries is turned off while the tree
        /// selection changes, so the selection handler does not record this move as a new entry.
        /// </summary>
        public void GoBack(ExecutedRoutedEventArgs e)
        {
            var viewHistory = StorageViewHistory;

            if (viewHistory == null)
            {
                return;
            }

            viewHistory.AllowsAddingEntry = false;

            var node = viewHistory.Previous;

            if (node != null)
            {
                // As in ShowPath, the root is shown by clearing the tree selection rather than
                // selecting an item.
                if (node == RootItemNode)
                {
                    _StorageTreeView.UnselectAll();
                    UpdateDisplay();
                }
                else
                {
                    _StorageTreeView.SelectItemMatchingHeaderPath(node.ItemPath);
                }
            }
            // Done modifying history entries
            viewHistory.AllowsAddingEntry = true;
        }

        /// <summary>
        /// Moves one step forward, suppressing history recording in the same way as GoBack. No root
        /// case is handled here.
        /// </summary>
        public void GoForward(ExecutedRoutedEventArgs e)
        {
            var viewHistory = StorageViewHistory;

            if (viewHistory == null)
            {
                return;
            }

            viewHistory.AllowsAddingEntry = false;

            var node = viewHistory.Next;

            if (node != null)
            {
                _StorageTreeView.SelectItemMatchingHeaderPath(node.ItemPath);
            }

            // Done modifying history entries
            viewHistory.AllowsAddingEntry = true;
        }

        /// <summary>
        /// Command entry point kept apart from the toggle method; the effect is the same.
        /// </summary>
        public void ShowAllApps(ExecutedRoutedEventArgs e)
        {
            ToggleShowHideAllApps(e);
        }

        public void ShowHiddenFiles(ExecutedRoutedEventArgs e)
        {
            ToggleShowHideHiddenFiles(e);
        }

        public override void ContextMenuRefreshContentData(ExecutedRoutedEventArgs sender)
        {
            // The context-menu commands below map onto the regular commands, so the context-menu
            // variants share their behaviour.
            RefreshContentData(sender);
        }

        public override void ContextMenuOpen(ExecutedRoutedEventArgs sender)
        {
            Open(sender);
        }

        public override void ContextMenuOpenWith(ExecutedRoutedEventArgs sender)
        {
            OpenWith(sender);
        }

        public override void ContextMenuCopyToComputer(ExecutedRoutedEventArgs sender)
        {
            CopyToComputer(sender);
        }

        public override void ContextMenuCopyToDevice(ExecutedRoutedEventArgs sender)
        {
            CopyToDevice(sender);
        }

        /// <summary>
        /// Installing an app is a copy to the device. The app-specific conditions exist only in
        /// ValidateCommand.
        /// </summary>
        public void ContextMenuInstallApp(ExecutedRoutedEventArgs sender)
        {
            CopyToDevice(sender);
        }

        /// <summary>
        /// Extracting an app is a copy to the computer of the current selection.
        /// </summary>
        public void ContextMenuExtractApp(ExecutedRoutedEventArgs sender)
        {
            CopyToComputer(sender);
        }

        /// <summary>
        /// Uninstalling an app is a delete of the selected nodes.
        /// </summary>
        public void ContextMenuUninstallApp(ExecutedRoutedEventArgs sender)
        {
            DeleteSelectedItems(sender);
        }

        public override void SelectAll(ExecutedRoutedEventArgs sender)
        {
            // Selects every item of the active content view's list, if that list exists.
            StorageContentViewController?.ContentListBox?.SelectAll();
        }

        /// <summary>
        /// Saves the first two grid columns (tree and splitter) and removes them. Index 0 is
        /// removed twice because the splitter moves to index 0 once the tree column is gone.
        /// </summary>
        public void HideLeftPane()
        {
            _TreeViewColumnDefinition      = _MainGrid.ColumnDefinitions[0];
            _GridSplitterColumnDefinition  = _MainGrid.ColumnDefinitions[1];

            _StorageTreeView.Visibility = Visibility.Collapsed;

            _MainGrid.ColumnDefinitions.RemoveAt(0);
            _MainGrid.ColumnDefinitions.RemoveAt(0);
        }

        /// <summary>
        /// Does nothing unless the pane was hidden. The splitter is inserted first and the tree
        /// column in front of it, which restores their order. Clearing the saved columns marks the
        /// pane as visible.
        /// </summary>
        public void ShowLeftPane()
        {
            if (_TreeViewColumnDefinition == null)
            {
                return;
            }

            _MainGrid.ColumnDefinitions.Insert(0, _GridSplitterColumnDefinition);
            _MainGrid.ColumnDefinitions.Insert(0, _TreeViewColumnDefinition);

            _StorageTreeView.Visibility = Visibility.Visible;

            _TreeViewColumnDefinition     = null;
            _GridSplitterColumnDefinition = null;
        }

        //
        // Pending operations management
        //
        private List<StorageOperation> _PendingOperations = new List<StorageOperation>();

        /// <summary>
        /// Asks the manager to create a directory inside the operation's target. The operation is
        /// recorded only when the manager returns one; otherwise nothing follows.
        /// </summary>
        public void CreateDirectoryUsingStorageOperation(StorageOperation storageOperation)
        {
            var destination = storageOperation?.Target?.StorageItem;
            
            global::NORSANEX.LegacyOperation operation;
            if (destination != null)
            {
                operation = StorageManager?.CreateDirectoryWithDestinationStorageItemASync(destination);
                if (operation != null)
                {
                    storageOperation.Operation = operation;
                    _PendingOperations.Add(storageOperation);
                }
            }
        }

        /// <summary>
        /// Copies the operation's items into its target. The record joins _PendingOperations only
        /// when the manager returns an operation.
        /// </summary>
        public void CopyStorageItemToDeviceUsingStorageOperation(StorageOperation storageOperation)
        {
            if ((storageOperation == null) || (storageOperation.Target == null))
            {
                return;
            }

            var operation =
                StorageManager?.CopyStorageItemsASync(StorageItemNode.StorageItemsFromStorageItemNodes(storageOperation.ItemsList),
                    storageOperation.Target.StorageItem);

            if (operation == null)
            {
                return;
            }

            storageOperation.Operation = operation;
            _PendingOperations.Add(storageOperation);
        }

        public void DeleteSelectedItemUsingStorageOperation(StorageOperation storageOperation)
        {
            // A missing item list, or any null entry in it, abandons the whole delete request
            // before the manager is asked.
            if (storageOperation.ItemsList == null)
            {
                return;
            }

            foreach (var item in storageOperation.ItemsList)
            {
                if (item == null)
                {
                    return;
                }
            }

            var operation = StorageManager?.RemoveStorageItemsASync(StorageItemNode.StorageItemsFromStorageItemNodes(storageOperation.ItemsList));

            if (operation == null)
            {
                return;
            }

            storageOperation.Operation = operation;
            _PendingOperations.Add(storageOperation);
        }

        /// <summary>
        /// Moves the operation's items into its target. The completion handler later updates both
        /// the source parent and the target.
        /// </summary>
        public void MoveStorageItemsUsingStorageOperation(StorageOperation storageOperation)
        {
            var destination = storageOperation?.Target?.StorageItem;
            
            global::NORSANEX.LegacyOperation operation;
            if (destination != null)
            {
                operation = StorageManager?.MoveStorageItemsASync(StorageItemNode.StorageItemsFromStorageItemNodes(storageOperation.ItemsList), destination);
                if (operation != null)
                {
                    storageOperation.Operation = operation;
                    _PendingOperations.Add(storageOperation);
                }
            }
        }

        /// <summary>
        /// Starts a rename and reports whether it was queued. Denied means the target or new name
        /// was missing, or the manager returned no operation. The caller shows a placeholder label
        /// only on Allowed.
        /// </summary>
        public _RemaningStatus RenameSelectedItemUsingStorageOperation(StorageOperation storageOperation)
        {
            global::NORSANEX.LegacyOperation operation;
            if ((storageOperation?.Target?.StorageItem != null) && (storageOperation?.NewName != null))
            {
                operation = StorageManager?.RenameStorageItemASync(storageOperation.Target.StorageItem, storageOperation.NewName);
                if (operation == null)
                {
                    return _RemaningStatus.Denied;
                }
            }
            else
            {
                return _RemaningStatus.Denied;
            }

            storageOperation.Operation = operation;
            _PendingOperations.Add(storageOperation);
            return _RemaningStatus.Allowed;
        }

        //
        // In place editing
        //
        private void _StorageViewController_Initialize_Editing(object sender, System.EventArgs e)
        {
            //
            // List content
            //
            if (StorageIconsViewController?.ContentListBox is global::NORSANEX.CSharp.Windows.Controls.ListBox iconsListBox)
            {
                // Each of the five views gets rectangle selection and the same three editing
                // callbacks. The list and detailed views hold ListView controls, the others
                // ListBox controls.
                iconsListBox.AllowsRectangleSelection = true;
                iconsListBox.CanEditAction            = _StorageViewController_ListBox_CanEditAction;
                iconsListBox.StartEditingAction       = _StorageViewController_ListBox_StartEditingAction;
                iconsListBox.EndEditingAction         = _StorageViewController_ListBox_EndEditingAction;
            }

            if (StorageLargeIconsViewController?.ContentListBox is global::NORSANEX.CSharp.Windows.Controls.ListBox largeIconsListBox)
            {
                largeIconsListBox.AllowsRectangleSelection = true;
                largeIconsListBox.CanEditAction            = _StorageViewController_ListBox_CanEditAction;
                largeIconsListBox.StartEditingAction       = _StorageViewController_ListBox_StartEditingAction;
                largeIconsListBox.EndEditingAction         = _StorageViewController_ListBox_EndEditingAction;
            }

            if (StorageTilesViewController?.ContentListBox is global::NORSANEX.CSharp.Windows.Controls.ListBox tilesListBox)
            {
                tilesListBox.AllowsRectangleSelection = true;
                tilesListBox.CanEditAction            = _StorageViewController_ListBox_CanEditAction;
                tilesListBox.StartEditingAction       = _StorageViewController_ListBox_StartEditingAction;
                tilesListBox.EndEditingAction         = _StorageViewController_ListBox_EndEditingAction;
            }

            if (StorageListViewController?.ContentListBox is global::NORSANEX.CSharp.Windows.Controls.ListView listListView)
            {
                listListView.AllowsRectangleSelection = true;
                listListView.CanEditAction            = _StorageViewController_ListBox_CanEditAction;
                listListView.StartEditingAction       = _StorageViewController_ListBox_StartEditingAction;
                listListView.EndEditingAction         = _StorageViewController_ListBox_EndEditingAction;
            }

            if (StorageDetailedViewController?.ContentListBox is global::NORSANEX.CSharp.Windows.Controls.ListView detailedListView)
            {
                detailedListView.AllowsRectangleSelection = true;
                detailedListView.CanEditAction            = _StorageViewController_ListBox_CanEditAction;
                detailedListView.StartEditingAction       = _StorageViewController_ListBox_StartEditingAction;
                detailedListView.EndEditingAction         = _StorageViewController_ListBox_EndEditingAction;
            }

            //
            // Tree content
            //
            StorageTreeViewEditing = new global::NORSANEX.Helpers.ItemsControlEditing<TreeView, TreeViewItem>
            {
                // The tree is edited through its own helper instance, with callbacks that read the
                // node from the item header.
                CanEditAction     = _StorageViewController_TreeView_CanEditAction,
                StartEditingAction = _StorageViewController_TreeView_StartEditingAction,
                EndEditingAction   = _StorageViewController_TreeView_EndEditingAction,
            };

            // Passing true receives mouse-down and double-click events even after tree items have
            // marked them handled.
            _StorageTreeView.AddHandler(PreviewMouseDownEvent,     new MouseButtonEventHandler(_StorageViewController_TreeView_PreviewMouseDown), true);
            _StorageTreeView.AddHandler(Control.MouseDoubleClickEvent, new MouseButtonEventHandler(_StorageViewController_TreeView_DoubleClick), true);
            _StorageTreeView.MouseMove += _StorageViewController_TreeView_MouseMove;
			_StorageTreeView.MouseUp   += _StorageViewController_TreeView_MouseUp;

            // A pending single click fires Rename(null) once the system double-click time has
            // passed. The null argument makes Rename edit the tree item.
            _TreeViewEditEventDelayer = new global::NORSANEX.Events.EventDelayer(null, (eventDelayer) =>
            {
                Rename(null);
            }, System.Windows.Forms.SystemInformation.DoubleClickTime);

            // Detaches so the wiring happens only once.
            Initialized -= _StorageViewController_Initialize_Editing;
        }

        private void _StorageViewController_TreeView_DoubleClick(object sender, MouseButtonEventArgs e)
        { 
            // A double click cancels the pending rename started by the first click.
            if (_TreeViewEditEventDelayer?.IsRunning == true)
            {
                _TreeViewEditEventDelayer.Reset();
            }
        }

        /// <summary>
        /// A tree item is editable only when its header is a node whose storage item is marked
        /// Editable.
        /// </summary>
        private bool _StorageViewController_TreeView_CanEditAction(global::NORSANEX.Helpers.ItemEditingContext<TreeView, TreeViewItem> editingContext)
        {
            if (editingContext.Item == null)
            {
                return false;
            }

            var imazingStorageItemNode = editingContext.Item.Header as StorageItemNode;

            if (imazingStorageItemNode == null)
            {
                return false;
            }

            return imazingStorageItemNode != null && imazingStorageItemNode.StorageItem != null && imazingStorageItemNode.StorageItem.Editable;
        }

        /// <summary>
        /// The node is taken from the header; TerminateEditing copes with a null node by renaming
        /// nothing.
        /// </summary>
        private void _StorageViewController_TreeView_EndEditingAction(global::NORSANEX.Helpers.ItemEditingContext<TreeView, TreeViewItem> editingContext)
        {
            _StorageViewController_TerminateEditing(editingContext, editingContext?.Item?.Header as StorageItemNode);
        }

        /// <summary>
        /// List items under an Applications or AppGroups root are never renamed in place. Any other
        /// item follows its Editable flag.
        /// </summary>
        private bool _StorageViewController_ListBox_CanEditAction(global::NORSANEX.Helpers.ItemEditingContext<System.Windows.Controls.ListBox, System.Windows.Controls.ListBoxItem> editingContext)
        {
            if (editingContext.Item == null)
            {
                return false;
            }

            var imazingStorageItemNode = editingContext.Item.Content as StorageItemNode;

            if (imazingStorageItemNode == null)
            {
                return false;
            }

            if (imazingStorageItemNode.StorageItem.Root.NORSANEXStorageItem.specialFolder() ==
                global::NORSANEX.StorageItem.SpecialFolder.AppGroups ||
                imazingStorageItemNode.StorageItem.Root.NORSANEXStorageItem.specialFolder() ==
                global::NORSANEX.StorageItem.SpecialFolder.Applications)
            {
                return false;
            }

            return imazingStorageItemNode.StorageItem.Editable;
        }

        private void _StorageViewController_ListBox_EndEditingAction(global::NORSANEX.Helpers.ItemEditingContext<System.Windows.Controls.ListBox, System.Windows.Controls.ListBoxItem> editingContext)
        {
            var node = editingContext.Item?.Content as StorageItemNode;
            if (node != null)
            {
                _StorageViewController_TerminateEditing(editingContext, node);
            }
        }

        /// <summary>
        /// Edits the name of the selected item in place: in the list when one of its items is
        /// selected, else in the tree. The tree's delayed click passes no command arguments and
        /// always edits the tree.
        /// </summary>
        public override void Rename(ExecutedRoutedEventArgs e)
        {
            var listBox = StorageContentViewController?.ContentListBox;
            // ContainerFromItem returns null when the selected item has no generated container,
            // for example when scrolled out of a virtualized list. The rename then falls through
            // to the tree.
            if (e != null && listBox?.SelectedItem != null && listBox.ItemContainerGenerator.ContainerFromItem(listBox.SelectedItem) is ListBoxItem listBoxItem)
            {
                // A new helper is created for each list rename, so the list's own configured
                // helper is not involved here.
                new global::NORSANEX.Helpers.ItemsControlEditing<ListBox, ListBoxItem>
                {
                    CanEditAction      = _StorageViewController_ListBox_CanEditAction,
                    StartEditingAction = _StorageViewController_ListBox_StartEditingAction,
                    EndEditingAction   = _StorageViewController_ListBox_EndEditingAction,
                }.StartEditing(listBox, listBoxItem);
                return;
            }

            if (_StorageTreeView.SelectedItem is StorageItemNode node && _StorageTreeView.TreeViewItemMatchingHeader(node) is TreeViewItem treeViewItem)
            {
                StorageTreeViewEditing?.StartEditing(_StorageTreeView, treeViewItem);
            }
        }

        private TextBox _StorageViewController_ListBox_StartEditingAction(global::NORSANEX.Helpers.ItemEditingContext<ListBox, ListBoxItem> editingContext)
        {
            // Both start callbacks pass their item to the shared routine that finds the label and
            // the text box.
            return _StorageViewController_StartEditing(editingContext, editingContext.Item);
        }

        private TextBox _StorageViewController_TreeView_StartEditingAction(global::NORSANEX.Helpers.ItemEditingContext<TreeView, TreeViewItem> editingContext)
        {
            return _StorageViewController_StartEditing(editingContext, editingContext.Item);
        }

        /// <summary>
        /// The name cells of the item are its first label and its first text box; a tree item's
        /// header comes before its sub-items, so they are the header's.
        /// </summary>
        private TextBox _StorageViewController_StartEditing(global::NORSANEX.Helpers.ItemEditingContext editingContext, FrameworkElement item)
        {
            var textBlock = item?.GetFirstChildOfType<TextBlock>();
            var textBox   = item?.GetFirstChildOfType<TextBox>();

            if (textBlock == null || textBox == null)
            {
                return null;
            }

            editingContext.TextBlock = textBlock;
            // The text box starts with the label's current text.
            textBox.Text = textBlock.Text;
            _StorageViewController_InitiateEditing(editingContext, textBox);
            return textBox;
        }

        /// <summary>
        /// Swaps the label for the text box and selects the name without its extension. "photo.jpg"
        /// has its last dot at 5, so characters 0 to 4, "photo", are selected. ".profile" (dot at
        /// 0) and "README" (no dot, -1) are selected whole.
        /// </summary>
        private void _StorageViewController_InitiateEditing(global::NORSANEX.Helpers.ItemEditingContext editingContext, System.Windows.Controls.TextBox textBox)
        {
            var textBlock = editingContext.TextBlock;

            if (textBlock == null)
            {
                return;
            }

            textBlock.Visibility = Visibility.Collapsed;
            textBox.Visibility   = Visibility.Visible;

            textBox.Focus();

            int dotIndex;
            if ((dotIndex = textBox.Text.LastIndexOf(".", StringComparison.Ordinal)) < 1)
            {
                textBox.SelectAll();
            }
            else
            {
                textBox.Select(0, dotIndex);
            }

            // A non-null editing context disables every command in ValidateCommand and blocks
            // drag-out. The type-select listeners are switched off so typed letters reach the text
            // box.
            _CurrentEditingContext = editingContext;

            if (_TreeViewTypeSelectListener != null)
            {
                _TreeViewTypeSelectListener.Enabled = false;
            }

            if (StorageContentViewController?.ListBoxTypeSelectListener != null)
            {
                StorageContentViewController.ListBoxTypeSelectListener.Enabled = false;
            }
        }

        /// <summary>
        /// Ends an edit and starts the rename when the text really changed. The label is always
        /// restored.
        /// </summary>
        private void _StorageViewController_TerminateEditing(global::NORSANEX.Helpers.ItemEditingContext editingContext, StorageItemNode node)
        {
            var textBlock = editingContext.TextBlock;
            if (textBlock == null)
            {
                return;
            }

            var textBox = editingContext.TextBox;
            if (textBox == null)
            {
                return;
            }

            var editingStatus = editingContext.Status;

            string extension = "";

            textBlock.Visibility = Visibility.Visible;
            textBox.Visibility   = Visibility.Collapsed;

            try
            {
                // GetExtension can throw on characters that are invalid in paths; the empty string
                // is then kept.
                extension = Path.GetExtension(textBlock.Text) ?? "";
            }

            catch
            {}

            // Renames only when the edit was not canceled, the text is non-empty, differs from the
            // label and is not just the old extension. For "photo.jpg", typing ".jpg" alone
            // renames nothing.
            if ((editingStatus != global::NORSANEX.Helpers.ItemEditingStatus.Canceled) && (textBox.Text != "") && (textBox.Text != textBlock.Text) && (textBox.Text != extension) && (node != null))
            {
                // In the tree, selection moves to the parent before the rename, because a
                // successful rename removes the node from its parent. For the root or a node
                // without a parent, the tree selection is cleared instead.
                if (editingContext.ItemsControl is TreeView)
                {
                    if ((node == RootItemNode) || (node.Parent == null))
                    {
                        _StorageTreeView.UnselectAll();
                        _StorageTreeView.Focus();
                    }
                    else
                    {
                        var treeView = editingContext.ItemsControl as TreeView;
                        var selectedContainerItem = treeView?.TreeViewItemMatchingHeader(node.Parent);

                        if (selectedContainerItem != null)
                        {
                            selectedContainerItem.IsSelected = true;
                            selectedContainerItem.Focus();
                        }
                        else
                        {
                            _StorageTreeView.UnselectAll();
                            _StorageTreeView.Focus();
                        }
                    }
                }

                var localizedName = node.LocalizedName;
                // The current localized name is recorded as the old name, which a failed rename
                // restores. The label shows a placeholder until the reload brings the new name.
                if (localizedName != null && RenameSelectedItemUsingStorageOperation(StorageOperation.Rename(node, localizedName, textBox.Text)) == _RemaningStatus.Allowed)
                {
                    textBlock.Text = L10N.Localize("Renaming000_Info");
                }
            }
            else
            {
                // An unchanged or canceled edit resets the text box to the label.
                textBox.Text = textBlock.Text;
            }

            // Clearing the context re-enables commands and drag-out, and the type-select listeners
            // are turned back on.
            _CurrentEditingContext = null;

            if (_TreeViewTypeSelectListener != null)
            {
                _TreeViewTypeSelectListener.Enabled = true;
            }

            if (StorageContentViewController?.ListBoxTypeSelectListener != null)
            {
                StorageContentViewController.ListBoxTypeSelectListener.Enabled = true;
            }
        }

        //
        // Browsing status
        //
        private void _UpdateStatusText()
        {
            // Without an active list, the status text is empty.
            if (this.StorageContentViewController?.ContentListBox == null ||
                this.StorageContentViewController.ContentListBox.SelectedItems == null ||
                this.StorageContentViewController.ContentListBox.Items == null)
            {
                StatusText = "";
                return;
            }

            // Fills the localized template with two values. Three of 20 shown items selected gives
            // nbSelectedItems "3" and nbDisplayedItems "20".
            StatusText = L10N.Localize("SelectedItemsCount_Info", 
                new Dictionary<string, string>
                {
                    {
                        "nbSelectedItems",
                        this.StorageContentViewController.ContentListBox.SelectedItems.Count.ToString()
                    },
                    { "nbDisplayedItems", this.StorageContentViewController.ContentListBox.Items.Count.ToString() }
                });
        }

        //
        // Typing letters for selection
        //
        private void _StorageViewController_Initialize_TypeSelect(object sender, EventArgs e)
        {
            // Typed letters select matching tree items. The forwarding selector hands the listener
            // over to the current content view's listener.
            _TreeViewTypeSelectListener =
                new global::NORSANEX.Helpers.TypeSelectListener<TreeView>(_StorageTreeView, 600.0)

                {
                    ForewardEventSelector = _StorageViewController_TreeView_TypeSelectForewarding
                };

            Initialized -= _StorageViewController_Initialize_TypeSelect;
        }

        private global::NORSANEX.Helpers.TypeSelectListener _StorageViewController_TreeView_TypeSelectForewarding(global::NORSANEX.Helpers.TypeSelectListener listener)
        {
            return StorageContentViewController?.ListBoxTypeSelectListener;
        }

        //
        // Dragging actions to pasteboard
        //
        private Point? _TreeViewMouseDownPoint = null;
        
        /// <summary>
        /// Starts a drag out of the tree once the left button, pressed over the tree, moves past
        /// the system drag distance. If the minimum is 4 and the pointer moved 5 horizontally, the
        /// drag starts.
        /// </summary>
        private void _StorageViewController_TreeView_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_TreeViewMouseDownPoint.HasValue)
            {
                return;
            }

            if (e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }

            var mousePosition = e.GetPosition(_StorageTreeView);
            var dragDistance = _TreeViewMouseDownPoint.Value - mousePosition;

            if ((Math.Abs(dragDistance.X) > SystemParameters.MinimumHorizontalDragDistance) || (Math.Abs(dragDistance.Y) > SystemParameters.MinimumVerticalDragDistance))
            {
                // The press point is cleared first so one press starts at most one drag.
                _TreeViewMouseDownPoint = null;

                // Movement that did not begin over a tree item does not drag.
                if (!(e.OriginalSource is DependencyObject) || (_StorageTreeView.ContainerFromElement( e.OriginalSource as DependencyObject) == null))
                {
                    return;
                }

                var contentSelection = CurrentSelection;
                if (contentSelection == null)
                {
                    return;
                }

                // The drag icon is that of the first selected node, or the sidebar storage icon
                // when there is none.
                var iconNamed = contentSelection.SelectedNodes?[0].IconNamed ?? "SidebarStorageIcon";

                // The data context marks the drag as coming from this view, which the drop
                // handlers use to tell an internal move from an external copy. It is cleared once
                // the copy has been issued.
                DatasetCopyHelper.DataContext = contentSelection;
                DatasetCopyHelper.StartDrag(_StorageTreeView,
                    new Dragging.DraggedIcon { ImageNamed = iconNamed, ItemsCount = (uint)(contentSelection.SelectedNodes?.Count ?? 0) }, path =>
                {
                    StorageManager?.CopyStorageItemsASync(StorageItemNode.StorageItemsFromStorageItemNodes(contentSelection.SelectedNodes),
                        (StorageItem.StorageItemWithStringURL(path)));
                    DatasetCopyHelper.DataContext = null;
                }, DragDropEffects.Copy | DragDropEffects.Link);
            }
        }
        
        /// <summary>
        /// A press may start a drag; a single click on the name of the selected item renames it
        /// once the double-click time has passed without a second click.
        /// </summary>
        private void _StorageViewController_TreeView_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton != MouseButton.Left)
            {
                return;
            }

            // Every left press records a possible drag start; MouseMove and MouseUp consume or
            // clear it.
            _TreeViewMouseDownPoint = e.GetPosition(_StorageTreeView);

            // Only a single click on the label of the already selected item schedules a rename. A
            // click on another item just selects it.
            if (e.ClickCount == 1 && e.OriginalSource is TextBlock textBlock && textBlock.DataContext != null && textBlock.DataContext == _StorageTreeView.SelectedItem)
            {
                _TreeViewEditEventDelayer?.DelayEvent(textBlock, e);
            }
        }

        private void _StorageViewController_TreeView_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Releasing the button ends any possible drag.
            _TreeViewMouseDownPoint = null;
        }

        //
        // Dropping actions from pasteboard
        //
        private enum _DropActionFlag
        {
            /// <summary>
            /// Drop kinds stored in the drop helper's user flags: DragIn copies external files to
            /// the device, DragWithin moves items already on the device.
            /// </summary>
            None      = 0x00,
            DragIn    = 0x01,
            DragWithin = 0x02,
        }

        /// <summary>
        /// NoDrop gives no effect. Both drop kinds show as a copy. Flags of 0, set when the data
        /// held no file list, give no effect even when the target would accept.
        /// </summary>
        private DragDropEffects _GetResultingDropEffects(Dragging.DropValidationResult validationResult, _DropActionFlag dropActionFlag)
        {
            if (validationResult == Dragging.DropValidationResult.NoDrop)
            {
                return DragDropEffects.None;
            }

            if (dropActionFlag == _DropActionFlag.DragWithin)
            {
                return DragDropEffects.Copy;
            }

            if (dropActionFlag == _DropActionFlag.DragIn)
            {
                return DragDropEffects.Copy;
            }

            return DragDropEffects.None;
        }

        /// <summary>
        /// Classifies the drag and validates the tree target.
        /// </summary>
        private Dragging.DropValidationResult _StorageTreeView_ValidateDragEnter(Dragging.DropHelper<TreeView, TreeViewItem> dropHelper, DragEventArgs e)
        {
            var result = Dragging.DropValidationResult.HighlightedDrop;
            var draggedItemPaths = e.Data.GetData(DataFormats.FileDrop) as string[];

            dropHelper.DropActionUserFlags = 0;

            if (draggedItemPaths != null && draggedItemPaths.Length != 0)
            {
                // A single path that is the helper's drop folder marks a drag from this view
                // itself. Anything else is an external drag.
                if (draggedItemPaths.Length == 1 && DatasetCopyHelper.FilePathIsIMazingDropFolder(draggedItemPaths[0]))
                {
                    dropHelper.DropActionUserFlags |= (int)_DropActionFlag.DragWithin;
                }
                else
                {
                    dropHelper.DropActionUserFlags |= (int)_DropActionFlag.DragIn;
                }
            }

            var dropTarget = dropHelper.DropTarget;
            if (dropTarget != null)
            {
                var destination = dropTarget.Header as StorageItemNode;
                var contentSelection = CurrentSelection;

                if (destination == null || contentSelection == null)
                {
                    result = Dragging.DropValidationResult.NoDrop;
                }
                else
                {
                    // External files may go into any tree folder.
                    if (dropHelper.DropActionUserFlags == (int)_DropActionFlag.DragIn)
                    {
                        result = Dragging.DropValidationResult.HighlightedDrop;
                    }
                    else
                    {
                        // An internal drag cannot land on its own folder or on one of the dragged
                        // nodes.
                        if ((destination == contentSelection.FolderNode) || (contentSelection.SelectedNodes?.Contains(destination) == true))
                        {
                            result = Dragging.DropValidationResult.NoDrop;
                        }
                        else
                        {
                            if (contentSelection.SelectedNodes == null)
                            {
                                result = Dragging.DropValidationResult.NoDrop;
                            }
                            else
                            {
                                // A dragged directory cannot land inside itself or its
                                // descendants, and a file entry that is the selection's own folder
                                // node refuses the drop too.
                                foreach (var selectedNode in contentSelection.SelectedNodes)
                                {
                                    if (selectedNode.IsDirectory)
                                    {
                                        if (selectedNode.IsParentOf(destination))
                                        {
                                            result = Dragging.DropValidationResult.NoDrop;
                                        }
                                    }
                                    else if (selectedNode == contentSelection.FolderNode)
                                    {
                                        result = Dragging.DropValidationResult.NoDrop;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // No tree item under the pointer accepts the drop without highlighting; the drop
                // then goes to the root level.
                result = Dragging.DropValidationResult.Drop; // for the root folder
            }

            e.Effects = _GetResultingDropEffects(result, (_DropActionFlag)dropHelper.DropActionUserFlags);
            return result;
        }
        
        private void _StorageTreeView_ValidDragOverAction(Dragging.DropHelper<TreeView, TreeViewItem> dropHelper, DragEventArgs e)
        {
            // Drag-over reuses the result computed on drag-enter, so the effect stays the same
            // while the pointer is over the same target.
            e.Effects = _GetResultingDropEffects(dropHelper.DragEnterValidationResult, (_DropActionFlag)dropHelper.DropActionUserFlags);
        }
        
        private void _StorageTreeView_ValidDropAction(Dragging.DropHelper<TreeView, TreeViewItem> dropHelper, DragEventArgs e)
        {
            var dropTarget = dropHelper.DropTarget;
            // Without a target item, the drop goes to the folder shown in the content view.
            var destination = dropTarget == null ? StorageContentViewController?.DisplayedFolder : dropTarget.Header as StorageItemNode;

            if (destination == null)
            {
                return;
            }
            
            var draggedItemPaths = e.Data.GetData(DataFormats.FileDrop) as string[];

            if (draggedItemPaths != null && draggedItemPaths.Length != 0)
            {
                // An internal drag moves the current selection. An external drag copies each
                // dropped path as a new node. Both are tracked operations.
                if (dropHelper.DropActionUserFlags == (int)_DropActionFlag.DragWithin)
                {
                    MoveStorageItemsUsingStorageOperation(StorageOperation.Move(destination, CurrentSelection?.SelectedNodes));
                }
                else if (dropHelper.DropActionUserFlags == (int)_DropActionFlag.DragIn)
                {
                    var list = new List<StorageItemNode>();

                    foreach (var draggedItemPath in draggedItemPaths)
                    {
                        list.Add(new StorageItemNode(StorageItem.StorageItemWithStringURL(draggedItemPath)));
                    }

                    CopyStorageItemToDeviceUsingStorageOperation(StorageOperation.DragIn(destination, list));
                }
                else
                {
                    NORSANEX.Debug.Log("dropHelper.DropActionUserFlags == " + (_DropActionFlag)dropHelper.DropActionUserFlags);
                }
            }
            // Activates the main window after the drop, which may have come from another
            // application's window.
            System.Windows.Application.Current.MainWindow.Activate();

        }

        //
        // Dropping actions on list content
        //
        private Dragging.DropValidationResult _StorageListBox_DropTargetValidation(Dragging.DropHelper<System.Windows.Controls.ListBox, System.Windows.Controls.ListBoxItem> dropHelper, DragEventArgs e)
        {
            // Validates list drops with the same classification as the tree. For external files, a
            // directory target is highlighted while a file target or empty space accepts without
            // highlighting; the drop then goes to the file's parent or the displayed folder.
            var result = Dragging.DropValidationResult.HighlightedDrop;
            var draggedItemPaths = e.Data.GetData(DataFormats.FileDrop) as string[];

            dropHelper.DropActionUserFlags = 0;

            if (draggedItemPaths != null && draggedItemPaths.Length != 0)
            {
                if (draggedItemPaths.Length == 1 && DatasetCopyHelper.FilePathIsIMazingDropFolder(draggedItemPaths[0]))
                {
                    dropHelper.DropActionUserFlags |= (int)_DropActionFlag.DragWithin;
                }
                else
                {
                    dropHelper.DropActionUserFlags |= (int)_DropActionFlag.DragIn;
                }
            }

            var dropTarget = dropHelper.DropTarget;
            if (dropTarget != null)
            {
                var destination = dropTarget.Content as StorageItemNode;
                if (destination != null)
                {
                    if (dropHelper.DropActionUserFlags == (int)_DropActionFlag.DragIn)
                    {
                        result = destination.IsDirectory ? Dragging.DropValidationResult.HighlightedDrop : Dragging.DropValidationResult.Drop;
                    }
                    else
                    {
                        // For an internal drag, a directory that is part of the selection refuses;
                        // other directories are highlighted and files accept without highlighting.
                        if (destination.IsDirectory)
                        {
                            if (CurrentSelection?.SelectedNodes?.Contains(destination) == true)
                            {
                                result = Dragging.DropValidationResult.NoDrop;
                            }
                        }
                        else
                        {
                            result = Dragging.DropValidationResult.Drop;
                        }
                    }
                }
                else
                {
                    result = Dragging.DropValidationResult.Drop;
                }
            }
            else
            {
                result = Dragging.DropValidationResult.Drop;
            }

            e.Effects = _GetResultingDropEffects(result, (_DropActionFlag)dropHelper.DropActionUserFlags);
            return result;
        }
        
        private void _StorageListBox_ValidDragOverAction(Dragging.DropHelper<System.Windows.Controls.ListBox, System.Windows.Controls.ListBoxItem> dropHelper, DragEventArgs e)
        {
            e.Effects = _GetResultingDropEffects(dropHelper.DragEnterValidationResult, (_DropActionFlag)dropHelper.DropActionUserFlags);
        }
        
        private void _StorageListBox_ValidDropAction(Dragging.DropHelper<System.Windows.Controls.ListBox, System.Windows.Controls.ListBoxItem> dropHelper, DragEventArgs e)
        {
            var dropTarget = dropHelper.DropTarget;
            StorageItemNode destination;
            if (dropTarget == null)
            {
                destination = StorageContentViewController?.DisplayedFolder;
            }
            else
            {
                // Dropping on a file means dropping into the folder that contains it.
                destination = dropTarget.Content as StorageItemNode;
                if (destination?.IsDirectory == false)
                {
                    destination = destination.Parent;
                }
            }

            if (destination == null)
            {
                return;
            }

            var draggedItemPaths = e.Data.GetData(DataFormats.FileDrop) as string[];

            if (draggedItemPaths != null && draggedItemPaths.Length != 0)
            {
                if (dropHelper.DropActionUserFlags == (int)_DropActionFlag.DragWithin)
                {
                    MoveStorageItemsUsingStorageOperation(StorageOperation.Move(destination, CurrentSelection?.SelectedNodes));
                }
                else if (dropHelper.DropActionUserFlags == (int)_DropActionFlag.DragIn)
                {
                    var list = new List<StorageItemNode>();

                    foreach (var draggedItemPath in draggedItemPaths)
                    {
                        list.Add(new StorageItemNode(StorageItem.StorageItemWithStringURL(draggedItemPath)));
                    }

                    CopyStorageItemToDeviceUsingStorageOperation(StorageOperation.DragIn(destination, list));
                }
                else
                {
                    NORSANEX.Debug.Log("dropHelper.DropActionUserFlags == " + (_DropActionFlag)dropHelper.DropActionUserFlags);
                }
            }
            System.Windows.Application.Current.MainWindow.Activate();
        }

        //
        // Load management
        //
        private global::NORSANEX.Events.EventDelayer _TreeViewEditEventDelayer;

        /// <summary>
        /// Non-null only while an in-place rename is in progress.
        /// </summary>
        protected global::NORSANEX.Helpers.ItemEditingContext _CurrentEditingContext = null;

        public global::NORSANEX.Helpers.ItemsControlEditing<TreeView, TreeViewItem> StorageTreeViewEditing;

        private global::NORSANEX.Helpers.TypeSelectListener<TreeView> _TreeViewTypeSelectListener;

        /// <summary>
        /// One drop helper per content view, created in _StorageViewController_OnInitialized.
        /// </summary>
        private Dragging.ListBoxDropHelper              _IconsViewDropHelper;
        private Dragging.ListBoxDropHelper              _LargeIconsViewDropHelper;
        private Dragging.ListBoxDropHelper              _TilesViewDropHelper;
        private Dragging.ListBoxDropHelper              _ListViewDropHelper;
        private Dragging.ListBoxDropHelper              _DetailedViewDropHelper;
        
        /// <summary>
        /// Last computed selection. CurrentSelection returns it unchanged while a menu is open.
        /// </summary>
        private StorageContentSelection _CurrentSelection = null;
        
        private global::System.Windows.Controls.ScrollViewer _SourceListViewScrollViewer;

        /// <summary>
        /// Hold the tree and splitter columns while the left pane is hidden.
        /// </summary>
        private ColumnDefinition           _TreeViewColumnDefinition     = null;
        private ColumnDefinition           _GridSplitterColumnDefinition = null;

        /// <summary>
        /// Batches the fitting of tree labels after they load; created in OnLoaded.
        /// </summary>
        private global::NORSANEX.Events.EventDelayer _LoadedDelayer;

        /// <summary>
        /// Observes operation-ended notifications from OnInitialized until unsubscribed.
        /// </summary>
        private global::NORSANEX.Notifications.GenericObserver _OperationObserver = null;

        public override void WillBeDisplayedByMainWindowController()
        {
            // DefaultView resolves to the saved layout, or to DefaultContentLayout when nothing
            // was saved.
            SetContentLayout(ContentLayout.DefaultView);

            if (StorageManager != null)
            {
                // Re-registers as the manager's delegate each time this controller is shown, so
                // update notifications reach this instance.
                StorageManager.DatasetManagerDelegate = this;
            }
        }

        /// <summary>
        /// Reacts to the start of a storage update. A pending load error hides the progress view
        /// first.
        /// </summary>
        public override void DatasetManagerUpdateDidStart(DatasetManager datasetManager,
            global::NORSANEX.Notification notification)
        {
            if (LoadViewController.Error)
            {
                HideProgressIndicatorHudView();
            }

            var storageItem = notification.Infos[global::NORSANEX.StorageManager.NotificationInfoKeyStorageItem].ConvertToType<global::NORSANEX.StorageItem>();
            if (storageItem == null)
            {
                return;
            }

            // Updates of items outside this root are ignored.
            if (storageItem != RootItemNode?.StorageItem.NORSANEXStorageItem)
            {
                if (RootItemNode?.ContainsNORSANEXStorageItem(storageItem) == false)
                {
                    return;
                }
            }
            // Only an update of the whole root shows the progress view; it cannot be stopped and
            // carries the notification's message, or an empty one.
            if (storageItem == RootItemNode?.StorageItem.NORSANEXStorageItem)
            {
                // Show hud only for whole storage update (such as refresh button press)
                LoadViewController.CanStop = false;
                var message = notification.Infos[global::NORSANEX.DatasetManager.NotificationInfoKeyMessage] as global::NORSANEX.StringObject;
                LoadViewController.Message = message != null ? (string)message : "";
                ShowProgressIndicatorHudViewUsingDismissDelegate(null);
            }
        }

        public override void DatasetManagerUpdateDidEnd(DatasetManager datasetManager,
            global::NORSANEX.Notification notification)
        {
            // Refreshes the content view and status first, for updates of any item.
            UpdateDisplay();

            var storageItem = notification.Infos[global::NORSANEX.StorageManager.NotificationInfoKeyStorageItem].ConvertToType<global::NORSANEX.StorageItem>();
            if (storageItem != null)
            {
                // When the root update ends, its tree item is expanded and selected and the
                // progress view is hidden.
                if (storageItem == RootItemNode?.StorageItem.NORSANEXStorageItem)
                {
                    var item = _StorageTreeView.TreeViewItemMatchingHeader(RootItemNode);

                    if (item != null)
                    {
                        item.IsExpanded = true;
                        item.IsSelected = true;
                    }

                    HideProgressIndicatorHudView();
                }
            }

            if (StorageContentViewController != null)
            {
                // Clears the updating flag of the displayed folder when the update ends.
                StorageContentViewController.DisplayedFolder.IsUpdatingDependencyProperty = false;
            }
        }

        /// <summary>
        /// Points the content view at the tree's selected folder, or at the root when the tree has
        /// no selection, and then updates the status text.
        /// </summary>
        public override void UpdateDisplay()
        {
            if (StorageContentViewController != null)
            {
                var node = _StorageTreeView.SelectedItem as StorageItemNode;

                if (node != null)
                {
                    StorageContentViewController.DisplayedFolder = node;
                }
                else
                {
                    if (RootItemNode != null)
                    {
                        StorageContentViewController.DisplayedFolder = RootItemNode;
                    }

                    _StorageTreeView.Focus();
                }
            }

            _UpdateStatusText();
        }

        /// <summary>
        /// While any storage menu is open, the selection captured when it opened is returned, so
        /// commands from that menu act on the items it was opened for. Otherwise the content view's
        /// selection is recomputed on every read.
        /// </summary>
        public StorageContentSelection CurrentSelection
        {
            get
            {
                // return cached value if selection is saved in context menu
                if (StorageContentViewController?.ContextMenu.IsOpen == true || ActionsMenuController?.IsOpen == true || _StorageTreeView.ContextMenu.IsOpen)
                    return _CurrentSelection;
                
                return GetContentSelection(null);
            }
        }

        //
        // Storage action helpers
        //
        public StorageContentSelection GetContentSelection(StorageMenuController storageMenuController)
        {
            // The tree's own menu reads the tree selection; any other caller, including null,
            // reads the content view. The result is cached in _CurrentSelection.
            if (storageMenuController == _StorageTreeView.ContextMenu)
            {
                _CurrentSelection = _GetTreeViewSelection();
            }
            else
            {
                _CurrentSelection = _GetContentViewSelection();
            }

            return _CurrentSelection;
        }

        /// <summary>
        /// Derives the selection's file node and folder node from the selected content items.
        /// </summary>
        private StorageContentSelection _GetContentViewSelection()
        {
            StorageItemNode firstFileNode  = null;
            StorageItemNode firstFolderNode = null;

            var selectedNodes = StorageContentViewController?.GetSelectedNodes() ?? new List<StorageItemNode>();

            // With nothing selected, the displayed folder serves as the single selected node, the
            // file node and the folder node.
            if (selectedNodes.Count == 0) // for the'right' folder
            {
                firstFileNode = firstFolderNode = StorageContentViewController?.DisplayedFolder;

                if (firstFolderNode != null)
                {
                    selectedNodes.Add(firstFolderNode);
                }
            }
            else if (selectedNodes.Count > 1)
            {
                //
                // it is ambiguous to find out which item is the context specific folder node and which one is not,
                // so the trick is to use the displayed directory node is no folder is present in the selected nodes list...
                //
                foreach (var node in selectedNodes)
                {
                    if ((firstFileNode == null) && !node.IsDirectory)
                    {
                        firstFileNode = node;
                    }
                    else if ((firstFolderNode == null) && node.IsDirectory)
                    {
                        firstFolderNode = node;
                    }

                    if (firstFileNode != null && firstFolderNode != null)
                    {
                        break;
                    }
                }

                if (firstFolderNode == null)
                {
                    firstFolderNode = StorageContentViewController?.DisplayedFolder;
                }

                if (firstFileNode == null)
                {
                    firstFileNode = firstFolderNode;
                }
            }
            else // 1 is the only, valid, value here
            {
                // One item: it is the file node; its folder node is the item itself if it is a
                // directory, else its parent.
                firstFileNode   = selectedNodes[0];
                firstFolderNode = firstFileNode;

                if (!firstFolderNode.IsDirectory)
                {
                    firstFolderNode = firstFolderNode.Parent;
                }
            }

            return new StorageContentSelection(selectedNodes, firstFileNode, firstFolderNode);
        }

        private StorageContentSelection _GetTreeViewSelection()
        {
            // The tree selection is the selected node, or the root when nothing is selected, used
            // as the only node, the file node and the folder node.
            var selectedNode = _StorageTreeView.SelectedItem as StorageItemNode ?? RootItemNode;
            
            var selectedNodes = new List<StorageItemNode>();

            if (selectedNode != null)
            {
                selectedNodes.Add(selectedNode);
            }
            
            return new StorageContentSelection(selectedNodes, selectedNode, selectedNode);
        }

        //
        // StorageContentViewController - Tree actions list
        //
        // ReSharper disable once UnusedParameter.Local
        private void _StorageTreeView_Selected(object sender, RoutedEventArgs e)
        {
            // Shows a selected tree folder in the content view and expands it. A folder never
            // updated yet is shown as empty until its data arrives.
            var tvItem = e.OriginalSource as TreeViewItem;

            if (tvItem != null)
            {
                var treeNode = tvItem.Header as StorageItemNode;

                if (treeNode != null)
                {
                    if (StorageContentViewController != null)
                    {
                        StorageContentViewController.DisplayedFolder = treeNode;
                    }

                    if (treeNode.StorageItem.NeedsUpdate && StorageContentViewController != null)
                    {
                        StorageContentViewController.IsEmptyFolder = true;
                    }
                }

                tvItem.IsExpanded = true;
            }
        }

        // ReSharper disable once UnusedParameter.Local
        private void _StorageTreeView_Expanded(object sender, RoutedEventArgs e)
        {
            // On first expansion of a never-updated folder, the placeholder child is removed and
            // an update is requested.
            var tvItem = e.OriginalSource as TreeViewItem;

            if (tvItem != null)
            {
                var treeNode = tvItem.Header as StorageItemNode;

                if (treeNode != null)
                {
                    if (treeNode.StorageItem.NeedsUpdate)
                    {
                        //
                        // TreeItem.NeedsUpdate is only used to check if a storage item has never been updated before:
                        // the fake placeholder child is removed and the update is requested...
                        //
                        if (treeNode.ChildrenNodes?.Contains(StorageItemNode.StorageItemNodeFakeNode) == true)
                        {
                            treeNode.ChildrenNodes?.Remove(StorageItemNode.StorageItemNodeFakeNode);
                            treeNode.Subdirectories?.Refresh();
                        }

                        treeNode.StorageItem.PerformUpdateRequest();
                    }
                }
            }

            // Marking the event handled stops the bubbling Expanded event from reaching the parent
            // items.
            e.Handled = true;
        }

        //
        // Automatic selection along ActiveSelectionPath: the root item is skipped, each step expands
        // the matching tree item and the last one gets selected...
        //
        private void _SelectNextAutoSelectionPathItem()
        {
            // Consumes the head of ActiveSelectionPath each time a matching tree item loads. Path
            // [Root, A, B]: the first call drops Root, takes A and expands it. When B's item
            // loads, B is taken, the path is empty, and B is expanded and selected.
            if (!(ActiveSelectionPath?.Count > 0))
            {
                return;
            }

            var node = ActiveSelectionPath[0];
            ActiveSelectionPath.Remove(node);

            if (ActiveSelectionPath.Count > 0 && node == RootItemNode)
            {
                node = ActiveSelectionPath[0];
                ActiveSelectionPath.Remove(node);
            }

            // When the next entry is hidden, the current item is selected and the automatic walk
            // ends.
            if (ActiveSelectionPath.Count > 0 && ActiveSelectionPath[0].IsHidden)
            {
                var lastVisibleItem = _StorageTreeView.TreeViewItemMatchingHeader(node);

                if (lastVisibleItem != null)
                {
                    lastVisibleItem.IsSelected = true;
                }

                ActiveSelectionPath = null;
                return;
            }

            var item = _StorageTreeView.TreeViewItemMatchingHeader(node);

            if (item != null)
            {
                item.IsExpanded = true;

                if (ActiveSelectionPath.Count == 0)
                {
                    item.IsSelected = true;
                }
            }
        }

        //
        // Each loaded tree item belonging to ActiveSelectionPath moves the automatic selection one step further
        //
        private void _TreeViewItem_Loaded(TreeViewItem item)
        {
            // Loading tree items that are not on the remaining path does not advance the walk.
            if (item != null)
            {
                if (ActiveSelectionPath?.Count > 0)
                {
                    var node = item.Header as StorageItemNode;
                    if (node != null && ActiveSelectionPath.Contains(node))
                    {
                        _SelectNextAutoSelectionPathItem();
                    }
                }
            }
        }

        private void _StorageTreeViewItemGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // The grid inside a tree item's template reports its load; the owning tree item is
            // found by walking up the visual tree.
            _TreeViewItem_Loaded((sender as DependencyObject)?.GetVisualAncestorOfType<TreeViewItem>());
        }

        /// <summary>
        /// The header border of a tree item, which shows its selection.
        /// </summary>
        private static Border _TreeViewItemBorder(TreeViewItem item)
        {
            return item.Template?.FindName("Bd", item) as Border;
        }

        /// <summary>
        /// The tree's labels and name boxes are kept within the tree's width, so that long names
        /// are cut rather than widening the tree.
        /// </summary>
        private void _SourceListViewScrollViewer_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var scrollViewer = _StorageTreeView.GetFirstChildOfType<ScrollViewer>();
            if (scrollViewer == null)
            {
                return;
            }

            foreach (var label in _TreeViewItemTextBlocks.Cast<FrameworkElement>().Concat(_TreeViewItemTextBoxes))
            {
                // Labels that are not visible, such as a collapsed name box, keep their previous
                // limit.
                if (!label.IsVisible)
                {
                    continue;
                }

                var left = label.TranslatePoint(new Point(0, 0), scrollViewer).X;
                // The limit is the room left from the label's left edge. With a 200 viewport, a
                // label at 150 gets 50; one at 230 gets 0 instead of a negative width.
                label.MaxWidth = Math.Max(0, scrollViewer.ViewportWidth - left);
            }
        }

        //
        // Called when the label loading delayer times out
        //
        private void _TreeViewItemLabel_LoadedDelayEndListener(global::NORSANEX.Events.EventDelayer delayer)
        {
            // The size handler ignores its arguments, so nulls are passed.
            _SourceListViewScrollViewer_SizeChanged(null, null);
        }

        //
        // Tree item labels, tracked while loaded
        //
        private readonly List<TextBlock> _TreeViewItemTextBlocks = new List<TextBlock>();
        /// <summary>
        /// Labels are added on load and removed on unload, so only live tree labels get width
        /// limits.
        /// </summary>
        private readonly List<TextBox>   _TreeViewItemTextBoxes  = new List<TextBox>();

        // ReSharper disable once UnusedParameter.Local
        private void _TreeViewItemTextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            var textBlock = sender as TextBlock;

            if (textBlock == null)
            {
                return;
            }

            _TreeViewItemTextBlocks.Add(textBlock);
            // Scheduling goes through the delayer created in OnLoaded; before that it is null and
            // nothing is scheduled.
            _LoadedDelayer?.DelayEvent(textBlock, e);
        }

        // ReSharper disable once UnusedParameter.Local
        private void _TreeViewItemTextBlock_Unloaded(object sender, RoutedEventArgs e)
        {
            if (!(sender is TextBlock textBlock))
            {
                return;
            }

            _TreeViewItemTextBlocks.Remove(textBlock);
        }

        // ReSharper disable once UnusedParameter.Local
        private void _TreeViewItemTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;

            if (textBox == null)
            {
                return;
            }

            _TreeViewItemTextBoxes.Add(textBox);
            // Name boxes are tracked like labels so an edit box also stays within the tree width.
            _LoadedDelayer?.DelayEvent(textBox, e);
        }

        // ReSharper disable once UnusedParameter.Local
        private void _TreeViewItemTextBox_Unloaded(object sender, RoutedEventArgs e)
        {
            if (!(sender is TextBox textBox))
            {
                return;
            }

            _TreeViewItemTextBoxes.Remove(textBox);
        }

        // ReSharper disable once UnusedParameter.Local
        private void _StorageTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Restyles the old and new selected header borders by hand and records the new node in
            // the history. Both nodes and their containers must exist, so the first selection,
            // with no previous node, is not recorded.
            var oldNode = e.OldValue as StorageItemNode;
            var newNode = e.NewValue as StorageItemNode;

            if ((oldNode == null) || (newNode == null))
            {
                return;
            }

            var oldContainerItem = _StorageTreeView.TreeViewItemMatchingHeader(oldNode);
            var newContainerItem = _StorageTreeView.TreeViewItemMatchingHeader(newNode);

            if ((oldContainerItem == null) || (newContainerItem == null))
            {
                return;
            }
            
            // deselect old one
            var oldBorder = _TreeViewItemBorder(oldContainerItem);

            if (oldBorder != null)
            {
                oldContainerItem.Foreground = Brushes.Black;
                oldBorder.Background        = Brushes.Transparent;
                oldBorder.BorderBrush       = Brushes.Transparent;
            }
            
            // select new one
            var newBorder = _TreeViewItemBorder(newContainerItem);

            if (newBorder != null)
            {
                newContainerItem.Foreground = Brushes.Black;
                // The selection colors come from resources; a missing resource yields a null
                // brush.
                newBorder.Background        = FindResource("SelectedBackgroundColor") as SolidColorBrush;
                newBorder.BorderBrush       = FindResource("SelectedBorderColor") as SolidColorBrush;
            }

            //
            // Deals with navigation in storage hierarchy history
            //
            StorageViewHistory?.Add(newNode);
        }

        private void _SubscribeToOperationNotifications()
        {
            // Operation-ended notifications drive the completion of every tracked storage
            // operation.
            _OperationObserver = new global::NORSANEX.Notifications.GenericObserver(_OperationDidEndNotification,
                global::NORSANEX.LegacyOperation.NotificationOperationEnded);
        }

        private void _UnsubscribeToOperationNotifications()
        {
            if (_OperationObserver == null)
            {
                return;
            }

            // Called from the finalizer; the null check lets repeated calls do nothing.
            _OperationObserver.Remove(global::NORSANEX.LegacyOperation.NotificationOperationEnded);
            _OperationObserver = null;
        }

        private void _OperationDidEndNotification(global::NORSANEX.Notification notification)
        {
            // Notifications may arrive on another thread, so handling is invoked synchronously on
            // this control's dispatcher.
            Dispatcher.Invoke(() => { _OperationDidEndNotificationDispatched(notification); });
        }

        private void _OperationDidEndNotificationDispatched(global::NORSANEX.Notification notification)
        {
            // Finds the first pending record for the finished operation, updates the tree
            // according to the operation type and outcome, and removes that record.
            StorageOperation storageOperation = null;

            if (!notification.Infos.ContainsKey(global::NORSANEX.LegacyOperation.NotificationInfoKeyOperation))
            {
                return;
            }

            var operation = notification.Infos[global::NORSANEX.LegacyOperation.NotificationInfoKeyOperation] as global::NORSANEX.LegacyOperation;

            if (operation == null)
            {
                return;
            }

            // Records with another operation or a null target are skipped. Only the first match is
            // handled because the loop breaks after it.
            foreach (var pendingStorageOperation in _PendingOperations)
            {
                if (pendingStorageOperation.Operation != operation)
                {
                    continue;
                }

                var storageItemNode = pendingStorageOperation.Target;

                if (storageItemNode == null)
                {
                    continue;
                }

                if (operation.OperationStatus == global::NORSANEX.LegacyOperation.Status.StatusSuccess)
                {
                    if (pendingStorageOperation.OperationType == StorageOperation.Type.DragIn)
                    {
                        // A finished copy into a folder clears and reloads that folder's children.
                        storageItemNode.RemoveChildren(pendingStorageOperation.Target.ChildrenNodes);
                        storageItemNode.RefreshData();
                    }
                    else if (pendingStorageOperation.OperationType == StorageOperation.Type.Delete)
                    {
                        if (pendingStorageOperation.ItemsList != null)
                        {
                            // Deleted nodes leave the history, and the target folder drops and
                            // reloads them.
                            StorageViewHistory?.Remove(pendingStorageOperation.ItemsList);
                        }

                        storageItemNode.RemoveChildren(pendingStorageOperation.ItemsList);
                        storageItemNode.RefreshData();
                    }
                    else if (pendingStorageOperation.OperationType == StorageOperation.Type.NewFolder)
                    {
                        storageItemNode.RefreshData();
                    }
                    else if (pendingStorageOperation.OperationType == StorageOperation.Type.Move)
                    {
                        if (pendingStorageOperation.ItemsList != null)
                        {
                            StorageViewHistory?.Remove(pendingStorageOperation.ItemsList);
                        }

                        // The source folder is taken from the first moved item. Moving /A/B/x into
                        // /A: A is a parent of B, so A is selected, x is removed from B, B is
                        // removed from A, and A reloads.
                        var parentNode = pendingStorageOperation.ItemsList?[0].Parent;

                        if (parentNode != null)
                        {
                            if (storageItemNode.IsParentOf(parentNode))
                            {
                                _StorageTreeView.SelectItemMatchingHeaderPath(pendingStorageOperation.Target.ItemPath);
                            }

                            parentNode.RemoveChildren(pendingStorageOperation.ItemsList);

                            if (!storageItemNode.IsParentOf(parentNode))
                            {
                                // When the target is not an ancestor of the source folder, the
                                // source folder simply reloads.
                                parentNode.RefreshData();
                            }
                            else if (parentNode.Parent != null)
                            {
                                parentNode.Parent.RemoveChild(parentNode);
                            }
                        }

                        storageItemNode.RefreshData();
                    }
                    else if (pendingStorageOperation.OperationType == StorageOperation.Type.Rename)
                    {
                        // The renamed node leaves the history and its parent; the parent reload
                        // brings it back under the new name.
                        StorageViewHistory?.Remove(pendingStorageOperation.Target);
                        var parentNode = storageItemNode.Parent;
                        if (parentNode != null)
                        {
                            parentNode.RemoveChild(pendingStorageOperation.Target);
                            parentNode.RefreshData();
                        }
                    }
                }
                else if (operation.OperationStatus == global::NORSANEX.LegacyOperation.Status.StatusFailed)
                {
                    if (pendingStorageOperation.OperationType == StorageOperation.Type.Rename)
                    {
                        if (pendingStorageOperation.Target != null)
                        {
                            // A failed rename restores the old name recorded when the edit ended
                            // and reloads the parent, replacing the placeholder label.
                            pendingStorageOperation.Target.LocalizedName = pendingStorageOperation.OldName;
                            pendingStorageOperation.Target.Parent?.RefreshData();
                        }

                        UpdateDisplay();
                    }
                }

                storageOperation = pendingStorageOperation;

                break;
            }

            if (storageOperation != null)
            {
                // The record is removed after the loop, because changing a list during foreach
                // throws.
                _PendingOperations.Remove(storageOperation);
            }
        }

        //
        // Properties
        //
        private void _Default_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Showing or hiding all apps resets the tree selection and history and rebuilds the
            // root's children.
            if (e.PropertyName == "showAllApps")
            {
                _StorageTreeView.UnselectAll();
                StorageViewHistory?.Reset();

                RootItemNode?.RemoveChildren(RootItemNode.ChildrenNodes);
                RootItemNode?.StorageItem.RefreshData();
            }
            else if (e.PropertyName == "showHiddenFiles")
            {
                // The hidden-files change refreshes subdirectories with history recording turned
                // off.
                if (StorageViewHistory != null)
                {
                    StorageViewHistory.AllowsAddingEntry = false;
                }

                _StorageTreeView.UnselectAll();

                var treeViewItemNode = _StorageTreeView.SelectedItem as StorageItemNode;
                if (treeViewItemNode != null)
                {
                    ActiveSelectionPath = treeViewItemNode.ItemPath;
                }

                RootItemNode?.RefreshSubdirectories();

                if (StorageViewHistory != null)
                {
                    StorageViewHistory.AllowsAddingEntry = true;
                }
            }
            else if (e.PropertyName == "storageLastSelectedView")
            {
                // The toolbar icon follows the saved layout, which SetContentLayoutSetting writes
                // on every layout switch.
                _SetStorageToolbarIcon((ContentLayout)Properties.Settings.Default.storageLastSelectedView);
            }
        }
        
        /// <summary>
        /// Stored through the helper under the property's name string, which must match in the
        /// getter and setter.
        /// </summary>
        [global::BetterDP.DP]
        public global::System.Drawing.Icon StorageViewToolbarTemplateImage
        {
            get => global::BetterDP.DependencyObjectExtensions.Get<global::System.Drawing.Icon>(this, "StorageViewToolbarTemplateImage");
            set => global::BetterDP.DependencyObjectExtensions.Set(this, value, "StorageViewToolbarTemplateImage");
        }
        
        /// <summary>
        /// Values are saved as ints in storageLastSelectedView: DefaultView 0, IconsView 1,
        /// LargeIconsView 2, TilesView 3, ListView 4, DetailedView 5. Reordering them changes what
        /// a saved value means.
        /// </summary>
        public enum ContentLayout // tagging menus
        {
            DefaultView = 0,
            IconsView,
            LargeIconsView,
            TilesView,
            ListView,
            DetailedView
        }

        /// <summary>
        /// Result of RenameSelectedItemUsingStorageOperation.
        /// </summary>
        public enum _RemaningStatus
        {
            None = 0,
            Allowed,
            Denied
        }

        /// <summary>
        /// Path that the automatic tree selection walks; _SelectNextAutoSelectionPathItem consumes
        /// it from the front.
        /// </summary>
        private List<StorageItemNode> _ActiveSelectionPath = new List<StorageItemNode>();
        public StorageManager StorageManager { get; protected set; } = null;
        public StorageItemNode RootItemNode { get; protected set; } = null;
        public StorageItemNode TreeRootItemNode { get; protected set; } = null;
        public StorageContentViewController StorageContentViewController { get; private set; } = null;
        public StorageIconsViewController StorageIconsViewController { get; private set; } = null;
        public StorageLargeIconsViewController StorageLargeIconsViewController { get; private set; } = null;
        public StorageTilesViewController StorageTilesViewController { get; private set; } = null;
        public StorageListViewController StorageListViewController { get; private set; } = null;
        public StorageDetailedViewController StorageDetailedViewController { get; private set; } = null;
        public StorageViewHistory StorageViewHistory { get; private set; } = null;
        
        public List<StorageItemNode> ActiveSelectionPath
        {
            get => _ActiveSelectionPath;
            // Null becomes an empty list, so readers can use Count safely after the walk is
            // stopped with null.
            private set => _ActiveSelectionPath = value ?? new List<StorageItemNode>();
        }

        public override FrameworkElement DefaultFocusedElement
        {
            // Focus goes to the selected tree item, or to the base default when the tree has none.
            get => _StorageTreeView?.SelectedTreeViewItem() ?? base.DefaultFocusedElement;
            set => base.DefaultFocusedElement = value;
        }
        
        /// <summary>
        /// Makes the controller for a concrete layout current, saves the choice, shows it in the
        /// content frame and refreshes the display.
        /// </summary>
        public void SetContentLayout(ContentLayout layout)
        {
            StorageContentViewController viewController;

            switch (layout)
            {
                case ContentLayout.IconsView:
                    viewController = StorageIconsViewController;
                    SetContentLayoutSetting(layout);
                    break;
                case ContentLayout.LargeIconsView:
                    viewController = StorageLargeIconsViewController;
                    SetContentLayoutSetting(layout);
                    break;
                case ContentLayout.TilesView:
                    viewController = StorageTilesViewController;
                    SetContentLayoutSetting(layout);
                    break;
                case ContentLayout.ListView:
                    viewController = StorageListViewController;
                    SetContentLayoutSetting(layout);
                    break;
                case ContentLayout.DetailedView:
                    viewController = StorageDetailedViewController;
                    SetContentLayoutSetting(layout);
                    break;
                // DefaultView resolves to the saved layout or DefaultContentLayout and calls again
                // with a concrete value, which ends the recursion. A saved 4 shows ListView; a
                // saved 0 gives TilesView.
                case ContentLayout.DefaultView:
                    if (ContentLayout.DefaultView == (layout = ContentLayoutSetting()))
                    {
                        layout = DefaultContentLayout();
                    }

                    SetContentLayout(layout);
                    return;
                default:
                    // Any value outside the enum, such as a saved 9 cast in, falls back to the
                    // default layout.
                    SetContentLayout(DefaultContentLayout());
                    return;
            }

            StorageContentViewController = viewController;
            SetContentLayoutSetting(layout);
            _ContentFrame.Navigate(viewController);
            // UpdateDisplay points the new controller at the folder selected in the tree.
            UpdateDisplay();
        }

        public virtual ContentLayout DefaultContentLayout()
        {
            // Layout used when no valid layout is saved; subclasses may override it.
            return ContentLayout.TilesView;
        }

        public virtual ContentLayout ContentLayoutSetting()
        {
            // Reads the saved int; values outside the enum are handled in SetContentLayout.
            return (ContentLayout)Properties.Settings.Default.storageLastSelectedView;
        }

        public virtual void SetContentLayoutSetting(ContentLayout layout)
        {
            Properties.Settings.Default.storageLastSelectedView = (int)layout;
        }
        
        /// <summary>
        /// Holds the archive observer created in the constructor for the life of the controller.
        /// </summary>
        private NORSANEX.Notifications.GenericObserver _ArchiveObserver { get; set; }

        private void _ArchiveSelected(global::NORSANEX.Notification notification)
        {
            var device = notification.Sender as global::NORSANEX.iOSDevice;

            // Only archives selected on this controller's own device matter.
            if (device == null || device != Device)
            {
                return;
            }

            if (RootItemNode != null && RootItemNode.StorageItem != null)
            {
                // Selecting an archive aborts the root update still in progress.
                RootItemNode.StorageItem.AbortUpdateRequest();
            }
        }

        public override List<DatasetToolbarButton> ToolbarButtons()
        {
            // The copy-to-device label becomes copy-to-backup for backup devices, and for devices
            // whose selected archive is valid.
            string copyToDeviceARChiveDescription = L10N.Localize("CopyToDevice_UserAction");

            if (Device.type() == global::NORSANEX.Device.Type.Backup)
            {
                copyToDeviceARChiveDescription = L10N.Localize("CopyToBackup_UserAction");
            }
            else if (Device is global::NORSANEX.iOSDevice iosDevice)
            {
                if (iosDevice.selectedArchive().isValid())
                {
                    copyToDeviceARChiveDescription = L10N.Localize("CopyToBackup_UserAction");
                }
            }
            
            return new List<DatasetToolbarButton>
            {
                new DatasetToolbarButton(L10N.Localize("CopyToPC_UserAction"), ViewKit.UISymbols.Export_Stroke_Template,
                    ApplicationCommands.Shared.CopyToComputer),

                new DatasetToolbarButton(copyToDeviceARChiveDescription, ViewKit.UISymbols.Import_Stroke_Template,
                    ApplicationCommands.Shared.CopyToDevice),

                new DatasetToolbarButton(L10N.Localize("Delete_UserAction"), ViewKit.UISymbols.Trash_Stroke_Template,
                    ApplicationCommands.Shared.DeleteSelectedItems),

                new DatasetToolbarButton(L10N.Localize("Create_UserAction"), ViewKit.UISymbols.Add_Stroke_Template,
                    new List<DatasetToolbarButton>
                    {
                        new DatasetToolbarButton(L10N.Localize("NewFolder(Finder)_UserAction"), 
                            ApplicationCommands.Shared.NewFolder),

                        new DatasetToolbarButton(L10N.Localize("NewShortcut_UserAction"), 
                            ApplicationCommands.Shared.NewShortcut)
                    }),

                new DatasetToolbarButton(L10N.Localize("GetInfo(Finder)_UserAction"), ViewKit.UISymbols.Info_Stroke_Template,
                    ApplicationCommands.Shared.GetInfo)
            };
        }
        
        //
        // Cleanup
        //
        ~StorageViewController()
        {
            // Stops the operation-ended observer when the controller is finalized.
            _UnsubscribeToOperationNotifications();
        }

        //
        // Display
        //
        private void _StorageViewController_OnInitialized(object sender, System.EventArgs e)
        {
            // Sets the titles, then gives each content view drag-out, double-click opening and
            // file-drop handling, and does the same for the tree's drops.
            Title = L10N.Localize("FileSystem_Title");
            LoadViewController.Title = Title;
            LoadViewController.Icon  = ViewKit.Image.ImageNamed("DatasetFilesystem");

            if (StorageIconsViewController?.ContentListBox is global::NORSANEX.CSharp.Windows.Controls.ListBox iconsListBox)
            {
                iconsListBox.StartDragAction = _NewDragOutActionHandler(iconsListBox);
                iconsListBox.DoubleClickAction = (list, item) => PerformDoubleAction(null);
                
                _IconsViewDropHelper = new Dragging.ListBoxDropHelper(iconsListBox, new[] { DataFormats.FileDrop },
                    System.Windows.DragDropEffects.Copy)
                {
                    ValidateDragEnter = _StorageListBox_DropTargetValidation,
                    ValidDragOverAction = _StorageListBox_ValidDragOverAction,
                    ValidDropAction = _StorageListBox_ValidDropAction
                };
            }

            if (StorageLargeIconsViewController?.ContentListBox is global::NORSANEX.CSharp.Windows.Controls.ListBox largeIconsListBox)
            {
                largeIconsListBox.StartDragAction = _NewDragOutActionHandler(largeIconsListBox);
                largeIconsListBox.DoubleClickAction = (list, item) => PerformDoubleAction(null);
                
                _LargeIconsViewDropHelper = new Dragging.ListBoxDropHelper(largeIconsListBox, new[] { DataFormats.FileDrop },
                    System.Windows.DragDropEffects.Copy)
                {
                    ValidateDragEnter = _StorageListBox_DropTargetValidation,
                    ValidDragOverAction = _StorageListBox_ValidDragOverAction,
                    ValidDropAction = _StorageListBox_ValidDropAction
                };
            }

            if (StorageTilesViewController?.ContentListBox is global::NORSANEX.CSharp.Windows.Controls.ListBox tilesListBox)
            {
                tilesListBox.StartDragAction = _NewDragOutActionHandler(tilesListBox);
                tilesListBox.DoubleClickAction = (list, item) => PerformDoubleAction(null);
                
                _TilesViewDropHelper = new Dragging.ListBoxDropHelper(tilesListBox, new[] { DataFormats.FileDrop },
                    System.Windows.DragDropEffects.Copy)
                {
                    ValidateDragEnter = _StorageListBox_DropTargetValidation,
                    ValidDragOverAction = _StorageListBox_ValidDragOverAction,
                    ValidDropAction = _StorageListBox_ValidDropAction
                };
            }

            if (StorageListViewController?.ContentListBox is global::NORSANEX.CSharp.Windows.Controls.ListView listListView)
            {
                listListView.StartDragAction = _NewDragOutActionHandler(listListView);
                listListView.DoubleClickAction = (list, item) => PerformDoubleAction(null);
                
                _ListViewDropHelper = new Dragging.ListBoxDropHelper(listListView, new[] { DataFormats.FileDrop },
                    System.Windows.DragDropEffects.Copy)
                {
                    ValidateDragEnter = _StorageListBox_DropTargetValidation,
                    ValidDragOverAction = _StorageListBox_ValidDragOverAction,
                    ValidDropAction = _StorageListBox_ValidDropAction
                };
            }

            if (StorageDetailedViewController?.ContentListBox is global::NORSANEX.CSharp.Windows.Controls.ListView detailedListView)
            {
                detailedListView.StartDragAction = _NewDragOutActionHandler(detailedListView);
                detailedListView.DoubleClickAction = (list, item) => PerformDoubleAction(null);
                
                _DetailedViewDropHelper = new Dragging.ListBoxDropHelper(detailedListView, new[] { DataFormats.FileDrop },
                    System.Windows.DragDropEffects.Copy)
                {
                    ValidateDragEnter = _StorageListBox_DropTargetValidation,
                    ValidDragOverAction = _StorageListBox_ValidDragOverAction,
                    ValidDropAction = _StorageListBox_ValidDropAction
                };
            }

            // The tree accepts file drops through its own validation and drop handlers.
            var storageDropHelper = new Dragging.TreeViewDropHelper(
                _StorageTreeView,
                new[] { DataFormats.FileDrop },
                System.Windows.DragDropEffects.Copy)
            {
                ValidateDragEnter = _StorageTreeView_ValidateDragEnter,
                ValidDragOverAction = _StorageTreeView_ValidDragOverAction,
                ValidDropAction = _StorageTreeView_ValidDropAction
            };
            // GetContentSelection recognizes this menu by identity to read the tree selection. It
            // must exist before CurrentSelection is read, because that getter reads its IsOpen.
            _StorageTreeView.ContextMenu = new StorageMenuController { StorageContentSelector = GetContentSelection };
            DefaultFocusedElement        = _StorageTreeView;
            // Pending operations complete only once this subscription exists, so operations
            // started before initialization would never be resolved.
            _SubscribeToOperationNotifications();
            Initialized -= _StorageViewController_OnInitialized;
        }

        /// <summary>
        /// Returns a drag-out handler bound to the given list. Dragging is refused during a rename
        /// or when there is no selection.
        /// </summary>
        private Action<ListBox> _NewDragOutActionHandler(ListBox list) =>
            listBox =>
            {
                if (_CurrentEditingContext != null)
                {
                    return;
                }

                var selectedNodes = CurrentSelection?.SelectedNodes;

                if (selectedNodes == null)
                {
                    return;
                }

                // One selected node uses its own icon name, or the generic one if it has none;
                // several nodes always use the generic multiple-items icon.
                var iconNamed = selectedNodes.Count == 1 ? selectedNodes[0].IconNamed ?? "MultipleItemsIcon" : "MultipleItemsIcon";

                DatasetCopyHelper.DataContext = CurrentSelection;
                DatasetCopyHelper.StartDrag(list,
                    new Dragging.DraggedIcon { ImageNamed = iconNamed, ItemsCount = (uint)selectedNodes.Count }, path =>
                    {
                        // The drag copies the nodes to the path the helper reports as the drop
                        // location, then clears the data context.
                        StorageManager?.CopyStorageItemsASync(StorageItemNode.StorageItemsFromStorageItemNodes(selectedNodes), (StorageItem.StorageItemWithStringURL(path)));
                        DatasetCopyHelper.DataContext = null;
                    }, DragDropEffects.Copy | DragDropEffects.Link);
            };

        private void _StorageViewController_OnLoaded(object sender, RoutedEventArgs e)
        {
            if ((StorageViewHistory != null) && (RootItemNode != null))
            {
                // The history's root is set only when both the history and the root exist.
                StorageViewHistory.RootNode = RootItemNode;
            }

            // The first root update is requested here; the progress view appears in
            // DatasetManagerUpdateDidStart.
            RootItemNode?.StorageItem.PerformUpdateRequest();

            // The tree's labels are fitted to its width when it is resized and, shortly after
            // they load, when it is filled.
            _LoadedDelayer = new global::NORSANEX.Events.EventDelayer(null, _TreeViewItemLabel_LoadedDelayEndListener, 100);
            _StorageTreeView.SizeChanged += _SourceListViewScrollViewer_SizeChanged;

            Loaded -= _StorageViewController_OnLoaded;
        }
        
        //
        // Menu actions
        //
        private void ShowOptionsMenu(object sender, RoutedEventArgs e)
        {
            // Opens the button's options menu below it and labels the two toggles by current
            // state: with showAllApps on, the entry offers showing sharing apps only.
            var button = sender as System.Windows.Controls.Button;

            if (button == null)
            {
                return;
            }

            button.ContextMenu.PlacementTarget = button;
            
            button.ContextMenu.IsOpen          = true;

            foreach (var o in button.ContextMenu.Items)
            {
                var menuItem = o as MenuItem;

                if (menuItem != null)
                {
                    if (menuItem.Command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ShowAllApps.Name])
                    {
                        menuItem.Header = Properties.Settings.Default.showAllApps ? L10N.Localize("ShowSharingAppsOnly_UserAction") : L10N.Localize("ShowAllApps_UserAction");
                    }
                    else if (menuItem.Command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ShowHiddenFiles.Name])
                    {
                        menuItem.Header = Properties.Settings.Default.showHiddenFiles ? L10N.Localize("HideHiddenFiles_Label") : L10N.Localize("ShowHiddenFiles_Label");
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the view submenu with fresh items each time it opens; marking the event handled
        /// stops it from reaching outer menu items.
        /// </summary>
        private void MainWindowToolbarMenuItemView_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            var mainWindowToolbarMenuItem = sender as CydaTra.MainWindow.MainWindowToolbarMenuItem;

            if (mainWindowToolbarMenuItem == null)
            {
                return;
            }

            var viewMenuController = new CydaTra.MainWindow.MainWindowToolbarViewMenuController();

            var items = new List<object>();

            foreach (var menuItemObject in viewMenuController.MenuItems)
            {
                items.Add(menuItemObject);
            }

            mainWindowToolbarMenuItem.SetMenuItems(items);
            e.Handled = true;
        }
    }
}
