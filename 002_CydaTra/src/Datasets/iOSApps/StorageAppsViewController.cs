/*
 * Shows the apps stored on an iOS device as a storage tree and sends install, uninstall and
 * extract commands to the StorageManager built for that tree's root. Install and uninstall record
 * each returned LegacyOperation in _PendingAppsOperations, with an entry at the same index in
 * _PendingAppsOperationAppNodes. A GenericObserver subscribed in the constructor listens for
 * operation-ended notifications. For a tracked operation, it refreshes the tree on success and
 * then drops both list entries. ValidateCommand decides which of these commands are enabled, and
 * ToolbarButtons supplies the dataset's toolbar.
 */
using System;
using System.Collections.Generic;
using NORSANEX;
using CydaTra.Datasets.Storage;
using StorageItem = CydaTra.Datasets.Storage.StorageItem;
using StorageManager = CydaTra.Datasets.Storage.StorageManager;
using CydaTra.Wizards;
using CydaTra.Wizards.ManageApps;
using NORSANEX.Notifications;
using System.Windows;
using System.Windows.Controls;
using CydaTra.Documents;
using ViewKit;

namespace CydaTra.Datasets.iOSApps
{
    public class StorageAppsViewController: StorageViewController
    {
        /// <summary>
        /// Created by _SubscribeToOperationNotifications in the constructor and cleared by
        /// _UnsubscribeToOperationNotifications from the finalizer.
        /// </summary>
        private GenericObserver _OperationObserver;
        /// <summary>
        /// Parallel to _PendingAppsOperationAppNodes: the node at index i belongs to the operation
        /// at index i, so entries are added to and removed from both lists together.
        /// </summary>
        protected List<LegacyOperation> _PendingAppsOperations;
        /// <summary>
        /// Holds the top-level app node affected by each pending uninstall, or null for an install.
        /// </summary>
        protected List<StorageItemNode> _PendingAppsOperationAppNodes;

        /// <summary>
        /// While an editing context is active, every command is disabled. Otherwise manage-apps and
        /// install are enabled, uninstall and extract depend on the selection, and any other
        /// command goes to the base class.
        /// </summary>
        public override bool ValidateCommand(System.Windows.Input.RoutedCommand command)
        {
            if (_CurrentEditingContext != null)
            {
                return false;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ShowManageAppsWizard.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.InstallApp.Name])
            {
                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.UninstallApp.Name])
            {
                // Uninstall needs a non-empty selection whose first node is not the root. If
                // CurrentSelection or SelectedNodes is null, both lifted comparisons are false and
                // the command stays enabled.
                if (CurrentSelection?.SelectedNodes?.Count == 0)
                {
                    return false;
                }
                if (CurrentSelection?.SelectedNodes?.Count > 0 && CurrentSelection.SelectedNodes[0] == RootItemNode)
                {
                    return false;
                }

                return true;
            }

            if (command == ApplicationCommands.Shared.Dispatcher[ApplicationCommands.Shared.ExtractApp.Name])
            {
                // Same selection rule as uninstall: empty selection or a root first node disables
                // it.
                if (CurrentSelection?.SelectedNodes?.Count == 0)
                {
                    return false;
                }
                if (CurrentSelection?.SelectedNodes?.Count > 0 && CurrentSelection.SelectedNodes[0] == RootItemNode)
                {
                    return false;
                }

                return true;
            }

            return base.ValidateCommand(command);
        }

        public void ShowManageAppsWizard(System.Windows.Input.ExecutedRoutedEventArgs sender)
        {
            iOSDevice iosDevice;
            MainWindowController mainWindow;
            DeviceItem item;

            // Does nothing unless the device is an iOSDevice, a main window controller exists and
            // the device has a DeviceItem to show the wizard for.
            if ((iosDevice = Device as iOSDevice) == null || (mainWindow = App.Current?.MainWindowController) == null || (item = DeviceItemProvider.Shared.ItemForDevice(iosDevice)) == null)
            {
                return;
            }

            ManageAppsWizardWindowController wizardController = new ManageAppsWizardWindowController(iosDevice);
            mainWindow.ShowWizard(wizardController, item);
        }

        public void ContextMenuInstallApp(System.Windows.Input.ExecutedRoutedEventArgs sender)
        {
            InstallApp(sender);
        }

        public void ContextMenuExtractApp(System.Windows.Input.ExecutedRoutedEventArgs sender)
        {
            ExtractApp(sender);
        }

        public void ContextMenuUninstallApp(System.Windows.Input.ExecutedRoutedEventArgs sender)
        {
            UninstallApp(sender);
        }

        public void InstallApp(System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // The callback receives the chosen files; each path becomes a StorageItem, and all of
            // them are installed as one operation.
            ShowCopyOpenFilesPanel((string[] filepaths) =>
            {
                List<StorageItem> items = new List<StorageItem>();

                foreach (string filepath in filepaths)
                {
                    items.Add(StorageItem.StorageItemWithStringURL(filepath));
                }

                LegacyOperation operation = StorageManager?.InstallApp(items);
                if (operation != null)
                {
                    _PendingAppsOperations.Add(operation);
                    // The null app node keeps the two pending lists aligned; a finished install
                    // removes nothing from the view history.
                    _PendingAppsOperationAppNodes.Add(null);
                }
            }, "", "|*.ipa;*.zip;*" + AppDocument.FileExtension + "|IPA|*.ipa|Zip|*.zip|iMazing App|*" + AppDocument.FileExtension);
        }

        public void UninstallApp(System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Runs only when SelectedNodes is a List<StorageItemNode>; any other collection type
            // leaves the command without effect.
            if(CurrentSelection?.SelectedNodes is List<StorageItemNode> selectedNodes)
            {
                List<StorageItem> selectedItems = new List<StorageItem>();

                foreach (StorageItemNode node in selectedNodes)
                {
                    selectedItems.Add(node.StorageItem);
                }

                LegacyOperation operation = StorageManager?.UninstallApp(selectedItems);

                if (operation != null)
                {
                    _PendingAppsOperations.Add(operation);
                    // Remembers the app that owns the first selected node, so it can be removed
                    // from StorageViewHistory once the uninstall succeeds.
                    StorageItemNode appNode = ApplicationNodeForNodes(selectedNodes);
                    _PendingAppsOperationAppNodes.Add(appNode);
                }
            }
        }

        public void ExtractApp(System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if(CurrentSelection?.SelectedNodes is List<StorageItemNode> selectedNodes)
            {
                List<StorageItem> selectedItems = new List<StorageItem>();

                foreach (StorageItemNode node in selectedNodes)
                {
                    selectedItems.Add(node.StorageItem);
                }

                // Extraction starts only after a destination path is picked in the copy panel,
                // using items captured beforehand. The returned operation is not added to the
                // pending lists.
                ShowCopyOpenPanel((string filePath) => StorageManager?.ExtractApp(selectedItems, StorageItem.StorageItemWithStringURL(filePath)), null);
            }
        }

        /// <summary>
        /// Climbs parent links until the next parent is the root or missing, which yields the
        /// root's direct child. Example: for root &gt; App &gt; Documents &gt; file.txt, the walk
        /// starts at file.txt, moves to Documents, then to App, and stops there because App's
        /// parent is the root.
        /// </summary>
        protected StorageItemNode ApplicationNodeForNode(StorageItemNode node)
        {
            StorageItemNode parentNode;
            while((parentNode = node.Parent) != null && parentNode != RootItemNode)
            {
                node = parentNode;
            }

            return node;
        }

        /// <summary>
        /// Only the first node decides the result; an empty list yields null.
        /// </summary>
        protected StorageItemNode ApplicationNodeForNodes(List<StorageItemNode> nodes)
        {
            if(nodes.Count == 0)
            {
                return null;
            }

            return ApplicationNodeForNode(nodes[0]);
        }

        private void _SubscribeToOperationNotifications()
        {
            // Registers for operation-ended notifications; _OperationDidEndNotification ignores
            // operations that are not in _PendingAppsOperations.
            _OperationObserver = new GenericObserver(new GenericObserver.NotificationCallback(_OperationDidEndNotification), new string[] { LegacyOperation.NotificationOperationEnded });
        }

        private void _UnsubscribeToOperationNotifications()
        {
            if (_OperationObserver == null)
            {
                return;
            }

            _OperationObserver.Remove(new string[] { LegacyOperation.NotificationOperationEnded });
            _OperationObserver = null;
        }

        private void _OperationDidEndNotification(Notification notification)
        {
            // Notifications without an operation, or with an operation not started here, are
            // ignored.
            if(!notification.Infos.ContainsKey(LegacyOperation.NotificationInfoKeyOperation))
            {
                return;
            }

            CoreObject coreObject = notification.Infos[LegacyOperation.NotificationInfoKeyOperation];
            LegacyOperation operation;
            if ((operation = coreObject as LegacyOperation) == null)
            {
                return;
            }

            int operationIndex;
            if ((operationIndex = _PendingAppsOperations.IndexOf(operation)) < 0)
            {
                return;
            }

            // The index is found before switching threads, and both lists are trimmed at that same
            // index inside the dispatcher call.
            StorageItemNode appNode = _PendingAppsOperationAppNodes[operationIndex];
            // Tree and history changes run on the dispatcher thread. On failure the tree is left
            // as it is, but the operation is still removed from the pending lists.
            Dispatcher.Invoke(() =>
            {
                if (operation.OperationStatus == LegacyOperation.Status.StatusSuccess)
                {
                    if (appNode != null)
                    {
                        StorageViewHistory?.Remove(appNode);
                    }

                    _StorageTreeView.UnselectAll();
                    // Reloads the root item's data so the tree reflects the finished operation.
                    RootItemNode?.StorageItem.RefreshData();
                }

                _PendingAppsOperations.RemoveAt(operationIndex);
                _PendingAppsOperationAppNodes.RemoveAt(operationIndex);
            });            
        }

        /// <summary>
        /// Builds the root node for the device's apps, then builds the StorageManager and the tree
        /// root from it. Each later step is skipped when the one before it produced nothing, which
        /// leaves the tree view unbound.
        /// </summary>
        public StorageAppsViewController(Device device): base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.Apps), device)
        {
            _PendingAppsOperations = new List<LegacyOperation>();
            _PendingAppsOperationAppNodes = new List<StorageItemNode>();

            StorageItem rootItem;

            if ((rootItem = StorageItem.StorageItemForAppsOnDevice(device)) != null)
            {
                RootItemNode = new StorageItemNode(rootItem);
            }
            
            if (RootItemNode?.StorageItem is StorageItem rootNodeItem)
            {
                StorageManager = StorageManager.StorageManagerForRootItem(rootNodeItem);
            }

            if (RootItemNode is StorageItemNode rootNode)
            {
                TreeRootItemNode = new StorageItemNode(rootNode);
            }

            // The tree view shows the subdirectories of TreeRootItemNode, a node built from
            // RootItemNode, and not the root node itself.
            if (TreeRootItemNode?.Subdirectories is System.Collections.IEnumerable collection)
            {
                _StorageTreeView.ItemsSource = collection;
            }

            // The subscription is removed only in the finalizer.
            _SubscribeToOperationNotifications();

            this.Title = L10N.Localize("Apps_Label");

            LoadViewController.Title = this.Title;
            LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetApps");
        }

        /// <summary>
        /// Removes the operation-ended subscription when the controller is finalized.
        /// </summary>
        ~StorageAppsViewController()
        {
            _UnsubscribeToOperationNotifications();
        }

        public override string HelpURL()
        {
            return "https://guide.example/guide_category/apps?utm_medium=app";
        }

        public override List<DatasetToolbarButton> ToolbarButtons()
        {
            List<DatasetToolbarButton> buttons = new List<DatasetToolbarButton>
            {
                new DatasetToolbarButton(L10N.Localize("CopyToPC_UserAction"), UISymbols.Export_Stroke_Template, ApplicationCommands.Shared.CopyToComputer),
                new DatasetToolbarButton(L10N.Localize("CopyToDevice_UserAction"), UISymbols.Import_Stroke_Template, ApplicationCommands.Shared.CopyToDevice),
                new DatasetToolbarButton(L10N.Localize("Delete_UserAction"), UISymbols.Trash_Stroke_Template, ApplicationCommands.Shared.DeleteSelectedItems),
                new DatasetToolbarButton(L10N.Localize("Create_UserAction"), UISymbols.AddFolder_Stroke_Template, new List<DatasetToolbarButton>()
                {
                    new DatasetToolbarButton(L10N.Localize("NewFolder(Finder)_UserAction"), ApplicationCommands.Shared.NewFolder),
                    new DatasetToolbarButton(L10N.Localize("NewShortcut_UserAction"), ApplicationCommands.Shared.NewShortcut)
                }),
                new DatasetToolbarButton(L10N.Localize("GetInfo(Finder)_UserAction"), UISymbols.Info_Stroke_Template, ApplicationCommands.Shared.GetInfo)
            };

            // Manage Apps becomes the first button only when the device's product type contains
            // "iPhone".
            if (Device.productType().Contains("iPhone"))
            {
                buttons.Insert(0, new DatasetToolbarButton(L10N.Localize("ManageApps_UserAction"), UISymbols.DatasetApps_Stroke_Template, ApplicationCommands.Shared.ShowManageAppsWizard));
            }

            return buttons;
        }
    }
}
