/*
 * Stages two placeholder folders under the temp folder, one for drags and one for clipboard
 * copies, so the shell can be given a real path and a stored callback can later receive the actual
 * destination. The static constructor builds both paths and wraps each in its own DataObject as a
 * one-entry file drop list. StartDrag and CopyToClipboard create the folder if needed, store a
 * callback and hand the placeholder path to the OS. The FilePathIs checks let callers recognize
 * those paths, and DoDropAtLocation or DoPasteAtLocation then pass a location to the stored
 * callback. Only one drop callback and one paste callback are held at a time; each new drag or
 * copy replaces the previous one.
 */
using NORSANEX;
using CydaTra;
using CydaTra.Datasets;
using CydaTra.Datasets.BaseClasses.Dragging;
using CydaTra.Helpers;
using System;
using System.Collections.Specialized;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Input;
using System.Windows.Threading;

namespace CydaTra.Datasets.BaseClasses
{
    public static class DatasetCopyHelper
    {
        public static object DataContext { get; set; }


        /// <summary>
        /// Name and full temp-folder path of the drag placeholder; the data object below carries
        /// exactly that one path as its file drop list and is reused for every drag.
        /// </summary>
        private readonly static string _IMazingDropFolderName;
        private readonly static string _IMazingDropFolderPath;
        private static DataObject _IMazingDropDataObject;

        /// <summary>
        /// Same trio for clipboard copies, kept separate so a drop and a paste can be told apart by
        /// path alone.
        /// </summary>
        private readonly static string _IMazingPasteFolderName;
        private readonly static string _IMazingPasteFolderPath;
        private static DataObject _IMazingPasteDataObject;

        /// <summary>
        /// Shared state: set by the latest StartDrag or CopyToClipboard and read by the feedback
        /// handler and the Do...AtLocation methods.
        /// </summary>
        private static DraggedIcon _DraggedIcon;
        private static Action<string> _DropAction;
        private static Action<string> _PasteAction;


        /// <summary>
        /// Runs once before first use; only the paths are computed here, and the folders themselves
        /// are created lazily by StartDrag and CopyToClipboard.
        /// </summary>
        static DatasetCopyHelper()
        {
            _IMazingDropFolderName = @"iMazing.drop";
            _IMazingPasteFolderName = @"iMazing.paste";

            _IMazingDropFolderPath = Path.Combine(Config.Instance.tempFolder(), _IMazingDropFolderName);
            _IMazingPasteFolderPath = Path.Combine(Config.Instance.tempFolder(), _IMazingPasteFolderName);

            _IMazingDropDataObject = new DataObject();
            _IMazingPasteDataObject = new DataObject();

            _IMazingDropDataObject.SetFileDropList(new StringCollection() { _IMazingDropFolderPath });
            _IMazingPasteDataObject.SetFileDropList(new StringCollection() { _IMazingPasteFolderPath });
        }

        /// <summary>
        /// Exact, case-sensitive string equality, so a path differing only in letter case or by a
        /// trailing separator returns false.
        /// </summary>
        public static bool FilePathIsIMazingDropFolder(string filePath)
        {
            return filePath == _IMazingDropFolderPath;
        }

        public static bool FilePathIsIMazingPasteFolder(string filePath)
        {
            return filePath == _IMazingPasteFolderPath;
        }
        
        public static void StartDrag(UIElement draggingSource, DraggedIcon draggedIcon, Action<string> dropAction, DragDropEffects dragDropEffects = DragDropEffects.Copy)
        {
            // If the shell extension check fails, the method returns before storing any callback,
            // so an earlier drop action stays in place.
            if (!DragAndDrop.Instance.VerifyShellExtension()) { return; }

            if (!Directory.Exists(_IMazingDropFolderPath)) { Directory.CreateDirectory(_IMazingDropFolderPath); }

            _DraggedIcon = draggedIcon;
            _DropAction = dropAction;
            _DraggedIcon.ResetCursors();

            // Declared as null first so each anonymous delegate can refer to the handlers by name
            // when detaching them.
            GiveFeedbackEventHandler giveFeedbakHandler = null;
            QueryContinueDragEventHandler continueDragHandler = null;
            // Any effect containing Move shows the move cursor, so Copy|Move displays as move;
            // copy is shown only when Move is absent.
            giveFeedbakHandler = delegate (object sender, GiveFeedbackEventArgs e)
            {
                if (e.Effects == DragDropEffects.None)
                {
                    Mouse.OverrideCursor = _DraggedIcon.CursorNo;
                }
                else if (e.Effects.HasFlag(DragDropEffects.Move))
                {
                    Mouse.OverrideCursor = _DraggedIcon.CursorMove;
                }
                else
                {
                    Mouse.OverrideCursor = _DraggedIcon.CursorCopy;
                }

                // Turning default cursors off keeps WPF from replacing the override cursor chosen
                // above.
                e.UseDefaultCursors = false;
                e.Handled = true;
            };

            continueDragHandler = delegate (object sender, QueryContinueDragEventArgs e)
            {
                // On Escape or once the left button is released, both handlers detach themselves
                // and the override cursor is cleared, so the next drag starts with no leftover
                // handlers.
                if (e.EscapePressed || !e.KeyStates.HasFlag(DragDropKeyStates.LeftMouseButton))
                {
                    draggingSource.RemoveHandler(UIElement.QueryContinueDragEvent, continueDragHandler);
                    draggingSource.RemoveHandler(UIElement.GiveFeedbackEvent, giveFeedbakHandler);
                    Mouse.OverrideCursor = null;
                }

                e.Handled = true;
            };

            // Passing true registers the handlers even for events already marked handled by other
            // elements.
            draggingSource.AddHandler(UIElement.GiveFeedbackEvent, giveFeedbakHandler, true);
            draggingSource.AddHandler(UIElement.QueryContinueDragEvent, continueDragHandler, true);

            try
            {
                // Blocks until the drag ends; any exception is swallowed, and the drop action
                // stays stored afterwards.
                DragDrop.DoDragDrop(draggingSource, _IMazingDropDataObject, dragDropEffects);
            }
            catch { }
        }

        /// <summary>
        /// The wait cursor is set only when the main window controller exists and has a cursor;
        /// that same saved value later decides whether the cursor is reset.
        /// </summary>
        public static void CopyToClipboard(DeviceContentViewController deviceViewController, Action<string> pasteAction)
        {
            // wait cursor
            Cursor currentCursor = App.Current?.MainWindowController?.Cursor;
            if (currentCursor != null)
            {
                App.Current.MainWindowController.Cursor = Cursors.Wait;
            }

            // Queues a Background-priority callback that ends the frame, then pushes a nested
            // loop; higher-priority work such as rendering the wait cursor runs before the
            // clipboard call blocks.
            DispatcherFrame frame = new DispatcherFrame();
            (App.Current?.MainWindowController?.Dispatcher ?? Dispatcher.CurrentDispatcher).BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
                new DispatcherOperationCallback(delegate (object parameter)
                {
                    frame.Continue = false;
                    return null;
                }), null);

            Dispatcher.PushFrame(frame);

            if (!Directory.Exists(_IMazingPasteFolderPath)) { Directory.CreateDirectory(_IMazingPasteFolderPath); }

            // Stored before the clipboard is set, so the callback is in place even if setting the
            // clipboard fails.
            _PasteAction = pasteAction;

            try
            {
                // On failure the code waits 100 ms and moves on without retrying, so the clipboard
                // may still hold its old contents.
                Clipboard.Clear();
                Clipboard.SetFileDropList(new StringCollection() { _IMazingPasteFolderPath });
            }
            catch
            {
                // Note: we can end up here if Clipboard.Clear() can't honor the lock request
                Thread.Sleep(100);
            }

            // reset cursor
            if (currentCursor != null)
            {
                // Resets to Arrow, not to the saved cursor.
                App.Current.MainWindowController.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same wait-cursor and nested-frame pattern as CopyToClipboard, but puts plain text on the
        /// clipboard and leaves the paste folder and paste callback untouched.
        /// </summary>
        public static void CopyTextToClipboard(DeviceContentViewController deviceViewController, string text)
        {
            // wait cursor
            Cursor currentCursor = App.Current?.MainWindowController?.Cursor;
            if (currentCursor != null)
            {
                App.Current.MainWindowController.Cursor = Cursors.Wait;
            }

            DispatcherFrame frame = new DispatcherFrame();
            (App.Current?.MainWindowController?.Dispatcher ?? Dispatcher.CurrentDispatcher).BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
                new DispatcherOperationCallback(delegate (object parameter)
                {
                    frame.Continue = false;
                    return null;
                }), null);

            Dispatcher.PushFrame(frame);

            try
            {
                Clipboard.Clear();
                Clipboard.SetText(text);
            }
            catch
            {
                // Note: we can end up here if Clipboard.Clear() can't honor the lock request
                Thread.Sleep(100);
            }

            // reset cursor
            if (currentCursor != null)
            {
                App.Current.MainWindowController.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Clipboard errors are ignored, and both callbacks are cleared either way, so later drops
        /// or pastes become no-ops.
        /// </summary>
        public static void ClearClipboardCopyInfo()
        {
            try
            {
                Clipboard.Clear();
            }
            catch { }

            _DropAction = null;
            _PasteAction = null;
        }

        /// <summary>
        /// Does nothing when no drag has stored a callback or after ClearClipboardCopyInfo.
        /// </summary>
        public static void DoDropAtLocation(string dropLocation)
        {
            _DropAction?.Invoke(dropLocation);
        }

        public static void DoPasteAtLocation(string pasteLocation)
        {
            _PasteAction?.Invoke(pasteLocation);
        }
    }
}
