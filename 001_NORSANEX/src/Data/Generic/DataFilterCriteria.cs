using System;




#pragma warning disable CS0169, CS0661, CS0659, CS0659



namespace NORSANEX.Data.Generic
{
	/// <summary>
	/// Criterion on objects of type T. The value tested comes from ValueGetter, else from
	/// KeyPathToTest, else it is the object itself. Objects that are not T never match.
	/// </summary>
	public abstract class DataFilterCriteria<T>: NORSANEX.Data.DataFilterCriteria where T : class
	{
		public Func<T, object>									ValueGetter { get; set; }



		public													DataFilterCriteria(string keyPathToTest)
		{
			KeyPathToTest										= keyPathToTest;
		}

		public													DataFilterCriteria(Func<T, object> valueGetter)
		{
			ValueGetter											= valueGetter;
		}



		public abstract bool									ObjectMatches(T obj);

		public override bool									ObjectMatches(object obj)
		{
			T typedObj											= obj as T;

			return typedObj != null && ObjectMatches(typedObj);
		}

		protected object										ValueForObject(T obj)
		{
			if(ValueGetter != null)
				return ValueGetter(obj);

			if(KeyPathToTest != null)
				return obj.ValueForKeyPath(KeyPathToTest);

			return obj;
		}

		public override void									UpdateWillStart()
		{
		}

		public override void									UpdateDidEnd()
		{
		}
	}
}
