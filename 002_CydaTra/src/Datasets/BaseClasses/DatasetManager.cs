/*
 * Tracks whether a dataset's data is missing, updating or available, and relays update
 * notifications from the NORSANEX library to a delegate. A subclass supplies a DatasetUpdater and
 * subscribes to notification names, and PerformUpdateRequest or RefreshContentData marks it
 * Updating and starts the load through the updater. The handler keeps only notifications sent by
 * the updater's NORSANEX manager, reads their status and error, runs the matching virtual hook,
 * then calls the delegate on the UI thread. _LastUpdateStatus lets failures and aborts roll the
 * status back.
 */
using System;


using System.Windows;
using System.Windows.Input;

using NORSANEX;
using NORSANEX.Notifications;

namespace CydaTra.Datasets.BaseClasses
{
    public abstract class DatasetManager : IDisposable
    {
        /// <summary>
        /// NeverDone until an update first ends, Updating while a request runs, and DataAvaiable
        /// after an ended notification.
        /// </summary>
        public enum UpdateStatus {
            NeverDone,
            Updating,
            DataAvaiable
        }

        private GenericObserver _ToolKitNotificationObserver;
        /// <summary>
        /// Stops a second subscription; Dispose clears it so a later SetUpdateNotificationNames
        /// call can subscribe again.
        /// </summary>
        private bool _DidSubscribeToToolkitNotifications = false;
        protected DatasetUpdater _DatasetUpdater = null;
        /// <summary>
        /// Fallback after a failure or abort: NeverDone until an update has ended once, then
        /// DataAvaiable from then on, since nothing resets it.
        /// </summary>
        private UpdateStatus _LastUpdateStatus = UpdateStatus.NeverDone;

        public IDatasetManagerDelegate DatasetManagerDelegate { get; set; }
        public UpdateStatus CurrentUpdateStatus { get; protected set; }
        /// <summary>
        /// The animation the load view plays while this manager updates; none unless a manager
        /// names one.
        /// </summary>
        public string WizardImage { get; protected set; } = "";

        /// <summary>
        /// Leaves _DatasetUpdater null, so InitWithDatasetUpdater must run before any update call
        /// or incoming notification, since both dereference it.
        /// </summary>
        protected DatasetManager()
        {
        }

        /// <summary>
        /// A manager that updates through the given updater and listens for its end notification.
        /// </summary>
        protected DatasetManager(DatasetUpdater datasetUpdater, string updateNotificationName)
        {
            InitWithDatasetUpdater(datasetUpdater);
            SetUpdateNotificationName(updateNotificationName);
        }

        public void InitWithDatasetUpdater(DatasetUpdater datasetUpdater)
        {
            _DatasetUpdater = datasetUpdater;
        }

        public abstract void UpdateRequestDidEnd(Notification notification);

        /// <summary>
        /// Implemented explicitly, so it runs only through an IDisposable reference or a using
        /// block; a second call does nothing because the flag is then false.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (_DidSubscribeToToolkitNotifications)
            {
                _ToolKitNotificationObserver.RemoveAllNotifications();
                _ToolKitNotificationObserver = null;
                _DidSubscribeToToolkitNotifications = false;
            }
        }

        public void SetUpdateNotificationName(string name)
        {
            SetUpdateNotificationNames(new string[] { name });
        }

        /// <summary>
        /// Only the first call subscribes, and later calls are ignored until Dispose. For example,
        /// calling with {"A"} and then {"B"} leaves only "A" observed.
        /// </summary>
        public void SetUpdateNotificationNames(string[] names)
        {
            if (!_DidSubscribeToToolkitNotifications)
            {
                _ToolKitNotificationObserver = new GenericObserver(_HandleToolKitEndNotification, names);
                _DidSubscribeToToolkitNotifications = true;
            }
        }


        public void PerformUpdateRequest()
        {
            // Needs an updater. Updating lasts until an ended or failed notification, or
            // AbortUpdateRequest, changes it.
            CurrentUpdateStatus = UpdateStatus.Updating;
            _DatasetUpdater.PerformUpdateRequest();
        }

        public void RefreshContentData(ExecutedRoutedEventArgs sender)
        {
            // Same as PerformUpdateRequest, except that the updater clears the current data before
            // reloading.
            CurrentUpdateStatus = UpdateStatus.Updating;
            _DatasetUpdater.RefreshData();
        }

        public void AbortUpdateRequest()
        {
            // Stops the library load, then restores the status from before the request: NeverDone
            // if no update has ended yet, otherwise DataAvaiable.
            _DatasetUpdater.AbortUpdateRequest();
            CurrentUpdateStatus = _LastUpdateStatus;
        }

        public virtual void UpdateRequestDidStart(Notification notification)
        {
        }

        public virtual void UpdateRequestInProgress(Notification notification)
        {
        }

        public virtual void UpdateDidFailWithError(ErrorObject error)
        {
            Debug.Log("Error: Could not update the data...\nMessage: " + error.message());
        }

        /// <summary>
        /// Runs on whatever thread delivers the notification. The virtual hooks run on that thread,
        /// while each delegate call is passed synchronously to the UI thread through
        /// Dispatcher.Invoke.
        /// </summary>
        private void _HandleToolKitEndNotification(Notification notification)
        {
            NORSANEX.DatasetManager.NotificationStatus status;
            ErrorObject error;


            Application application = Application.Current;

            // We have to make sure the notificaiton is from the datasetmanager until obserevers are called one at a time per notification

            if (_DatasetUpdater.NORSANEXDatasetManager != notification.Sender)
            {
                return;
            }
            if (notification.Infos != null)
            {
                NumberObject statusObject = (NumberObject)notification.Infos[NORSANEX.DatasetManager.NotificationInfoKeyStatus];
                status = (NORSANEX.DatasetManager.NotificationStatus)statusObject.int32Value();

                error = (ErrorObject)notification.Infos[ErrorObject.NotificationInfoKeyError];


                // if the operation is in progress, check if the progress info is in there and set it to 0 

                if (status == NORSANEX.DatasetManager.NotificationStatus.NotificationStatusDataUpdateInProgress)
                {
                    string progressInfo = NORSANEX.DatasetManager.NotificationInfoKeyProgressPercent;

                    if (!notification.Infos.ContainsKey(progressInfo) || notification.Infos[progressInfo] == null)
                    {
                        // With a 0 entry in place, the in-progress hook and the delegate below can
                        // read the progress key without checking for it.
                        notification.Infos[progressInfo] = new NumberObject(0);
                    }
                }

            }
            else
            {
                // Without infos there is no status or error to act on, so the notification is only
                // logged.
                Debug.Log("notification.infos() is null !\nuserInfo should always contain at least 1 key (NORSANEX.ErrorObject.NotificationInfoKeyError)");
                return;
            }

            // A failure rolls the status back to _LastUpdateStatus. With a delegate set, the
            // delegate gets the error and handling stops; with none, execution falls through to
            // the status checks below.
            if (error.failure())
            {
                CurrentUpdateStatus = _LastUpdateStatus;
                if (DatasetManagerDelegate != null)
                {
                    application.Dispatcher.Invoke(new Action(() =>
                    {
                        DatasetManagerDelegate.DatasetManagerUpdateDidFailWithError(this, error, notification);
                    }));
                    return;
                }
            }

            if (status == NORSANEX.DatasetManager.NotificationStatus.NotificationStatusDataUpdateStarted)
            {
                UpdateRequestDidStart(notification);
                if (DatasetManagerDelegate != null)
                    application.Dispatcher.Invoke(new Action(() =>
                    {
                        DatasetManagerDelegate.DatasetManagerUpdateDidStart(this, notification);
                    }));
            }
            else if (status == NORSANEX.DatasetManager.NotificationStatus.NotificationStatusDataUpdateInProgress)
            {
                UpdateRequestInProgress(notification);
                if (DatasetManagerDelegate != null)
                    application.Dispatcher.Invoke(new Action(() =>
                    {
                        DatasetManagerDelegate.DatasetManagerUpdateInProgress(this, notification);
                    }));
            }
            else if (status == NORSANEX.DatasetManager.NotificationStatus.NotificationStatusDataUpdateEnded)
            {
                // Both fields change before UpdateRequestDidEnd, so the subclass and the delegate
                // already see DataAvaiable, and later failures or aborts fall back to it.
                CurrentUpdateStatus = UpdateStatus.DataAvaiable;
                _LastUpdateStatus = UpdateStatus.DataAvaiable;
                UpdateRequestDidEnd(notification);
                if (DatasetManagerDelegate != null)
                    application.Dispatcher.Invoke(new Action(() =>
                    {
                        DatasetManagerDelegate.DatasetManagerUpdateDidEnd(this, notification);
                    }));

            }
            else
            {
                Debug.Log("Received unmanaged status number {0} for notification named: {1}", (int)status, notification.Name);
            }

        }
    }


    /// <summary>
    /// Pairs a NORSANEX dataset manager with the action that starts its load. DatasetManager drives
    /// it and matches notification senders against NORSANEXDatasetManager.
    /// </summary>
    public class DatasetUpdater
    {
        public Action ClearDataMethod { get; set; }
        private NORSANEX.DatasetManager _NORSANEXDatasetManager = null;
        private Action _DatasetUpdateMethod = null;

        /// <summary>
        /// PerformUpdateRequest and RefreshData invoke datasetUpdateMethod directly, so a manager
        /// that updates must pass one; it defaults to null.
        /// </summary>
        public DatasetUpdater(NORSANEX.DatasetManager norsanexDatasetManager, Action datasetUpdateMethod = null)
        {
            this._NORSANEXDatasetManager = norsanexDatasetManager;
            this._DatasetUpdateMethod = datasetUpdateMethod;
        }

        ~DatasetUpdater()
        {
            this._NORSANEXDatasetManager = null;
        }

        public void PerformUpdateRequest()
        {
            this._DatasetUpdateMethod();
        }

        public bool UpdateInProgress()
        {
            return this._NORSANEXDatasetManager.loadingInProgress();
        }

        public void AbortUpdateRequest()
        {
            this._NORSANEXDatasetManager.stopLoading();
        }

        public void RefreshData()
        {
            // If ClearDataMethod is set, it replaces the library's clearData; either way, clearing
            // comes before the reload.
            if (ClearDataMethod != null)
            {
                ClearDataMethod();
            }
            else
            {
                _NORSANEXDatasetManager.clearData();
            }
            this._DatasetUpdateMethod();
        }

        /// <summary>
        /// The handler in DatasetManager accepts a notification only when its Sender is this same
        /// instance.
        /// </summary>
        public NORSANEX.DatasetManager NORSANEXDatasetManager
        {
            get
            {
                return this._NORSANEXDatasetManager;
            }
        }
    }
}
