using System.Windows;

using NORSANEX;

using DMFramework;
using DMFoundation.Tools;
using DMFoundation.UI.Framework;
using DMFoundation.UI.Data;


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
