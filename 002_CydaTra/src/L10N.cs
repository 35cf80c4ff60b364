using System.Collections.Generic;
using ViewKit;

namespace CydaTra
{
	/// <summary>
	/// Thin forwarder to the ViewKit localizer so callers in this namespace need no ViewKit import.
	/// </summary>
	public class L10N
	{
		public static string Localize(string key)
		{
			return ViewKit.L10N.Localize(key);
		}

		/// <summary>
		/// Convenience overload for a single substitution variable.
		/// </summary>
		public static string Localize(string key, string variable, string value)
		{
			return ViewKit.L10N.Localize(key, new Dictionary<string, string> { { variable, value } });
		}
		
		// This variant of the Localize method supports multiple variables due to the dictionary
		public static string Localize(string key, Dictionary<string, string> variables)
		{
			return ViewKit.L10N.Localize(key, variables);
		}
	}
}
