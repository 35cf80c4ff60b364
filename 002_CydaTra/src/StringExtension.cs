namespace CydaTra
{
	/// <summary>
	/// Localizing and filling a string where it is written: "Key_Label".Localize() is the text of
	/// the key, and .replace("count", "3") fills its count variable.
	/// </summary>
	public static class StringExtension
	{
		public static string Localize(this string key) => L10N.Localize(key);

		public static string replace(this string text, string variable, string value) => NORSANEX.StringTemplate.replace(text, variable, value);
	}
}
