using NORSANEX;

namespace CydaTra.Datasets.Storage
{
  /// <summary>
  /// One callback per storage item update stage; failure also passes the error.
  /// </summary>
  public interface IStorageItemDelegate
  {
    void    StorageItemUpdateDidStart(StorageItem storageItem, Notification notification);
    void    StorageItemUpdateInProgress(StorageItem storageItem, Notification notification);
    void    StorageItemUpdateDidEnd(StorageItem storageItem, Notification notification);
    void    StorageItemUpdateDidFailWithError(StorageItem storageItem, ErrorObject error, Notification notification);
  }
}
