/*
 * Mirrors a progress value and an indeterminate flag onto the taskbar button of the application's
 * main window. One shared instance holds both values as dependency properties. Whenever either
 * value changes, OnPropertyChanged pushes the new state to the window's TaskbarItemInfo, and a
 * null Progress clears the bar.
 */
using System;
using System.Windows;
using System.Windows.Shell;
using BetterDP;

namespace CydaTra
{
	public class DockProgress : DependencyObject
    {
		static DockProgress()
		{
			DP.InitializeProperties(typeof(DockProgress));
		}
		
		/// <summary>
		/// Lazy builds the single instance the first time Shared is read.
		/// </summary>
		private static readonly Lazy<DockProgress> Instance = new Lazy<DockProgress>(() => new DockProgress());

		public static DockProgress Shared
		{
			get
			{
				return Instance.Value;
			}
		}

		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			var taskbarInfo = (Application.Current as App)?.MainWindow?.TaskbarItemInfo;
			// Without a main window or taskbar info, the values stay on this object but show
			// nothing until a later change finds a window.
			if (taskbarInfo == null)
            {
				return;
			}
			if (e.Property.Name == nameof(Progress) || e.Property.Name == nameof(Indeterminate))
            {
				// Null Progress means nothing to show, so the state is set to None; otherwise
				// Indeterminate picks between the pulsing and the filled bar.
				if (Progress != null)
                {
					taskbarInfo.ProgressState = Indeterminate ? TaskbarItemProgressState.Indeterminate : TaskbarItemProgressState.Normal;
					taskbarInfo.ProgressValue = (double)Progress;
				} else
                {
					taskbarInfo.ProgressState = TaskbarItemProgressState.None;
				}
			}
		}

		#region double? Progress

		/// <summary>
		/// Progress dependency property.
		/// </summary>
		[DP]
		public double? Progress
		{
			get { return this.Get<double?>(nameof(Progress)); }
			set { this.Set(value, nameof(Progress)); }
		}

		#endregion
		#region bool Indeterminate

		/// <summary>
		/// Indeterminate dependency property.
		/// </summary>
		[DP]
		public bool Indeterminate
		{
			get { return this.Get<bool>(nameof(Indeterminate)); }
			set { this.Set(value, nameof(Indeterminate)); }
		}

		#endregion
	}
}
