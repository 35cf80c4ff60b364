using System;




#pragma warning disable CS0169, CS0661, CS0659, CS0659



namespace NORSANEX.Data.Generic
{
	/// <summary>
	/// Compares the tested value with ValueToTest by Operator: Equal and NotEqual use Equals, the
	/// other operators IComparable, in the same sense as DataFilterCriteriaMatchText.
	/// </summary>
	public class DataFilterCriteriaMatch<T>: DataFilterCriteria<T> where T : class
	{
		public DataFilterCriteriaMatchOperator					Operator { get; set; }



		public													DataFilterCriteriaMatch(string keyPathToTest):
			base(keyPathToTest)
		{
		}

		public													DataFilterCriteriaMatch(Func<T, object> valueGetter):
			base(valueGetter)
		{
		}



		/// <summary>
		/// Matches obj itself only.
		/// </summary>
		public static DataFilterCriteriaMatch<T>				CreateObjectMatch(T obj)
		{
			return new DataFilterCriteriaMatch<T>(o => o) { ValueToTest = obj, Operator = DataFilterCriteriaMatchOperator.Equal };
		}

		/// <summary>
		/// Matches every object but obj.
		/// </summary>
		public static DataFilterCriteriaMatch<T>				CreateDoNotMatchObject(T obj)
		{
			return new DataFilterCriteriaMatch<T>(o => o) { ValueToTest = obj, Operator = DataFilterCriteriaMatchOperator.NotEqual };
		}



		public override bool									ObjectMatches(T obj)
		{
			object												value = ValueForObject(obj);

			if(value == null && ValueToTest != null)
				return AllowsNull;

			switch(Operator)
			{
			case DataFilterCriteriaMatchOperator.Equal:			return Equals(value, ValueToTest);
			case DataFilterCriteriaMatchOperator.NotEqual:		return !Equals(value, ValueToTest);
			}

			var													comparable = value as IComparable;
			if(comparable == null || ValueToTest == null)
				return false;

			Int32												comparaison = comparable.CompareTo(ValueToTest);

			switch(Operator)
			{
			case DataFilterCriteriaMatchOperator.GreaterThan:	return comparaison < 0;
			case DataFilterCriteriaMatchOperator.GreaterOrEqual:return comparaison <= 0;
			case DataFilterCriteriaMatchOperator.LowerThan:		return comparaison > 0;
			case DataFilterCriteriaMatchOperator.LowerOrEqual:	return comparaison >= 0;

			default:											return false;
			}
		}
	}
}
