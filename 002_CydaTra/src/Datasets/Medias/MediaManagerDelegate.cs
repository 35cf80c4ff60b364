using System.Collections.Generic;
using System.Linq;
using CydaTra.Datasets.BaseClasses;
using NORSANEX;
using DatasetManager = CydaTra.Datasets.BaseClasses.DatasetManager;

namespace CydaTra.Datasets.Medias
{
	/// <summary>
	/// The one delegate of a MediaManager: it hands each update stage on to every media screen
	/// added to it, since the screens of one device share their manager.
	/// </summary>
	public class MediaManagerDelegate : IDatasetManagerDelegate
	{
		private readonly List<IDatasetManagerDelegate> _Delegates = new List<IDatasetManagerDelegate>();

		public void addDelegate(IDatasetManagerDelegate obj)
		{
			lock (_Delegates)
			{
				if (obj != null && !_Delegates.Contains(obj))
					_Delegates.Add(obj);
			}
		}

		public void removeDelegate(IDatasetManagerDelegate obj)
		{
			lock (_Delegates)
			{
				_Delegates.Remove(obj);
			}
		}

		private List<IDatasetManagerDelegate> _Snapshot()
		{
			lock (_Delegates)
			{
				return _Delegates.ToList();
			}
		}

		public void DatasetManagerUpdateDidStart(DatasetManager datasetManager, Notification notification)
		{
			foreach (var item in _Snapshot())
				item.DatasetManagerUpdateDidStart(datasetManager, notification);
		}

		public void DatasetManagerUpdateInProgress(DatasetManager datasetManager, Notification notification)
		{
			foreach (var item in _Snapshot())
				item.DatasetManagerUpdateInProgress(datasetManager, notification);
		}

		public void DatasetManagerUpdateDidEnd(DatasetManager datasetManager, Notification notification)
		{
			foreach (var item in _Snapshot())
				item.DatasetManagerUpdateDidEnd(datasetManager, notification);
		}

		public void DatasetManagerUpdateDidFailWithError(DatasetManager datasetManager, ErrorObject error, Notification notification)
		{
			foreach (var item in _Snapshot())
				item.DatasetManagerUpdateDidFailWithError(datasetManager, error, notification);
		}
	}
}
