/*
 * Holds one backup retention choice as two bindable dependency properties, a day count and its
 * display text, both set once at construction.
 */
using System.Windows;
using BetterDP;

namespace CydaTra
{
	public class BackupKeepDaysItem : DependencyObject
	{
		[DP] public ushort Days { get => this.Get<ushort>(); set => this.Set(value); }
		[DP] public string Description { get => this.Get<string>(); set => this.Set(value); }

		static BackupKeepDaysItem()
		{
			DP.InitializeProperties(typeof(BackupKeepDaysItem));
		}

		public BackupKeepDaysItem(string description, ushort days)
		{
			Description = description;
			Days = days;
		}
	}
}
