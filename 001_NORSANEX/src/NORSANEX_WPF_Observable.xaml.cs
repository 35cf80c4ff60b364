/*
 * Extends the framework ObservableCollection so a batch of items can be added in one call. The
 * _adding flag suppresses each per-item change event, and a single Reset event is raised at the
 * end.
 */
using System.Collections.Generic;
using NORSANEX;

namespace NORSANEX
{
	/// <summary>
	/// ObservableCollection
	/// </summary>
	public class ObservableCollection<T> : System.Collections.ObjectModel.ObservableCollection<T>
	{
		private bool _adding;

		public ObservableCollection() : base()
		{

		}

		public ObservableCollection(List<T> list) : base(list)
		{

		}

		public ObservableCollection(IEnumerable<T> collection) : base(collection)
		{

		}

		public void AddRange(System.Collections.IList list)
		{
			this._adding = true;
			foreach(T obj in list)
				Add(obj);
			
			this._adding = false;
			// Raised after the flag is cleared, so the override passes it on.
			OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
		}

		protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if(this._adding)
				return;

			base.OnCollectionChanged(e);
		}
	}
}
