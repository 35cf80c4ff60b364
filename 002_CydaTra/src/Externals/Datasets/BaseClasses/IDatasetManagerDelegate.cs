using NORSANEX;

namespace CydaTra.Datasets.BaseClasses
{
  /// <summary>
  /// One callback per update stage; the failure callback also carries the error object.
  /// </summary>
  public interface IDatasetManagerDelegate
  {
    void    DatasetManagerUpdateDidStart(DatasetManager datasetManager, Notification notification);
    void    DatasetManagerUpdateInProgress(DatasetManager datasetManager, Notification notification);
    void    DatasetManagerUpdateDidEnd(DatasetManager datasetManager, Notification notification);
    void    DatasetManagerUpdateDidFailWithError(DatasetManager datasetManager, ErrorObject error, Notification notification);
  }
}
