using System;
using System.Collections.Generic;




#pragma warning disable CS0169, CS0661, CS0659, CS0659



namespace NORSANEX.Data.Generic
{
	/// <summary>
	/// Matches the objects whose value equals the value of one of SelectedObjectsToTest. Without
	/// selected objects every object matches.
	/// </summary>
	public class DataFilterCriteriaMatchSelection<T>: DataFilterCriteria<T> where T : class
	{
		public List<T>											SelectedObjectsToTest { get; set; }



		public													DataFilterCriteriaMatchSelection(string keyPathToTest):
			base(keyPathToTest)
		{
		}

		public													DataFilterCriteriaMatchSelection(Func<T, object> valueGetter):
			base(valueGetter)
		{
		}



		public override bool									ObjectMatches(T obj)
		{
			if(SelectedObjectsToTest == null)
				return true;

			object												value = ValueForObject(obj);

			foreach(var selectedObject in SelectedObjectsToTest)
			{
				if(selectedObject != null && Equals(ValueForObject(selectedObject), value))
					return true;
			}

			return false;
		}
	}
}
