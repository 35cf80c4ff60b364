namespace NORSANEX.Data.Generic
{
	/// <summary>
	/// Read as "ValueToTest is [operator] the tested value": GreaterThan matches a tested value that
	/// sorts before ValueToTest.
	/// </summary>
	public enum DataFilterCriteriaMatchOperator
	{
		Equal,
		NotEqual,
		GreaterThan,
		GreaterOrEqual,
		LowerThan,
		LowerOrEqual,
	}
}
