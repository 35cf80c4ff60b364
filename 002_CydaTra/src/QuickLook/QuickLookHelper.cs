/*
 * Opens files produced by storage open operations with Process.Start, and for local items can
 * watch the opened copy so the user is asked to save edits back. OpenStorageItem registers each
 * operation with an OpenOperationInfo. When the operation-ended notification arrives,
 * _HandleOperationNotification opens the first destination file and, if monitoring was requested,
 * adds a watch point carrying that info, which _OnFileChanged reads to offer
 * SaveLocalModificationASync. Legacy quick-look operations use a single slot in the same handler,
 * while core operations open their files through a static finish callback.
 */
using NORSANEX;
using NORSANEX.Notifications;
using CydaTra.UICustom.DialogBox;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using FS = NORSANEX.FS;

namespace CydaTra.QuickLook
{
    public class QuickLookHelper
    {

        #region Factoy instance

        /// <summary>
        /// Lazy builds the instance once, on first access, and the private constructor keeps it the
        /// only one.
        /// </summary>
        private static readonly Lazy<QuickLookHelper> LazyInstance = new(() => new QuickLookHelper());

        public static QuickLookHelper Instance { get => LazyInstance.Value; }

        #endregion

        private GenericObserver _OperationObserver;
        /// <summary>
        /// A single slot: a later legacy quick-look call replaces an operation still pending here.
        /// </summary>
        private LegacyOperation _QuickLookOperation;
        /// <summary>
        /// Maps each operation started by OpenStorageItem to its info, which is looked up when that
        /// operation ends.
        /// </summary>
        private System.Collections.Generic.Dictionary<LegacyOperation, OpenOperationInfo> _OpenOperationInfos;

        private void _SubscribeToOperationNotifications()
        {
            _OperationObserver = new GenericObserver(_HandleOperationNotification, LegacyOperation.NotificationOperationEnded);
            FS.Monitor.DefaultInstance.OnFileChanged += _OnFileChanged;
        }

        private void _UnsubscribeToOperationNotifications()
        {
            _OperationObserver?.Remove(LegacyOperation.NotificationOperationEnded);
            FS.Monitor.DefaultInstance.OnFileChanged -= _OnFileChanged;
        }

        private void _OnFileChanged(object sender, FS.MonitorEventArgs e)
        {
            // Deleted files, archives, executables, shortcuts and applications never trigger the
            // save prompt.
            if (!File.Exists(e.FilePath)) return;
            if (NORSANEX.FS.FileType.Instance.FileConformsToType(e.FilePath, NORSANEX.FS.FileType.Type.Archive)) return;
            if (NORSANEX.FS.FileType.Instance.FileConformsToType(e.FilePath, NORSANEX.FS.FileType.Type.Executable)) return;
            if (NORSANEX.FS.FileType.Instance.FileConformsToType(e.FilePath, NORSANEX.FS.FileType.Type.Shortcut)) return;
            if (NORSANEX.FS.FileType.Instance.FileConformsToType(e.FilePath, NORSANEX.FS.FileType.Type.Application)) return;

            // The context is the OpenOperationInfo given to AddWatchPoint in
            // _HandleOperationNotification; watch points without one are ignored.
            if (!(e.Context is OpenOperationInfo info)) return;

            // Invoke runs the dialog on the dispatcher's thread and blocks the calling thread
            // until the modal dialog is closed.
            Application.Current.Dispatcher.Invoke(() =>
            {
                var title = L10N.Localize("LocalModifications_Title");
                var message = L10N.Localize("LocalModifications_Info", new Dictionary<string, string> { { "filename", Path.GetFileName(e.FilePath) } });
                var win = new DialogBoxWindow(title, message, string.Empty, DialogKind.Question, DialogButtonsKind.YesNo, App.Current?.MainWindowController, (result, checkboxValue) =>
                {
                    // Only result 1 saves; any other answer leaves the storage item untouched.
                    if (result != 1) return;
                    var storageItem = Datasets.Storage.StorageItem.StorageItemWithStringURL(e.FilePath);
                    // The locally changed file is saved against the item originally opened, and
                    // nothing is saved when that item is null.
                    if (info.StorageItem != null)
                        info.StorageManager?.SaveLocalModificationASync(storageItem, info.StorageItem);
                });
                win.ShowDialog();
            });
        }

        private void _HandleOperationNotification(Notification notification)
        {
            var name = notification.Name;
            string[] filenames;
            string filename;

            var operation = notification.Infos[LegacyOperation.NotificationInfoKeyOperation] as LegacyOperation;
            if (operation == null)
                return;

            if (name == LegacyOperation.NotificationOperationEnded && operation.OperationType == LegacyOperation.Type.TypeOpen)
            {
                // A quick-look operation is handled here and returns, so it never reaches the
                // registered-operation path; the slot is cleared even when opening fails.
                if (operation == _QuickLookOperation)
                {
                    try {
                        filenames = operation.DestinationFilenames;
                        // Only the first destination file is opened; an empty list throws, and the
                        // exception is swallowed.
                        filename = filenames[0];
                        if (File.Exists(filename))
                            Process.Start(filename);
                    }
                    catch { }

                    _QuickLookOperation = null;
                    return;
                }

                if (_OpenOperationInfos.ContainsKey(operation))
                {
                    try {
                        filenames = operation.DestinationFilenames;
                        filename = filenames[0];
                        if (File.Exists(filename))
                        {
                            Process.Start(filename);

                            // The watch point is added only after the file exists and
                            // Process.Start did not throw.
                            if (_OpenOperationInfos[operation].MonitorChanges)
                                FS.Monitor.DefaultInstance.AddWatchPoint(filename, _OpenOperationInfos[operation]);
                        }
                    }
                    catch { }

                }
            }
        }

        private QuickLookHelper()
        {
            _OpenOperationInfos = [];
            _SubscribeToOperationNotifications();
        }

        ~QuickLookHelper()
        {
            _UnsubscribeToOperationNotifications();
        }

        public void ShowQuickLookPannelForPath(string path)
        {
            ShowQuickLookPannelForPaths([path]);
        }

        /// <summary>
        /// Only paths[0] is started; an empty or null list throws inside the try, and the exception
        /// is ignored.
        /// </summary>
        public void ShowQuickLookPannelForPaths(IList<string> paths)
        {
            try {
                Process.Start(paths[0]);
            }
            catch { }
        }

        public void ShowQuickLookPannelForOpenOperation(CoreObject operation)
        {
            if (operation == null)
                return;

            if (operation is LegacyOperation)
                ShowQuickLookPannelForLegacyOpenOperation((LegacyOperation)operation);
            else if (operation is Operation)
                ShowQuickLookPannelForCoreOpenOperation((Operation)operation);
        }


        public void ShowQuickLookPannelForLegacyOpenOperation(LegacyOperation operation)
        {
            // Nothing runs here: the file is opened by _HandleOperationNotification when this
            // operation's ended notification arrives.
            _QuickLookOperation = operation;
        }

        public void ShowQuickLookPannelForCoreOpenOperation(Operation operation)
        {
            // The finish callback is attached before any run starts, and an operation that is
            // already finished or executing is not started again.
            OperationCallbacks.onFinish(operation, OperationEndDelegate);
            if (!operation.finished() && !operation.executing())
                operation.runASync();
        }

        public void OpenStorageItem(Datasets.Storage.StorageItem item, bool monitorChanges = false)
        {
            if (item == null)
                return;

            if (item.FSType != StorageItem.FSType.FSTypeLocal)
                monitorChanges = false;

            var storageManager = Datasets.Storage.StorageManager.StorageManagerForRootItem(item.Root);
            if (storageManager == null)
            {
                NORSANEX.Debug.Log("Cannot open storage item: cannot retrieve storage manager...");
                return;
            }

            var info = new OpenOperationInfo
            {
                StorageManager = storageManager,
                StorageItem = item,
                MonitorChanges = monitorChanges
            };
            var operation = storageManager.OpenStorageItemASync(item);
            if (operation == null)
                return;

            // Registering the operation lets the ended notification find its info; Dictionary.Add
            // throws if this operation is already registered.
            _OpenOperationInfos.Add(operation, info);
        }

        /// <summary>
        /// Unlike the legacy path, this opens every existing destination file; the first exception
        /// stops the loop and is swallowed.
        /// </summary>
        private static OperationCallbackDelegate OperationEndDelegate = p =>
        {
            try
            {
                var operation = new Operation(p);
                var filenames = operation.destinationFiles();
                foreach (var filename in filenames)
                {
                    if (File.Exists(filename))
                        Process.Start(filename);
                }
            }
            catch { }
        };
    }

    /// <summary>
    /// Carries the storage manager, the opened item and the monitoring choice from OpenStorageItem,
    /// through the watch point, to _OnFileChanged.
    /// </summary>
    class OpenOperationInfo
    {
        public Datasets.Storage.StorageManager StorageManager { get; set; }
        public Datasets.Storage.StorageItem StorageItem { get; set; }

        public bool MonitorChanges { get; set; } = false;
    }
}
