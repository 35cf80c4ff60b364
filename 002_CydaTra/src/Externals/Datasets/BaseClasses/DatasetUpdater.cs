using System;
using NORSANEX;

namespace Externals.Datasets.BaseClasses
{
  public class DatasetUpdater
  {
    private DatasetManager _NORSANEXDatasetManager;
    private Action _DatasetUpdateMethod;

    public Action ClearDataMethod { get; set; }

    public DatasetUpdater(DatasetManager norsanexDatasetManager, Action datasetUpdateMethod = null)
    {
      _NORSANEXDatasetManager = norsanexDatasetManager;
      _DatasetUpdateMethod = datasetUpdateMethod;
    }

    ~DatasetUpdater()
    {
      _NORSANEXDatasetManager = null;
    }

    /// <summary>
    /// Throws if the constructor was given no update method.
    /// </summary>
    public void PerformUpdateRequest()
    {
      _DatasetUpdateMethod();
    }

    public bool UpdateInProgress()
    {
      return _NORSANEXDatasetManager.loadingInProgress();
    }

    public void AbortUpdateRequest()
    {
      _NORSANEXDatasetManager.stopLoading();
    }

    /// <summary>
    /// ClearDataMethod replaces the manager's own clearing rather than adding to it. Clearing
    /// always runs before the reload.
    /// </summary>
    public void RefreshData()
    {
      if (ClearDataMethod != null)
        ClearDataMethod();
      else
        _NORSANEXDatasetManager.clearData();
      _DatasetUpdateMethod();
    }

    public DatasetManager NORSANEXDatasetManager
    {
      get { return _NORSANEXDatasetManager; }
    }
  }
}
