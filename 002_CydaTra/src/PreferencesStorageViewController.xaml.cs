/*
 * Loads the storage preferences markup and adds no behavior of its own.
 */
using ViewKit;

namespace CydaTra
{
	public partial class PreferencesStorageViewController : ViewController
	{
		public PreferencesStorageViewController()
		{
			InitializeComponent();
		}
	}
}
