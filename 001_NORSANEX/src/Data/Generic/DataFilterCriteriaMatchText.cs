/*
 * Text criterion that tests the string taken from each object against ValueToTest, using a
 * culture-aware comparison and a chosen operator. TextOptions is turned into CompareOptions once
 * when it is set, and ObjectMatches reuses that cached value.
 */
using System;




#pragma warning disable CS0169, CS0661, CS0659, CS0659



namespace NORSANEX.Data.Generic
{
	public class DataFilterCriteriaMatchText<T>: DataFilterCriteriaMatch<T> where T : class
	{
		private System.Globalization.CompareOptions		_CompareOptions;
		private DataFilterCriteriaMatchTextOption		_TextOptions;




		/// <summary>
		/// Defaults: Compares.P_NaturalMatch
		/// </summary>
		/// <param name="keyPathToTest"></param>
		public													DataFilterCriteriaMatchText(string keyPathToTest): 
			base(keyPathToTest)
		{
			// Empty strings pass by default; set AllowsEmpty to false to reject them.
			AllowsEmpty											= true;

			TextOptions											= DataFilterCriteriaMatchTextOption.NaturalMatch;
		}
		
		
		/// <summary>
		/// Defaults: Compares.P_NaturalMatch
		/// </summary>
		/// <param name="valueGetter"></param>
		public													DataFilterCriteriaMatchText(Func<T, object> valueGetter): 
			base(valueGetter)
		{
			AllowsEmpty											= true;

			TextOptions											= DataFilterCriteriaMatchTextOption.NaturalMatch;
		}


		public bool												AllowsEmpty { get; set; }




		/// <summary>
		/// Defaults: P_NaturalMatch
		/// </summary>
		public DataFilterCriteriaMatchTextOption				TextOptions
		{
			get
			{
				return _TextOptions;
			}
			set
			{
				_TextOptions									= value;

				// ExactMatch uses Ordinal alone, since Ordinal cannot be combined with other
				// CompareOptions flags. Other values start from None and add IgnoreCase or
				// IgnoreNonSpace per flag.
				_CompareOptions									= System.Globalization.CompareOptions.Ordinal;

				if(value != DataFilterCriteriaMatchTextOption.ExactMatch)
				{
					_CompareOptions								= System.Globalization.CompareOptions.None;

					if(value.HasFlag(DataFilterCriteriaMatchTextOption.CaseInsensitiveMatch))
						_CompareOptions							|= System.Globalization.CompareOptions.IgnoreCase;

					if(value.HasFlag(DataFilterCriteriaMatchTextOption.DiacriticInsensitiveMatch))
						_CompareOptions							|= System.Globalization.CompareOptions.IgnoreNonSpace;
				}
			}
		}




		public override bool								ObjectMatches(T obj)
		{
			#region - String selection
				string												strToTest;

				// ValueGetter takes precedence over KeyPathToTest; a value that is not a string
				// becomes null and is then decided by AllowsNull.
				if(ValueGetter != null)
					strToTest										= ValueGetter(obj) as string;
				else
					strToTest										= obj.ValueForKeyPath(KeyPathToTest) as string;

				if(strToTest == null)
					return AllowsNull;

				if(strToTest.Length == 0  &&  AllowsEmpty == false)
					return false;

				// A null ValueToTest sets no constraint, so any string that passed the checks
				// above matches.
				if(ValueToTest == null)
					return true;
			#endregion - String selection


			#region - Comparison
				Int32											comparaison;
			
				// comparaison is negative when the object's string sorts before ValueToTest, and
				// the switch reads its sign, e.g. GreaterThan holds when it is negative. An
				// unknown operator matches nothing.
				comparaison										= string.Compare(strToTest, ValueToTest as string, System.Globalization.CultureInfo.CurrentCulture, _CompareOptions);

				switch(Operator)
				{
				case DataFilterCriteriaMatchOperator.Equal:					return comparaison == 0;
				case DataFilterCriteriaMatchOperator.GreaterThan:			return comparaison < 0;
				case DataFilterCriteriaMatchOperator.GreaterOrEqual:		return comparaison <= 0;
				case DataFilterCriteriaMatchOperator.LowerThan:				return comparaison > 0;
				case DataFilterCriteriaMatchOperator.LowerOrEqual:			return comparaison >= 0;
				case DataFilterCriteriaMatchOperator.NotEqual:				return comparaison != 0;
					
				default:													return false;
				}
			#endregion - Comparison
		}
	}
}
