/*
 * A Freezable that holds one DatasetShortcut in its Item dependency property; CreateInstanceCore
 * supplies the fresh instance that Freezable requires.
 */
using System.Windows;
using BetterDP;
using static BetterDP.DP;

namespace CydaTra
{
    public class DatasetShortcutProxy : Freezable
	{
		[DP] public DatasetShortcut Item
		{
			get => this.Get<DatasetShortcut>();
			set => this.Set(value);
		}

		static DatasetShortcutProxy() => InitializeProperties(typeof(DatasetShortcutProxy));

		protected override Freezable CreateInstanceCore() =>
			new DatasetShortcutProxy();
	}
}
