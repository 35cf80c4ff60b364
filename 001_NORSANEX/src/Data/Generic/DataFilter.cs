using System;




#pragma warning disable CS0169, CS0661, CS0659, CS0659



namespace NORSANEX.Data.Generic
{
	/// <summary>
	/// Keeps the objects of type T that pass it in FilteredData. With a no-duplicate value getter (or
	/// NoDuplicateKeyPath) only the first object giving a value is kept.
	/// </summary>
	public class DataFilter<T>: NORSANEX.Data.DataFilter where T : class
	{
		public NORSANEX.ObservableCollection<T>				FilteredData { get; private set; }

		public Func<T, object>									NoDuplicateValueGetter { get; set; }

		public Action<DataFilter<T>>							DataFilterWillUpdateFilteredData { get; set; }

		public Action<DataFilter<T>, T>							DataFilterDidAddObject { get; set; }



		public													DataFilter()
		{
			FilteredData										= new NORSANEX.ObservableCollection<T>();
		}

		public													DataFilter(NORSANEX.Data.DataFilter previousFilter, Func<T, object> noDuplicateValueGetter = null):
			this()
		{
			PreviousFilter										= previousFilter;
			NoDuplicateValueGetter								= noDuplicateValueGetter;
		}



		/// <summary>
		/// ObjectAdded tells whether obj was kept: objects that are not T, and duplicates, are not.
		/// </summary>
		public override void									AddObject(object obj)
		{
			ObjectAdded											= false;

			T typedObj											= obj as T;
			if(typedObj == null)
				return;

			if(NoDuplicateValueGetter != null || NoDuplicateKeyPath != null)
			{
				object value									= NoDuplicateValueGetter != null ? NoDuplicateValueGetter(typedObj) : typedObj.ValueForKeyPath(NoDuplicateKeyPath);
				if(_NoDuplicateValuesCache.Contains(value))
					return;

				_NoDuplicateValuesCache.Add(value);
			}

			FilteredData.Add(typedObj);
			ObjectAdded											= true;

			if(DataFilterDidAddObject != null)
				DataFilterDidAddObject(this, typedObj);
		}

		public override void									RemoveAllObjects()
		{
			_NoDuplicateValuesCache.Clear();
			FilteredData.Clear();
		}

		public override void									UpdateWillStart()
		{
			if(DataFilterWillUpdateFilteredData != null)
				DataFilterWillUpdateFilteredData(this);
		}

		public override void									UpdateDidEnd()
		{
		}
	}
}
