using System;

using System.Windows;

namespace NORSANEX.CSharp.Windows
{
	public class Application : System.Windows.Application
	{
		public static string ApplicationName()
		{
			return System.Reflection.Assembly.GetEntryAssembly().GetName().Name;	
		}

		public static double ApplicationVersion()
		{
			var assyName = System.Reflection.Assembly.GetEntryAssembly().GetName();

			var version = assyName.Version;

			// Only Major and Minor count, with Minor scaled by a tenth: 2.3 gives 2.3, but 2.12
			// gives 3.2, so minors of 10 or more are not distinct.
			var number = version.Major + version.Minor/10.0;

			return number;
		}

		/// <summary>
		/// Returns the company attribute of the entry assembly, or an empty string if there is
		/// none.
		/// </summary>
		public static string ApplicationCompany()
		{
			object[] customAttr = System.Reflection.Assembly.GetEntryAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), true);
			
			string productName = "";

			if (customAttr.Length != 0)
			{
				productName = ((System.Reflection.AssemblyCompanyAttribute)customAttr[0]).Company;
			}

			return productName;
		}

		/// <summary>
		/// Opens a link with the program the system associates with it.
		/// </summary>
		public static void OpenLink(string url)
		{
			NORSANEX.Helpers.URL.Open(url);
		}

		public static string ApplicationVersionString()
		{
			var assyName = System.Reflection.Assembly.GetEntryAssembly().GetName();

			var version = assyName.Version;

			return version.Major + "." + version.Minor + "." + version.Build;
		}

		/// <summary>
		/// Calculates if the Windows Operating System version installed is XP.
		/// </summary>
		/// <returns>True if Windows Operating System version is Windows XP.</returns> 
		public static bool IsWinXP()
		{
			var os = Environment.OSVersion;
			// Major 5 with minor 1 or more covers version 5.1 and 5.2.
			return (os.Platform == PlatformID.Win32NT && (os.Version.Major == 5 && os.Version.Minor >= 1));
		}

		/// <summary>
		/// Calculates if the Windows Operating System version installed is Windows Vista.
		/// </summary>
		/// <returns>True if Windows Operating System version is Windows Vista.</returns> 
		public static bool IsWinVista()
		{
			var os = Environment.OSVersion;
			return (os.Platform == PlatformID.Win32NT && (os.Version.Major == 6 && os.Version.Minor == 0));
		}

		public static IntPtr GetWindowHandle()
		{
			// Throws if there is no current application or main window.
			return new System.Windows.Interop.WindowInteropHelper(System.Windows.Window.GetWindow(System.Windows.Application.Current.MainWindow)).Handle;
		}
	}
}
