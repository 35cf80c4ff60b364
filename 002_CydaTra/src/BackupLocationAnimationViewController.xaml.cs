using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using NORSANEX;
using CydaTra.Helpers;
using ViewKit;

namespace CydaTra
{
	public partial class BackupLocationAnimationViewController : ViewController
	{
	}
}
