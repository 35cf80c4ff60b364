/*
 * Always throws InvalidOperationException, whatever pathToAdd holds.
 */
using System;

namespace NORSANEX.Development
{
	public static class DesignPaths
	{
		public static string CreatePathRelativeToThisFile(string pathToAdd = "")
		{
			throw new InvalidOperationException("This method is unsafe for 'RELEASE' mode and it should not have been called...");
		}
	}
}
