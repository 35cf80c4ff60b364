using System;

namespace NORSANEX.Data.Generic
{
	[Flags]
	public enum DataFilterCriteriaMatchTextOption
	{
		ExactMatch												= 0,
		CaseInsensitiveMatch									= 1 << 0,
		DiacriticInsensitiveMatch								= 1 << 1,

		NaturalMatch											= CaseInsensitiveMatch | DiacriticInsensitiveMatch,
	}
}
