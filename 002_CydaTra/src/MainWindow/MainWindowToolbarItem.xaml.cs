/*
 * Toolbar item whose Button is the _Button element that InitializeComponent creates from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using NORSANEX.UICustom;

namespace CydaTra.MainWindow
{
	public partial class MainWindowToolbarItem : ToolbarItem 
	{
		#region construction

		public MainWindowToolbarItem()
		{
			InitializeComponent();
		}
		
		#endregion

		public override Button Button
		{
			get { return _Button; }
		}
	}
}
