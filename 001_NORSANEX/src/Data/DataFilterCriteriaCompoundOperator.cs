namespace NORSANEX.Data
{
	/// <summary>
	/// Joins a criterion to the one that follows it. LogicalAND is the default, so criteria added
	/// with AddFilterCriteria must all match.
	/// </summary>
	public enum DataFilterCriteriaCompoundOperator
	{
		LogicalAND,
		LogicalOR,
	}
}
