/*
 * Wraps a stored shortcut as a dataset named after it, with an icon loaded from its icon path and
 * the StorageSection scheme. A clone of the shortcut is kept, and Rename and Delete hand that
 * clone to the shortcut manager, doing nothing when no manager instance exists. The command
 * properties build a new RelayCommand on each read.
 */
using System.Windows.Input;
using BetterDP;
using NORSANEX;
using DevKit;
using ViewKit;
using static BetterDP.DP;

namespace CydaTra
{
	public class DatasetShortcut : Dataset
	{
		[DP] public Shortcut Shortcut
		{
			get => this.Get<Shortcut>();
			set => this.Set(value);
		}
		
		static DatasetShortcut() => DP.InitializeProperties(typeof(DatasetShortcut));

		public DatasetShortcut(Shortcut shortcut) :
			base(shortcut.name(), (System.Windows.Media.ImageSource)ViewKit.Image.ImageNamed(shortcut.iconPath()), NORSANEX.LocationScheme.StorageSection) =>
			Shortcut = shortcut.clone();

		public void Rename() =>
            ShortcutManager.getInstance()?.renameShortcut(Shortcut);

		public void Delete() =>
			ShortcutManager.getInstance()?.removeShortcut(Shortcut);

		public ICommand RenameShortcut =>
			new RelayCommand(o => Rename());
		
		public ICommand DeleteShortcut =>    
			new RelayCommand(o => Delete()); 
	}
}
