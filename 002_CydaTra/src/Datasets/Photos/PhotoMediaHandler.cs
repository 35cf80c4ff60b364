/*
 * Runs one detail-info loading operation at a time for a photo display item and turns each
 * progress report into an update of that item. Starting a new load ends the previous one: its
 * callbacks are unregistered, it is cancelled and the field is cleared. The shared finish callback
 * ends whichever operation is current. Dispose removes any callback registrations still held.
 */
using System;
using NORSANEX;

namespace CydaTra.Datasets.Photos;

public class PhotoMediaHandler : IDisposable
{
    public PhotoMediaHandler(NewPhotoManager manager)
    {
        _Manager = manager;
        // Built once and reused for every operation, since it only ends the current operation and
        // needs no per-run state.
        _OnFinishCallBackDelegate = op =>
        {
            _EndCurrentOperation();
        };
    }

    ~PhotoMediaHandler()
    {
        Dispose(false);
    }

    public void Dispose()
    {
        Dispose(true);
    }

    protected virtual void Dispose(bool disposing)
    {
        // The flag is set first, so repeated calls return early. Only an explicit Dispose touches
        // registrations; the finalizer path only sets the flag.
        if (Disposed) { return; }

        Disposed = true;

        if (disposing)
        {
            var op = _MediaOperation;
            if (op != null)
            {
                var onProgressUUID = _OnProgressUUID;
                if (onProgressUUID != null)
                {
                    OperationCallbacks.removeOnProgress(op, onProgressUUID);
                }
                var onFinishUUID = _OnFinishUUID;
                if (onFinishUUID != null)
                {
                    OperationCallbacks.removeOnFinish(op, onFinishUUID);
                }
            }
        }
    }

    public void GetDetailViewInfos(PhotoDisplayItem displayItem, bool includeLargeMedia)
    {
        // This runs before the null checks, so a call with a null item still ends any earlier
        // load.
        _EndCurrentOperation();

        if (_Manager == null || displayItem == null) { return; }

        _MediaOperation = _Manager.OperationGetDetailViewInfosFor(displayItem.Item, includeLargeMedia);
        if (_MediaOperation == null) { return; }

        _MediaOperation.removeOption(Operation.Options.EnableInstrumentation);
        _MediaOperation.removeOption(Operation.Options.DispatchOnMain);

        // The local copy lets the callback tell its own operation apart from a later one stored in
        // the field.
        var mediaOperation = _MediaOperation;
        _OnProgressCallBackDelegate = (op) =>
        {
            // Progress that arrives after the operation was ended or replaced is ignored.
            if (_MediaOperation != mediaOperation) { return; }
            // The completed unit count carries a status code, and each code refreshes one part of
            // the item. For example, a count equal to PHOTO_STATUS_FILES_LOADED calls InitAssets.
            // Unmatched values do nothing.
            switch ((NewPhotoManager.OperationStatus)mediaOperation.progress().completedUnitCount())
            {
                case NewPhotoManager.OperationStatus.PHOTO_STATUS_FILES_LOADED:
                    displayItem.InitAssets();
                    break;
                case NewPhotoManager.OperationStatus.PHOTO_STATUS_PHOTO_RECORD_LOADED:
                    displayItem.InitInfoData();
                    break;
                case NewPhotoManager.OperationStatus.PHOTO_STATUS_THUMBNAIL_CHANGED:
                    displayItem.UpdatePercentageCompleted();
                    break;
                case NewPhotoManager.OperationStatus.PHOTO_STATUS_THUMBNAIL_SET:
                    displayItem.UpdateAssetsThumbnails();
                    break;
                case NewPhotoManager.OperationStatus.PHOTO_STATUS_METADATA_ADDED:
                    displayItem.UpdateAssetInfoData();
                    break;
                case NewPhotoManager.OperationStatus.PHOTO_STATUS_METADATA_SET:
                    displayItem.UpdateInfoData();
                    break;
                case NewPhotoManager.OperationStatus.PHOTO_STATUS_CACHED_MEDIA:
                    displayItem.UpdateCacheMediaPath();
                    break;
                case NewPhotoManager.OperationStatus.PHOTO_STATUS_MEDIA_PATHS_SET:
                    displayItem.UpdateAssetsPaths();
                    break;
                default:
                    break;
            }
        };
        // The returned ids are kept so that _EndCurrentOperation and Dispose can unregister
        // exactly these callbacks.
        _OnProgressUUID = OperationCallbacks.onProgress(_MediaOperation, _OnProgressCallBackDelegate);
        _OnFinishUUID = OperationCallbacks.onFinish(_MediaOperation, _OnFinishCallBackDelegate);

        _MediaOperation.runASync();
    }

    private void _EndCurrentOperation()
    {
        // Callbacks are removed before cancel, and all fields are cleared, so a second call finds
        // no operation and returns at once.
        var op = _MediaOperation;
        if (op == null) { return; }

        var prog = _OnProgressUUID;
        if (prog != null)
        {
            OperationCallbacks.removeOnProgress(op, prog);
            _OnProgressUUID = null;
        }
        var fin = _OnFinishUUID;
        if (fin != null)
        {
            OperationCallbacks.removeOnFinish(op, fin);
            _OnFinishUUID = null;
        }

        op.cancel();

        _MediaOperation = null;
    }

    #region Private Properties

    private readonly NewPhotoManager _Manager;
    private Operation _MediaOperation;

    private UUID _OnProgressUUID;
    private UUID _OnFinishUUID;
    /// <summary>
    /// This delegate is rebuilt for each operation because it captures that operation and its
    /// display item.
    /// </summary>
    private OperationCallbackDelegate _OnProgressCallBackDelegate;
    private readonly OperationCallbackDelegate _OnFinishCallBackDelegate;

    private bool Disposed;

    #endregion
}
