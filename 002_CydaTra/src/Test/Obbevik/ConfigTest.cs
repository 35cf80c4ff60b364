using System.Windows;

using NORSANEX;



namespace CydaTra.Test.Obbevik
{
	/// <summary>
	/// Empty test placeholder; it holds no state or behaviour.
	/// </summary>
	public class ConfigTest
	{
		public ConfigTest()
		{
		}
	}
}
