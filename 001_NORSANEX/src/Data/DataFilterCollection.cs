using System;
using System.Collections;
using System.Collections.Generic;




namespace NORSANEX.Data
{
	/// <summary>
	/// Runs its filters in the order they were added. A filter reads the objects its PreviousFilter
	/// kept, or UnfilteredData when it has none, and keeps those its enabled criteria match.
	/// </summary>
	public class DataFilterCollection
	{
		private List<DataFilter>						_DataFilters = new List<DataFilter>();

		public IList									UnfilteredData { get; set; }



		public void										AddDataFilter(DataFilter dataFilter)
		{
			if(dataFilter == null || _DataFilters.Contains(dataFilter))
			{
				Debug.Log("Filter is null or already added...");
				return;
			}

			dataFilter.Collection						= this;
			_DataFilters.Add(dataFilter);
		}

		/// <summary>
		/// A filter whose PreviousFilter is not in this collection, or comes after it, gets no
		/// objects.
		/// </summary>
		public void										UpdateDataFilters()
		{
			var keptObjects								= new Dictionary<DataFilter, List<object>>();

			foreach(var filter in _DataFilters)
			{
				IList source							= UnfilteredData;
				if(filter.PreviousFilter != null)
				{
					List<object> previousObjects;
					keptObjects.TryGetValue(filter.PreviousFilter, out previousObjects);
					source								= previousObjects;
				}

				var kept								= new List<object>();
				keptObjects[filter]						= kept;

				filter.UpdateWillStart();
				foreach(var criteria in filter.FilterCriterias)
					criteria.UpdateWillStart();

				filter.RemoveAllObjects();

				if(source != null)
				{
					foreach(var obj in source)
					{
						if(filter.FilterCriteriasEnabled && !ObjectMatches(filter.FilterCriterias, obj))
							continue;

						filter.AddObject(obj);
						if(filter.ObjectAdded)
							kept.Add(obj);
					}
				}

				foreach(var criteria in filter.FilterCriterias)
					criteria.UpdateDidEnd();
				filter.UpdateDidEnd();
			}
		}

		/// <summary>
		/// Enabled criteria are read left to right, each result joined to the next by the
		/// LogicalOperator of the criterion before it: A OR B AND C reads (A OR B) AND C. With no
		/// enabled criterion every object matches.
		/// </summary>
		public static bool								ObjectMatches(List<DataFilterCriteria> criterias, object obj)
		{
			bool? result								= null;
			var logicalOperator							= DataFilterCriteriaCompoundOperator.LogicalAND;

			foreach(var criteria in criterias)
			{
				if(criteria.Enabled == false)
					continue;

				bool matches							= criteria.ObjectMatches(obj);
				if(result == null)
					result								= matches;
				else if(logicalOperator == DataFilterCriteriaCompoundOperator.LogicalAND)
					result								= result.Value && matches;
				else
					result								= result.Value || matches;

				logicalOperator							= criteria.LogicalOperator;
			}

			return result ?? true;
		}
	}
}
