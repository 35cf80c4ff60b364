/*
 * Tracks running operations from two sources and keeps the item lists a UI shows for them: core
 * operations report through native callbacks, and legacy operations report through notifications.
 * A start creates an item on the UI dispatcher and adds it to AllItems and, unless it is hidden,
 * to Items. It then raises OnOperationStart, may open a popover, and creates a 500 ms refresh
 * timer. Progress only sets a flag under Lock, and the next timer tick turns that flag into one
 * refresh pass over all items. An end finds the matching items by uuid, refreshes and releases
 * them, recounts running operations, and drops the timer once none are left running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using NORSANEX;
using Notifications = NORSANEX.Notifications;
using Functional;
using CydaTra.Helpers;

namespace CydaTra.Shared.Operations
{
    internal class OperationObserver
    {
        /// <summary>
        /// The visible subset of AllItems: items whose Hidden is false at start. Entries leave only
        /// through RemoveFinishedOperations.
        /// </summary>
        public List<IOperationItem> Items { get; private set; } = new List<IOperationItem>();
        public event EventHandler OnOperationStart;
        public event EventHandler OnOperationProgress;
        public event EventHandler OnOperationEnd;

        //  Private

        public int NumberOfRunningOperations { get; private set; } = 0;
        /// <summary>
        /// Guards NeedRefresh, the running count, uuid lookups, ExtraItems and the removal of
        /// finished items.
        /// </summary>
        private readonly object Lock = new object();
        /// <summary>
        /// Every started item, hidden ones included, so hidden operations still count as running
        /// and are still refreshed.
        /// </summary>
        private readonly List<IOperationItem> AllItems = new List<IOperationItem>();
        /// <summary>
        /// Items registered through AddExtraItem. They are refreshed and released along with
        /// tracked items but never counted, shown in Items or passed to the start and end events.
        /// </summary>
        private readonly List<IOperationItem> ExtraItems = new List<IOperationItem>();
        /// <summary>
        /// These three delegates live in fields so the same instances are registered for every
        /// operation's callbacks.
        /// </summary>
        private readonly OperationCallbackDelegate CoreOperationStartDelegate;
        private readonly OperationCallbackDelegate CoreOperationProgressDelegate;
        private readonly OperationCallbackDelegate CoreOperationEndDelegate;
        private readonly Notifications.GenericObserver LegacyOperationObserver;
        private readonly Notifications.GenericObserver CoreOperationObserver;
        /// <summary>
        /// Created on the first start and set back to null when the running count drops to zero.
        /// </summary>
        private DispatcherTimer RefreshTimer;
        /// <summary>
        /// Set by any progress report and cleared by the next timer tick that refreshes.
        /// </summary>
        private bool NeedRefresh;


        private OperationObserver()
        {
            // Progress, cancel, pause and resume all land here, and all they do is mark a refresh
            // as needed.
            CoreOperationProgressDelegate = (IntPtr p) => OperationUpdated(new Left<Operation, LegacyOperation>(new Operation(p)));
            CoreOperationEndDelegate = (IntPtr p) => OperationEnded(new Left<Operation, LegacyOperation>(new Operation(p)));
            CoreOperationStartDelegate = (IntPtr p) =>
            {
                var op = new Operation(p);
                // When AddCoreOperationCallbacks returns false, the operation gets no callbacks
                // and no item.
                if (AddCoreOperationCallbacks(op))
                    OperationStarted(new Left<Operation, LegacyOperation>(op));
            };
            OperationCallbacks.onStart(CoreOperationStartDelegate);

            // All six legacy notification names are handled by LegacyOperationNotification.
            LegacyOperationObserver = new Notifications.GenericObserver(LegacyOperationNotification,
                LegacyOperation.NotificationOperationStarted,
                LegacyOperation.NotificationOperationEnded,
                LegacyOperation.NotificationOperationPaused,
                LegacyOperation.NotificationOperationResumed,
                LegacyOperation.NotificationOperationInProgress,
                LegacyOperation.NotificationOperationShowWizard);
            // Core operations are observed through notifications only for wizard requests, while
            // their lifecycle comes through the callbacks.
            CoreOperationObserver = new Notifications.GenericObserver(OperationNotification,
                Operation.wizardRequestNotificationName);
        }

        ~OperationObserver() => Dispose(false);
        public void Dispose() => Dispose(true);
        private bool Disposed { get; set; } = false;

        /// <summary>
        /// Calls after the first do nothing. The finalizer path only sets the flag, and only an
        /// explicit Dispose stops the legacy observer and the timer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed)
                return;
            Disposed = true;
            if (disposing)
            {
                LegacyOperationObserver.Dispose();
                RefreshTimer?.Stop();
            }
        }


        //  MARK: -

        private bool AddCoreOperationCallbacks(Operation operation)
        {
            if (NORSANEXToolKit.IsLegacyOperationBridge(operation))
                return false;
            // Finish is the only event wired to the end delegate. The other four share the
            // progress delegate, so they only schedule a refresh.
            OperationCallbacks.onProgress(operation, CoreOperationProgressDelegate);
            OperationCallbacks.onCancel(operation, CoreOperationProgressDelegate);
            OperationCallbacks.onPause(operation, CoreOperationProgressDelegate);
            OperationCallbacks.onResume(operation, CoreOperationProgressDelegate);
            OperationCallbacks.onFinish(operation, CoreOperationEndDelegate);
            return true;
        }

        private void OperationStarted(IEither<Operation, LegacyOperation> operation)
        {
            // Invoke is synchronous, so the calling thread waits until the item is added. Without
            // a current Application the start is dropped.
            Application.Current?.Dispatcher.Invoke(() =>
            {
                IOperationItem item;
                switch (operation)
                {
                    case Left<Operation, LegacyOperation> o:
                        item = new CoreOperationItem(o.Value);
                        break;
                    case Right<Operation, LegacyOperation> o:
                        item = new LegacyOperationItem(o.Value);
                        break;
                    default:
                        return;
                }

                AllItems.Add(item);
                if (!item.Hidden)
                    Items.Add(item);

                // The count runs over AllItems, so hidden items count toward it.
                UpdateNumberOfRunningOperations();
                if (!item.Hidden)
                {
                    OnOperationStart?.Invoke(item, new EventArgs());
                    // A core operation with NotifyOnStart off opens no popover when it starts.
                    if (!(item is CoreOperationItem core && !core.NotifyOnStart))
                        App.Current?.MainWindowController?.ShowOperationPopover(item);
                }

                // The callback constructor starts the timer at once. Because of ??=, only one
                // timer exists while operations run.
                RefreshTimer ??= new DispatcherTimer(
                    interval: TimeSpan.FromMilliseconds(500),
                    priority: DispatcherPriority.Render,
                    callback: Refresh,
                    dispatcher: Application.Current.Dispatcher);
            });
        }

        /// <summary>
        /// The operation argument is not used, so bursts coalesce: for example, 20 progress
        /// callbacks within one 500 ms interval cause a single refresh pass.
        /// </summary>
        private void OperationUpdated(IEither<Operation, LegacyOperation> operation)
        {
            lock(Lock)
            {
                NeedRefresh = true;
            }
        }

        private void OperationEnded(IEither<Operation, LegacyOperation> operation)
        {
            Application.Current?.Dispatcher.BeginInvoke(new Action(() =>
            {
                // The first value comes from AllItems and the second from ExtraItems. Either can
                // be null, for example for an extra item that was never started.
                var (item, extra) = ItemFor(operation);
                item?.Refresh();
                extra?.Refresh();

                UpdateNumberOfRunningOperations();
                if (item != null)
                {
                    OnOperationEnd?.Invoke(item, new EventArgs());
                    // When the item carries a device UDID, an IPC message with that UDID is sent
                    // before the item's operation is released.
                    if (item.DeviceUDID is string udid)
                        IPC.SendMessageToiMazingMini("UpdateInfoForDeviceWithUDID", udid);
                    item.ReleaseOperation();
                }
                extra?.ReleaseOperation();

                // Nulling the stopped timer lets the ??= in OperationStarted build a new one for
                // the next start.
                if (NumberOfRunningOperations <= 0)
                {
                    RefreshTimer?.Stop();
                    RefreshTimer = null;
                }
            }));
        }

        /// <summary>
        /// Items are matched by their operation's uuid; the first match in each list wins and
        /// either side is null when nothing matches.
        /// </summary>
        private (IOperationItem, IOperationItem) ItemFor(IEither<Operation, LegacyOperation> operation)
        {
            lock(Lock)
            {
                switch (operation)
                {
                    // Each callback and notification wraps the native operation anew.
                    case Left<Operation, LegacyOperation> left:
                        // Core operations are matched by comparing uuid strings, while legacy
                        // operations below are compared with == on uuid().
                        var uuid = left.Value.uuid().getString();
                        return (AllItems.FirstOrDefault(o => (o.RepresentedObject as Operation)?.uuid().getString() == uuid), ExtraItems.FirstOrDefault(o => (o.RepresentedObject as Operation)?.uuid().getString() == uuid));
                    case Right<Operation, LegacyOperation> right:
                        return (AllItems.FirstOrDefault(o => (o.RepresentedObject as LegacyOperation)?.uuid() == right.Value.uuid()), ExtraItems.FirstOrDefault(o => (o.RepresentedObject as LegacyOperation)?.uuid() == right.Value.uuid()));
                }
            }
            // Reached only for an IEither that is neither Left nor Right.
            return (null, null);
        }

        private void UpdateNumberOfRunningOperations()
        {
            lock(Lock)
            {
                // Folds from 0 and adds one per running item: three items with two running gives
                // 2.
                NumberOfRunningOperations = AllItems.Reduce(0, (r, o) => o.Running ? r + 1 : r);
            }
        }

        /// <summary>
        /// Timer tick. It posts the work back to the dispatcher rather than doing it inline.
        /// </summary>
        private void Refresh(object sender, EventArgs e)
        {
            Application.Current?.Dispatcher.BeginInvoke(new Action(() =>
            {
                lock(Lock)
                {
                    if (!NeedRefresh)
                        return;
                    // The flag is cleared before refreshing, so progress that arrives during the
                    // pass sets it again and is handled on the next tick.
                    NeedRefresh = false;
                }

                AllItems.ForEach(o =>
                {
                    o.Refresh();
                    // The progress event fires for every item in AllItems, not only those that
                    // reported progress.
                    OnOperationProgress?.Invoke(o, new EventArgs());
                });
                ExtraItems.ForEach(o => o.Refresh());
            }));
        }

        /// <summary>
        /// Resolves the device through DeviceManager first and falls back to DeviceItemProvider
        /// when that gives null.
        /// </summary>
        private void ShowOperation(CoreObject operation, string deviceUID) => App.Current?.Dispatcher.BeginInvoke(new Action(() =>
        {
            var device = DeviceManager.getInstance()?.deviceForUID(deviceUID).unsafePointer()
                ?? DeviceItemProvider.Shared.ItemForDeviceUID(deviceUID)?.Device;
            App.Current?.MainWindowController?.ShowOperation(operation, device);
        }));


        public void OperationNotification(Notification notification)
        {
            // Only wizard requests from core operations are acted on, and only while the
            // hideWizards setting is false.
            if (notification.Sender is not Operation operation)
                return;
            if (notification.Name == Operation.wizardRequestNotificationName)
                if (Properties.Settings.Default.hideWizards == false)
                    ShowOperation(operation, operation.infoForKey("deviceUID").stringValueOr(""));
        }

        public void LegacyOperationNotification(Notification notification)
        {
            if (!notification.Infos.ContainsKey(LegacyOperation.NotificationInfoKeyOperation))
                return;
            if (!(notification.Infos[LegacyOperation.NotificationInfoKeyOperation] is LegacyOperation operation))
                return;

            // Internal legacy operations are ignored completely: they get no item, no count and no
            // wizard.
            if (operation.OperationType == LegacyOperation.Type.TypeInternal)
                return;

            if (notification.Name == LegacyOperation.NotificationOperationShowWizard)
            {
                if (Properties.Settings.Default.hideWizards == false)
                    ShowOperation(operation, operation.deviceUID());
                return;
            }

            // Only the started notification creates an item. Every other name marks a refresh, and
            // the ended notification also goes on to OperationEnded.
            if (notification.Name == LegacyOperation.NotificationOperationStarted)
                OperationStarted(new Right<Operation, LegacyOperation>(operation));
            else
                OperationUpdated(new Right<Operation, LegacyOperation>(operation));

            if (notification.Name == LegacyOperation.NotificationOperationEnded)
                OperationEnded(new Right<Operation, LegacyOperation>(operation));
        }


        //  MARK: -

        public void RemoveFinishedOperations(Action completion) => Application.Current.Dispatcher.BeginInvoke(new Action(() =>
        {
            lock(Lock)
            {
                AllItems.RemoveAll(o => o.Running == false);
                Items.RemoveAll(o => o.Running == false);
                completion?.Invoke();
            }
        }));


        /// <summary>
        /// Builds an item without adding it to AllItems or Items. Any other CoreObject type returns
        /// null.
        /// </summary>
        public IOperationItem AddExtraItem(CoreObject operation)
        {
            IOperationItem item;
            switch (operation)
            {
                case LegacyOperation o:
                    item = new LegacyOperationItem(o);
                    break;
                case Operation o:
                    // The return value is ignored, so a bridged operation still gets an item but
                    // receives no callbacks.
                    AddCoreOperationCallbacks(o);
                    item = new CoreOperationItem(o);
                    break;
                default:
                    return null;
            }

            lock(Lock)
            {
                ExtraItems.Add(item);
            }

            return item;
        }

        public void RemoveExtraItem(IOperationItem item)
        {
            lock(Lock)
            {
                // Matches by reference and removes every occurrence. The item's operation is not
                // released here.
                ExtraItems.RemoveAll(o => o == item);
            }
        }

        /// <summary>
        /// The single instance, built once through the private constructor.
        /// </summary>
        public static OperationObserver Shared = new OperationObserver();
    }
}
