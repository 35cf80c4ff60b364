/*
 * Substring criterion: an object matches when ValueToTest occurs anywhere in the string taken from
 * it, compared under the current culture. TextOptions maps its Option flags onto CompareOptions in
 * the setter, as DataFilterCriteriaMatchText does.
 */
using System;




#pragma warning disable CS0169, CS0661, CS0659, CS0659


namespace NORSANEX.Data.Generic
{
	public class DataFilterCriteriaTextSearch<T>: DataFilterCriteria<T> where T : class
	{
		[Flags]
			public enum													Option
			{
				ExactMatch												= 0,
				CaseInsensitive											= 1 << 1,
				DiacriticInsensitive									= 1 << 2,
				
				
				NaturalMatch											= 7,
			}
		private System.Globalization.CompareOptions						_CompareOptions;
		private Option													_TextOptions;


		public																DataFilterCriteriaTextSearch(string keyPathToTest): 
			base(keyPathToTest)
		{
			TextOptions													= Option.NaturalMatch;
		}
		
		/// <summary>
		/// Defaults: Compares.P_NaturalMatch
		/// </summary>
		/// <param name="valueGetter"></param>
		public																DataFilterCriteriaTextSearch(Func<T, object> valueGetter): 
			base(valueGetter)
		{
			TextOptions													= Option.NaturalMatch;
		}


		/// <summary>
		/// Not set by either constructor, so it stays false and empty strings are rejected unless
		/// it is enabled.
		/// </summary>
		public bool															AllowsEmpty { get; set; }



		/// <summary>
		/// Defaults: P_NaturalMatch
		/// </summary>
		public Option														TextOptions
		{
			get
			{
				return _TextOptions;
			}
			set
			{
				_TextOptions												= value;

				// ExactMatch selects Ordinal alone; other values add IgnoreCase and IgnoreNonSpace
				// according to their bits.
				_CompareOptions												= System.Globalization.CompareOptions.Ordinal;

				if(value != Option.ExactMatch)
				{
					_CompareOptions											= System.Globalization.CompareOptions.None;

					if(value.HasFlag(Option.CaseInsensitive))
						_CompareOptions										|= System.Globalization.CompareOptions.IgnoreCase;

					if(value.HasFlag(Option.DiacriticInsensitive))
						_CompareOptions										|= System.Globalization.CompareOptions.IgnoreNonSpace;
				}
			}
		}



		public override bool												ObjectMatches(T obj)
		{
			#region - String selection
				string															strToTest;
				
				if(ValueGetter != null)
					strToTest													= ValueGetter(obj) as string;
				else
					strToTest													= obj.ValueForKeyPath(KeyPathToTest) as string;
				
				if(strToTest == null)
					return AllowsNull;
				
				if((strToTest.Length == 0) && (AllowsEmpty == false))
					return false;
			#endregion - String selection


			#region - Comparison
				string															subStrToTest;
				
				// A missing or non-string ValueToTest fails the object here instead of matching
				// everything.
				if((subStrToTest = ValueToTest as string) == null)
				{
					Debug.Log("ValueToTest has not been set or it is not a string...");
					return false;
				}
				
				#region comparaison
					// Tries each start position in the tested string, comparing
					// subStrToTest.Length characters there; "ana" in "banana" first matches at i =
					// 1. An empty tested string has no start positions and returns false.
					for(int i = 0; i < strToTest.Length; i++)
					{
						if(string.Compare(subStrToTest, 0, strToTest, i, subStrToTest.Length, System.Globalization.CultureInfo.CurrentCulture, _CompareOptions) == 0)
							return true;
					}
				#endregion - Comparison
			#endregion - Comparison

			return false;
		}
	}
}
